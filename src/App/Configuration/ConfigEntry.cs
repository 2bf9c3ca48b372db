/*
 * Models one configuration entry whose id, command step and value are set only by the constructor
 * and read back through Title. Priority, timeout, description and payload are set separately, and
 * a static label table is filled once before first use.
 */
namespace App.Configuration
{
    //命令结构体
    public class ConfigEntry
    {
        public int Priority
        {
            get; set;
        }
        public int Timeout
        {
            get; set;
        }
        public string Title
        {
            get
            {
                // Joins the fields with "|": id 3, Step2, value "db" gives "3|2|db", and a
                // default-constructed entry gives "0|0|".
                return id + "|" + command + "|" + value;
            }
        }
        public string Description
        {
            get;set;
        }
        public object Payload
        {
            get; set;
        }
        static ConfigEntry()
        {
            Labels = new string[] { "", "输入数据库信息", "输入软件信息", "输入高拍仪信息", "输入打印机信息", "输入扫描仪信息" };
        }
        public static string[] Labels;
        public enum CommandKind
        {
            Step0=0,
            Step1=1,
            Step2=2, 
            Step3=3,
            Step4=4, 
            Step5=5,
            Step6=6,
        }
        private int id = 0;  
        private int command = 0;
        private string value = "";
        private object tag = new object();


        public ConfigEntry()
        {
        }
        public ConfigEntry(int id,CommandKind cmd,string value,object tag=null)
        {
            this.id = id;
            // Stored as the enum's number, so Title shows the digit, not the name.
            this.command = (int)cmd;
            this.value = value;
            this.tag = tag;
        }
    }
}
