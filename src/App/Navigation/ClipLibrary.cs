/*
 * Holds a static default stream name, private machine, file, id and modification strings, and a
 * public list of SlideItem entries. The constructor assigns nothing, so Slides starts null until a
 * caller sets it.
 */
using System.Collections.Generic;


namespace App.Navigation
{ 
    /// <summary>
    /// 代表对象文件中的对象流
    /// </summary>
    public class ClipLibrary
    {
        // 代表可识别的内容流对象
        public static string DefaultName = "Contents";
        // 所在的计算机名
        private string machineName;
        //该流的文件名
        private string fileName;
        //该流的文件标识符HDF5
        private string fileId;

        // 该目录文字档案
        public List<SlideItem> Slides;
        // 指出上次删除及建立的时间
        private string lastModified;

        // 类的构造方法
        public ClipLibrary()
        {

        }


        /// <summary>
        /// Returns null, so callers must check the result before iterating it.
        /// </summary>
        public List<string> LoadNames()
        {
            return null;
        }

        /// <param name="lst"></param>
        public void SaveNames(List<string> lst)
        {
        
        }
    }
}
