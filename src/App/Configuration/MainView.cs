/*
 * A WinForms user control whose declared fields hold the widgets of a tabbed, multi-page settings
 * and log-analysis view, plus nested types that turn log text into per-client access alerts. Data
 * flows in one direction: IisLogParser.ParseLines turns the lines of a space-separated log into
 * IisLogEntry objects appended to its Entries list. ToAccessList then scans those entries and
 * emits ClientAccessRecord items into a ClientAccessList. ToAccessList reads only what ParseLines
 * has already added, so ParseLines must run first, and a second ParseLines call adds to the
 * earlier entries rather than replacing them. UrlVisit and SourceFile/SourceFileList are small
 * data holders with no logic beyond their constructors and Add.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Lorvoza.Navigator;
using Lorvoza.Toolkit;
using Controls2.Widgets;
using Controls2.Records;
using Navigation.Model;
using BrowserEventModels;
using Preferences;
using App.Navigation;

namespace App.Configuration {
    /// <summary>
    /// The class holds widget fields plus a few data fields; apart from paramRecords, every
    /// instance field here is null, zero or false until code outside this listing assigns it.
    /// </summary>
    public class MainView : UserControl {

        /// <summary>
        /// Starts as an empty list, so callers can add to or enumerate it without a null check.
        /// </summary>
        private List<ParamRecord> paramRecords = new List<ParamRecord> { };
        private bool noProgress;
        private EntryList entryList;
        public List<PageItem> Entries;
        private string currentKey;
        private ViewOptions viewOptions;
        /// <summary>
        /// Public and not initialised here, so readers must allow for null until it is assigned.
        /// </summary>
        public Dictionary<int, string> ColumnCounts;
        private RouteNode routeNode1;
        private RouteNode routeNode2;
        private LorvozaPage dynamicPage1;
        private LorvozaPage dynamicPage2;
        private LorvozaPage dynamicPage3;
        private LorvozaPage dynamicPage4;
        private LorvozaPage dynamicPage5;
        private string logPath;
        private MainView.IisLogParser logParser;
        private List<MainView.IisLogEntry> logEntries;
        public int PageSize;
        public string LogFolder;
        public string SearchText;
        public string StatusText;
        /// <summary>
        /// Static, so one SettingsMap reference is shared by every MainView instance in the process
        /// rather than held per view.
        /// </summary>
        public static SettingsMap SharedSettings;
        private List<SummaryRecord> summaryRecords;
        private List<DetailRecord> detailRecords;
        private System.ComponentModel.IContainer components;
        public ViewerHost Navigator;
        private LorvozaNavigator navigator1;
        private LorvozaPage page1;
        private LorvozaPage page2;
        private LorvozaButton button1;
        private ClipSlider slider1;
        private ClipMarker marker1;
        private ClipMarker marker2;
        private ClipMarker marker3;
        private LorvozaTextBox textBox1;
        private LorvozaLabel label1;
        private LorvozaPage page3;
        private LorvozaTextBox textBox2;
        private LorvozaTextBox textBox3;
        private LorvozaTextBox textBox4;
        private LorvozaTextBox textBox5;
        private LorvozaLabel label2;
        private LorvozaLabel label3;
        private LorvozaLabel label4;
        private LorvozaLabel label5;
        private LorvozaRadioButton radioButton1;
        private LorvozaRadioButton radioButton2;
        private LorvozaLabel label6;
        private LorvozaButton button2;
        private LorvozaLabel label7;
        private LorvozaLabel label8;
        private LorvozaTextBox textBox6;
        private LorvozaPage page4;
        private LorvozaNavigator navigator2;
        private LorvozaPage page5;
        private ClipMarker marker4;
        private LorvozaDateTimePicker dateTimePicker1;
        private LorvozaLabel label9;
        private LorvozaDateTimePicker dateTimePicker2;
        private LorvozaLabel label10;
        private LorvozaButton button3;
        private ClipMarker marker5;
        private ClipMarker marker6;
        private ClipMarker marker7;
        private ClipMarker marker8;
        private ClipMarker marker9;
        private ClipMarker marker10;
        private ClipMarker marker11;
        private ClipMarker marker12;
        private ClipMarker marker13;
        private LorvozaButton button4;
        private LorvozaSplitContainer splitContainer1;
        private LorvozaTextBox textBox7;
        private LorvozaPage page6;
        private LorvozaPage page7;
        private LorvozaSplitContainer splitContainer2;
        private ClipSlider slider2;
        private ClipMarker marker14;
        private LorvozaTextBox textBox8;
        private LorvozaButton button5;
        private LorvozaLabel label11;
        private LorvozaLabel label12;
        private LorvozaDateTimePicker dateTimePicker3;
        private LorvozaDateTimePicker dateTimePicker4;
        private ClipMarker marker15;
        private ClipMarker marker16;
        private ClipMarker marker17;
        private ClipMarker marker18;
        private ClipMarker marker19;
        private ClipMarker marker20;
        private ClipMarker marker21;
        private ClipMarker marker22;
        private ClipMarker marker23;
        private LorvozaNavigator navigator3;
        private LorvozaPage page8;
        private LorvozaPage page9;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private LorvozaButton button6;
        private ClipSlider slider3;
        private ClipMarker marker24;
        private ClipMarker marker25;
        private ClipMarker marker26;
        private ClipMarker marker27;
        private ClipMarker marker28;
        private ClipMarker marker29;
        private ClipMarker marker30;
        private ClipMarker marker31;
        private ClipMarker marker32;
        private ClipMarker marker33;
        private LorvozaLabel label13;
        private LorvozaDateTimePicker dateTimePicker5;
        private LorvozaNavigator navigator4;
        private LorvozaPage page10;
        private LorvozaPage page11;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart2;
        private LorvozaLabel label14;
        private LorvozaNumericUpDown numericUpDown1;
        private LorvozaLabel label15;
        private LorvozaLabel label16;
        private LorvozaComboBox comboBox1;
        private LorvozaLabel label17;
        private LorvozaPage page12;
        private LorvozaLabel label18;
        private LorvozaTextBox textBox9;
        private LorvozaButton button7;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart3;
        private LorvozaLabel label19;
        private LorvozaComboBox comboBox2;
        private ClipSlider slider4;
        private LorvozaLabel label20;
        private LorvozaComboBox comboBox3;
        private LorvozaPage page13;
        private LorvozaNavigator navigator5;
        private LorvozaPage page14;
        private ClipSlider slider5;
        private ClipMarker marker34;
        private ClipMarker marker35;
        private ClipMarker marker36;
        private LorvozaPage page15;
        private LorvozaPage page16;
        private LorvozaButton button8;
        private LorvozaLabel label21;
        private LorvozaTextBox textBox10;
        private ClipMarker marker37;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private LorvozaNavigator navigator6;
        private LorvozaPage page17;
        private ClipSlider slider6;
        private ClipMarker marker38;
        private ClipMarker marker39;
        private ClipMarker marker40;
        private ClipMarker marker41;
        private ClipMarker marker42;
        private ClipMarker marker43;
        private ClipMarker marker44;
        private ClipMarker marker45;
        private ClipMarker marker46;
        private ClipMarker marker47;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem6;
        private ToolStripSeparator separator3;
        private ToolStripMenuItem menuItem7;
        private ClipMarker marker48;
        private ClipMarker marker49;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator separator4;
        private ToolStripLabel toolStripLabel1;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator separator5;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ClipSlider slider7;
        private ClipMarker marker50;
        private ClipMarker marker51;
        private ClipMarker marker52;
        private ClipMarker marker53;
        private ToolStripMenuItem menuItem8;
        private ToolStripSeparator separator6;
        private ClipMarker marker54;
        private ClipMarker marker55;
        private ClipMarker marker56;
        private ClipMarker marker57;
        private LorvozaButton button9;
        private LorvozaLabel label22;
        private LorvozaLabel label23;
        private LorvozaTextBox textBox11;
        private LorvozaTextBox textBox12;
        private LorvozaButton button10;
        private NavigationContext navigationContext1;
        private ToolStripLabel toolStripLabel4;
        private ToolStripSeparator separator7;
        private ToolStripButton toolStripButton4;
        /// <summary>
        /// Resolves to System.Windows.Forms.Timer through the using directives, whose Tick event
        /// runs on the UI thread that owns the control.
        /// </summary>
        private Timer timer1;
        private LorvozaPage page18;
        private ClipSlider slider8;
        private ClipMarker marker58;
        private ClipMarker marker59;
        private ClipMarker marker60;
        private ClipMarker marker61;
        private ClipMarker marker62;
        private ClipMarker marker63;
        private ClipMarker marker64;
        private ClipMarker marker65;
        private ClipMarker marker66;
        private ClipMarker marker67;
        private ClipMarker marker68;
        private ClipMarker marker69;
        private ClipMarker marker70;
        private ClipMarker marker71;
        private ClipMarker marker72;
        private ClipMarker marker73;
        private NavigationContext navigationContext2;
        private LorvozaButton button11;
        private LorvozaLabel label24;
        private LorvozaLabel label25;
        private LorvozaTextBox textBox13;
        private LorvozaTextBox textBox14;
        private ToolStripSeparator separator8;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ClipMarker marker74;
        private ToolStripSeparator separator9;
        private ToolStripMenuItem menuItem9;
        private ToolStripMenuItem menuItem10;
        private LorvozaNumericUpDown numericUpDown2;
        private LorvozaButton button12;
        private LorvozaLabel label26;
        private LorvozaPage page19;
        private ClipSlider slider9;
        private ClipMarker marker75;
        private ClipMarker marker76;
        private ClipMarker marker77;
        private ClipMarker marker78;
        private ClipMarker marker79;
        private ClipMarker marker80;
        private ClipMarker marker81;
        private ClipMarker marker82;
        private ClipMarker marker83;
        private ClipMarker marker84;
        private ClipMarker marker85;
        private ClipMarker marker86;
        private ClipMarker marker87;
        private ClipMarker marker88;
        private ClipMarker marker89;
        private NavigationContext navigationContext3;
        private ToolStripLabel toolStripLabel5;
        private ToolStripSeparator separator10;
        private ToolStripButton toolStripButton7;
        private ToolStripSeparator separator11;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripDropDownButton dropDownButton1;
        private ToolStripMenuItem menuItem11;
        private ToolStripMenuItem menuItem12;
        private ToolStripMenuItem menuItem13;
        private ToolStripMenuItem menuItem14;
        private ToolStripMenuItem menuItem15;
        private LorvozaPage page20;
        private LorvozaNavigator navigator7;
        private LorvozaPage page21;
        private LorvozaSplitContainer splitContainer3;
        private LorvozaButton button13;
        private LorvozaButton button14;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel statusLabel1;
        private ToolStripProgressBar progressBar1;
        private ToolStripStatusLabel statusLabel2;
        private LorvozaButton button15;
        private LorvozaButton button16;
        private ClipMarker marker90;
        private LorvozaButton button17;

        /// <summary>
        /// Plain holder for one visited address with its time and a description.
        /// </summary>
        public class UrlVisit {

            public string Uash { get; set; }
            public string Url { get; set; }
            public DateTime Time { get; set; }
            public string Description { get; set; }
            public UrlVisit() { }
            /// <summary>
            /// This constructor sets Uash, Time and Description from its three arguments; Url is
            /// not set here and stays null.
            /// </summary>
            public UrlVisit(string strUash, DateTime strTime, string strUrl) {
                Uash = strUash; Time = strTime; Description = strUrl;
            }

        }

        /// <summary>
        /// Name and path pair with no validation; either may be null when the parameterless
        /// constructor is used.
        /// </summary>
        public class SourceFile {
            public string Name { get; set; }
            public string Path { get; set; }
            public SourceFile() { }
            public SourceFile(string name, string path) { Name = name; Path = path; }
        }

        /// <summary>
        /// Wraps a list that the constructor creates, so Add can be called as soon as the object
        /// exists.
        /// </summary>
        public class SourceFileList {
            public List<SourceFile> Files;

            /// <summary>
            /// Appends without checking for duplicates or null items.
            /// </summary>
            public void Add(SourceFile item) {
                Files.Add(item);
            }
            public SourceFileList() {
                Files = new List<SourceFile>();
            }

        }

        /// <summary>
        /// One parsed log line; properties not reached by ParseLines, or whose text fails to parse,
        /// keep their defaults (null strings, zero numbers, DateTime.MinValue).
        /// </summary>
        public class IisLogEntry {

            /// <summary>
            /// Set by ParseLines with fractional seconds dropped, so comparisons between entries
            /// work at whole-second resolution.
            /// </summary>
            public DateTime datetime { get; set; }
            public string s_ip { get; set; }
            public string cs_method { get; set; }
            public string cs_uri_stem { get; set; }
            public string cs_uri_query { get; set; }
            public int s_port { get; set; }
            public string cs_username { get; set; }
            public string c_ip { get; set; }
            public string c_location { get; set; }
            public string cs_User_Agent { get; set; }
            public string cs_Referer { get; set; }
            public string sc_status { get; set; }
            public string sc_substatus { get; set; }
            public string sc_win32_status { get; set; }
            public int time_taken { get; set; }
            public IisLogEntry() { }
            /// <summary>
            /// Joins the main request fields with spaces, with " - " before the client IP; the date
            /// part uses the current culture's default DateTime format, so the key text depends on
            /// the machine's culture.
            /// </summary>
            public string BuildKey() {
                return datetime + " " + cs_method + " " + cs_uri_stem + " " + cs_uri_query + " " + cs_username + " - " + c_ip + " " + s_port;
            }

        }

        /// <summary>
        /// Holds parsed entries and builds access alerts from them; Entries is created in the
        /// constructor and only ever appended to.
        /// </summary>
        public class IisLogParser {

            /// <summary>
            /// 存储记录的集合
            /// </summary>
            public List<IisLogEntry> Entries;
            /// <summary>
            /// 根据txt文件生成记录
            /// </summary>
            /// <param name="strLines">分行的文件内容</param>
            public void ParseLines(string[] strLines) {
                // Parsing starts at index 4, so the first four lines are always skipped whatever
                // they contain; an array with four or fewer lines yields no entries.
                for (int lineIndex = 4;lineIndex < strLines.Length;lineIndex++) {
                    string strLine = strLines[lineIndex];
                    // Blank lines and directive lines starting with '#' past the first four are
                    // also ignored.
                    if (string.IsNullOrEmpty(strLine) || strLine.StartsWith("#"))
                        continue;
                    // RemoveEmptyEntries collapses runs of spaces, so two spaces between fields do
                    // not create an empty column that would shift every later field.
                    string[] strRecord = strLine.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    // Lines with more than 15 fields are dropped whole, while shorter lines are
                    // kept and only fill the first fields they have.
                    if (strRecord.Length > 15)
                        continue;
                    // Each token is mapped by its position: index 0 is the timestamp, 5 and 14 are
                    // parsed as integers, and the rest are stored as text.
                    IisLogEntry entry = new IisLogEntry();
                    for (int column = 0;column < strRecord.Length;column++) {
                        // Each column is parsed inside its own try, so a bad value (for example a
                        // non-numeric port) leaves only that property at its default and the other
                        // columns are still read.
                        try {
                            switch (column) {
                            case 0: {
                                    // DateTime.Parse uses the current culture, so the accepted
                                    // timestamp format depends on the machine's settings.
                                    entry.datetime = DateTime.Parse(strRecord[column]);
                                    // Rebuilding the value from its parts drops milliseconds and
                                    // ticks, so 12:00:05.734 becomes 12:00:05.
                                    entry.datetime = new DateTime(entry.datetime.Year,entry.datetime.Month,entry.datetime.Day,entry.datetime.Hour,entry.datetime.Minute,entry.datetime.Second);
                                    break;
                                }
                            case 1: {
                                    entry.s_ip = strRecord[column];
                                    break;
                                }
                            case 2: {
                                    entry.cs_method = strRecord[column];
                                    break;
                                }
                            case 3: {
                                    entry.cs_uri_stem = strRecord[column];
                                    break;
                                }
                            case 4: {
                                    entry.cs_uri_query = strRecord[column];
                                    break;
                                }
                            case 5: {
                                    // A non-numeric port throws, the catch below swallows it, and
                                    // s_port stays 0.
                                    entry.s_port = int.Parse(strRecord[column]);
                                    break;
                                }
                            case 6: {
                                    entry.cs_username = strRecord[column];
                                    break;
                                }
                            case 7: {
                                    entry.c_ip = strRecord[column];
                                    break;
                                }
                            case 8: {
                                    entry.c_location = strRecord[column];
                                    break;
                                }
                            case 9: {
                                    entry.cs_User_Agent = strRecord[column];
                                    break;
                                }
                            case 10: {
                                    entry.cs_Referer = strRecord[column];
                                    break;
                                }
                            case 11: {
                                    entry.sc_status = strRecord[column];
                                    break;
                                }
                            case 12: {
                                    entry.sc_substatus = strRecord[column];
                                    break;
                                }
                            case 13: {
                                    entry.sc_win32_status = strRecord[column];
                                    break;
                                }
                            case 14: {
                                    // Same handling as the port: unparsable text leaves time_taken
                                    // at 0.
                                    entry.time_taken = int.Parse(strRecord[column]);
                                    break;
                                }
                            }
                        } catch (Exception) {
                        }
                    }
                    // The entry is added even if some or all columns failed to parse.
                    this.Entries.Add(entry);
                }
            }
            private int[] columnIndexes;
            /// <summary>
            /// Creating Entries here lets ParseLines append without its own null check.
            /// </summary>
            public IisLogParser() {
                this.Entries = new List<IisLogEntry>();
            }
            /// <summary>
            /// Flags bursts of requests from one client location: for each qualifying hit it
            /// collects all qualifying hits with the same c_location, walks them in list order
            /// counting hits that arrive close together, and adds a record each time 1000 such hits
            /// pile up. A final pass then thins records that fall within 100 seconds of a kept one.
            /// Any exception escaping the loops is swallowed and whatever was built so far is
            /// returned.
            /// </summary>
            public ClientAccessList ToAccessList() {
                // Records inside this list is null until the first Add call.
                ClientAccessList data = new ClientAccessList();
                DateTime datetime = new DateTime();
                string c_ip = "";
                string c_location = "";
                string cs_User_Agent = "";
                // Counts how many records were added; the result is not returned.
                int num = 0;
                try {
                    for (int i = 0;i < Entries.Count;i++) {
                        // Only entries with "-" as username and query, method GET, and a stem
                        // starting with the fixed 20-character prefix qualify; the length test
                        // comes first so Substring never runs on a shorter stem.
                        if (Entries[i].cs_username != "-" || Entries[i].cs_method != "GET" || Entries[i].cs_uri_query != "-" || Entries[i].cs_uri_stem.Length < 20 || Entries[i].cs_uri_stem.Substring(0, 20) != "/example1/wesites/m/")
                            continue;
                        // Indices of all qualifying entries at the same location, in list order;
                        // it always contains at least i itself, so nums[0] below is valid.
                        List<int> nums = new List<int>();
                        // The same filter is applied to every entry j, which makes this pass
                        // quadratic in the number of entries.
                        for (int j = 0;j < Entries.Count;j++) {
                            if (Entries[j].c_location != Entries[i].c_location)
                                continue;
                            if (Entries[j].cs_username != "-" || Entries[j].cs_method != "GET" || Entries[j].cs_uri_query != "-" || Entries[j].cs_uri_stem.Length < 20 || Entries[j].cs_uri_stem.Substring(0, 20) != "/example1/wesites/m/")
                                continue;
                            nums.Add(j);
                        }
                        // Counts consecutive pairs whose earlier hit lies within 3000 ms of the
                        // current window start; it is reset when the window restarts and after
                        // each emitted record.
                        int LittleNumber = 0;
                        // The window starts at the time of the first hit for this location, and the
                        // first run's client details are taken from that hit.
                        datetime = Entries[nums[0]].datetime;
                        c_ip = Entries[nums[0]].c_ip;
                        c_location = Entries[nums[0]].c_location;
                        cs_User_Agent = Entries[nums[0]].cs_User_Agent;
                        // Walks consecutive pairs of hits. Worked example with hits at 10:00:00,
                        // :01, :02, :03: the start is 10:00:00; the pairs (00,01) and (01,02) each
                        // add 1, since the earlier hit is within 3000 ms; pair (02,03) adds 1 and,
                        // because :03 is 3000 ms past the start, moves the start to :02. A steady
                        // stream therefore keeps the count rising.
                        for (int k = 1;k < nums.Count;k++) {
                            int prevIndex = nums[k - 1];
                            IisLogEntry record0 = Entries[prevIndex];
                            int currIndex = nums[k];
                            IisLogEntry record1 = Entries[currIndex];
                            // Pairs whose whole-day difference exceeds one (a gap of two days or
                            // more) are skipped entirely: they neither change the count nor move
                            // the window.
                            if (Math.Abs((record0.datetime - record1.datetime).Days) > 1 || Math.Abs((record1.datetime - record0.datetime).Days) > 1)
                                continue;
                            // When the earlier hit is more than 3000 ms past the window start, the
                            // window restarts at the current hit, which also takes over the client
                            // details used for a later record.
                            if (Math.Abs((record0.datetime - datetime).TotalMilliseconds) > 3000)
                            {
                                c_ip = Entries[currIndex].c_ip;
                                c_location = Entries[currIndex].c_location;
                                cs_User_Agent = Entries[currIndex].cs_User_Agent;
                                try {
                                    // Formatting to the second and parsing it back keeps the hit's
                                    // time, which log entries hold to the second.
                                    datetime = DateTime.Parse(Entries[currIndex].datetime.ToString("yyyy-MM-dd HH:mm:ss"));
                                } catch (Exception err) { }
                                // After a restart, the following check sees a zero gap between the
                                // current hit and the new start, so it leaves the start where it
                                // is.
                                LittleNumber = 0;
                            } else
                                LittleNumber += 1;

                            // If the current hit is 3000 ms or more past the window start, the
                            // start moves to the previous hit.
                            if ((record1.datetime - datetime).TotalMilliseconds >= 3000)
                            {
                                // If parsing fails, the window start stays unchanged and the loop
                                // carries on.
                                try {
                                    datetime = DateTime.Parse(Entries[prevIndex].datetime.ToString("yyyy-MM-dd HH:mm:ss"));
                                } catch (Exception err) { }
                            }
                            // When the count reaches 1000, one record is emitted with the current
                            // window start and client details.
                            if (LittleNumber >= 1000)//认为LittleNumber > 1000则确定为异常数据
                            {
                                num += 1;
                                // The record stores the window start as it stands at this point.
                                data.Add(datetime, c_ip, c_location, cs_User_Agent);
                                // Resetting the count and restarting the window at the current hit
                                // means that 1000 more close pairs are needed before the next
                                // record.
                                LittleNumber = 0;
                                // The raw entry time is used here, which already has whole seconds
                                // because ParseLines trimmed it.
                                datetime = Entries[currIndex].datetime;
                            }
                        }
                    }

                    // If no record was ever added, Records is still null at this point, so this
                    // test throws and the catch below returns the list as it stands.
                    if (data.Records.Count == 0)
                        return data;
                    // Deduplication keeps record i and removes following records until one lies
                    // more than 100 seconds after it.
                    for (int i = 0;i < data.Records.Count;i++)//一定的时间范围内进行数据过滤，减少重复添加
                    {
                        if (i + 1 < data.Records.Count) {
                            // A negative difference also counts as at most 100 seconds, so a
                            // following record with an earlier time is removed as well. Example:
                            // with records at 10:00:00, 10:01:00 and 10:03:00, the 10:01:00 record
                            // (60 s) goes and the 10:03:00 record (180 s) stays.
                            if (TimeSpan.FromTicks(data.Records[i + 1].DT.Ticks - data.Records[i].DT.Ticks).TotalSeconds <= 100)
                            {
                                // After the removal, i-- combined with the loop's i++ keeps
                                // comparing against the same kept record.
                                data.Records.RemoveAt(i + 1);
                                i--;
                            }
                        }
                    }
                } catch (Exception a) {
                }
                // Returns partial results when an exception cut the scan or the thinning pass
                // short.
                return data;
            }
        }

        /// <summary>
        /// One flagged burst: its window start time, the client details from its last window
        /// restart, and a ByteCount that the constructors here do not set.
        /// </summary>
        public class ClientAccessRecord {
            public DateTime DT { get; set; }
            public string c_ip { get; set; }
            public string c_location { get; set; }
            public string cs_User_Agent { get; set; }
            public int ByteCount { get; set; }
            public ClientAccessRecord() { }
            /// <summary>
            /// ByteCount is not among the parameters and stays 0 after this constructor.
            /// </summary>
            public ClientAccessRecord(DateTime datetime, string cip, string clocation, string csUserAgent) {
                DT = datetime; c_ip = cip; c_location = clocation; cs_User_Agent = csUserAgent;
            }
            /// <summary>
            /// Formats a display key of the time to the second and the client IP, using the Chinese
            /// labels written into the format string.
            /// </summary>
            public string BuildKey() {
                return string.Format("时间：{0},IP地址：{1}", this.DT.ToString("yyyy-MM-dd HH:mm:ss"), this.c_ip);
            }

        }

        /// <summary>
        /// Wraps a lazily created list of access records.
        /// </summary>
        public class ClientAccessList {
            /// <summary>
            /// 存储记录的集合
            /// </summary>
            public List<ClientAccessRecord> Records;
            /// <summary>
            /// Creates Records on the first call, so a list that has never had Add called still
            /// holds null.
            /// </summary>
            public void Add(DateTime datetime, string cip, string clocation, string cs_User_Agent) {
                // After this check Records is never null, and each call appends one record without
                // checking for duplicates.
                if (Records == null)
                    Records = new List<ClientAccessRecord>();
                Records.Add(new ClientAccessRecord(datetime, cip, clocation, cs_User_Agent));
            }
        }
    }
}
