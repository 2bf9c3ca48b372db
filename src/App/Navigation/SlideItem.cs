/*
 * SlideItem is a plain holder of public fields: image frame, names, size, timing, border and
 * shadow flags, animations, color, font style, rotation and marker shape. None of its constructors
 * assign anything, so every field keeps its default until set directly. ProgressIndicator is a
 * ToolStripProgressBar subclass with a static image counter.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VODM819862.VODM956534;
using VODM819862.VODM120239;

namespace App.Navigation
{
    public class SlideItem
    {
        public Frame Frame; //当前帧图像指针
        public string FileName; //保存图片的上级目录名	
        public string Label; //保存图片的图片名
        public Size Size; //保存图片的图片大小
        public int Duration; //当前帧号
        public string Caption; //保存图片的文件路径
        /// <summary>
        /// No is the first member, so ShowBorder and ShowShadow default to No.
        /// </summary>
        public enum Answer { No, Yes }
        public Answer ShowBorder; //是否被选中交易
        public Answer ShowShadow; //是否被选中On/Off
        public Animation EnterEffect; //当前帧的ROI
        public Animation ExitEffect; //二值化后的ROI
        public int Delay;
        public Color TextColor; //选项画笔颜色
        public enum TextStyle { Regualr, Bold, Itla }
        public FontStyle Style; //字体样式
        public int Rotation; //线宽
        public enum LineColor { Black, Blue, Red }
        public LineColor BorderColor; //ROI内部填充颜色

        // 修改删除排序时添加的选项
        public enum MarkerShape { Round, Star, Arrow }
        
        public MarkerShape Shape;       //选项画笔
        //添加的变量 结束

        public string GetName()
        {

            return null;
        }

        public void SetName(string value)
        {


        }
        //构造方法
        public SlideItem()
        {


        }
        //构造方法
        public SlideItem(string value)
        {

        }

        //构造方法
        public SlideItem(string strFullName, int nDelay)
        {

        }

        public SlideItem(int nDuration, Size size, string strFileName, Frame frame)
        {

            
          
        }

    }

    public class ProgressIndicator : ToolStripProgressBar
    {
        /// <summary>
        /// Static, so one counter is shared by all instances, and constructing any new indicator
        /// resets it to -1 for every one of them.
        /// </summary>
        static int imageCount = -1;
        public ProgressIndicator(IContainer container = null)
        {
            // AutoSize is turned off so the bar keeps the width assigned to it instead of sizing
            // itself.
            AutoSize = false;
            imageCount = -1; //记录图片的张数
        }

        /// <summary>
        /// Static, so progress can be reported without holding an indicator instance.
        /// </summary>
        public static void ReportProgress(int nOK, int nSum, int nPageSum = -1)
        {
            
          
        }


    	
    }
}
