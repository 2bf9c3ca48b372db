/*
 * Collects log entries in a list guarded by locking on the list itself. Add and Clear change it
 * under that lock, and Snapshot copies it so that readers never iterate the live list. Each entry
 * holds its message and the time it was created.
 */
namespace MISANO
{
    using System;
    using System.Collections.Generic;
    public class LogItemList
    {
        List<CVdcLogItem> _Items = new List<CVdcLogItem>();
        public int Count
        {
            get { return _Items.Count; }
        }
        public LogItemList()
        { }
        public void Clear()
        {
            lock (_Items)
            {
                _Items.Clear();
            }
        }
        /// <summary>
        /// Wraps the message in a new entry stamped with the current time.
        /// </summary>
        public void Add(string strMsg)
        {
            var item = new CVdcLogItem(strMsg);
            this.Add(item);
        }
        public void Add(CVdcLogItem item)
        {
            lock (_Items)
            {
                _Items.Add(item);
            }
        }
        public List<CVdcLogItem> Snapshot()
        {
            lock (_Items)
            {
                // Hands out a snapshot taken under the lock, so the caller can read it freely.
                return new List<CVdcLogItem>(_Items);
            }
        }

    }
    public class CVdcLogItem
    {
        public int VODM758074
        {
            get;
            set;
        }
        public int VODM943622 { get; set; }
        public int VODM655096 { get; set; }
        public DateTime Time { get; set;}
        public string Message { get; set; }
        public string VODM324703 { get; set; }
        /// <summary>
        /// Time is taken at construction. The numeric properties start at zero and the other string
        /// property starts empty.
        /// </summary>
        public CVdcLogItem(string strMsg)
        {
            this.VODM655096 = 0;
            this.Time = DateTime.Now;
            this.Message = strMsg;
            this.VODM324703 = String.Empty;
            this.VODM758074 = 0;
            this.VODM943622 = 0;
        }
    } 
}
