using System;
using System.Windows.Forms;

namespace MISANO
{
    public class VODM746506
    {
        private bool VODM074140;
        private DateTime VODM364354;
        private bool VODM187869;
        private bool VODM324964;
        private string VODM238875;
        private string VODM150601;
        private string VODM459905;
        private string VODM111209;
        private string VODM379024;
        private string VODM362858;
        private string VODM270638;
        private string VODM109301;
        private string VODM486785;
        private string VODM410280;
        private string VODM023481;

        public bool VODM738589
        {
            get => VODM074140;
            set => VODM074140 = value;
        }

        public DateTime Time
        {
            get => VODM364354;
            set => VODM364354 = value;
        }

        public bool VODM450184
        {
            get => VODM187869;
            set => VODM187869 = value;
        }

        public bool VODM039675
        {
            get => VODM324964;
            set => VODM324964 = value;
        }

        public string Name
        {
            get => VODM238875;
            set => VODM238875 = value;
        }

        public string VODM023617
        {
            get => VODM150601;
            set => VODM150601 = value;
        }

        public string VODM128259
        {
            get => VODM459905;
            set => VODM459905 = value;
        }

        public string VODM226024
        {
            get => VODM111209;
            set => VODM111209 = value;
        }

        public string VODM533840
        {
            get => VODM379024;
            set => VODM379024 = value;
        }

        public string VODM643264
        {
            get => VODM362858;
            set => VODM362858 = value;
        }

        public string VODM863640
        {
            get => VODM270638;
            set => VODM270638 = value;
        }

        public string VODM999259
        {
            get => VODM109301;
            set => VODM109301 = value;
        }

        public string VODM304760
        {
            get => VODM486785;
            set => VODM486785 = value;
        }

        public string VODM037574
        {
            get => VODM410280;
            set => VODM410280 = value;
        }

        public string Id
        {
            get => VODM023481;
            set => VODM023481 = value;
        }

        /// <summary>
        /// VODM738589 starts true and the date starts at DateTime.MinValue.
        /// </summary>
        public VODM746506()
        {
            VODM074140 = true;
            VODM364354 = DateTime.MinValue;
            VODM238875 = string.Empty;
            VODM150601 = string.Empty;
            VODM459905 = string.Empty;
            VODM111209 = string.Empty;
            VODM379024 = string.Empty;
            VODM362858 = string.Empty;
            VODM270638 = string.Empty;
            VODM109301 = string.Empty;
            VODM486785 = string.Empty;
            VODM410280 = string.Empty;
            VODM023481 = string.Empty;
            // This overwrites the empty string assigned just above, so Id starts with the
            // value NewLowerGuid returns.
            VODM023481 = VODM133380.NewLowerGuid();
        }

        /// <summary>
        /// Copies the three flags and all eleven text fields from other. The date Time is
        /// not copied and keeps its own value. A null other throws NullReferenceException.
        /// </summary>
        public void CopyFrom(VODM746506 other)
        {
            VODM738589 = other.VODM738589;
            VODM450184 = other.VODM450184;
            VODM039675 = other.VODM039675;
            Name = other.Name;
            VODM023617 = other.VODM023617;
            VODM128259 = other.VODM128259;
            VODM226024 = other.VODM226024;
            VODM533840 = other.VODM533840;
            VODM643264 = other.VODM643264;
            VODM863640 = other.VODM863640;
            VODM999259 = other.VODM999259;
            VODM304760 = other.VODM304760;
            VODM037574 = other.VODM037574;
            Id = other.Id;
        }

        public string ToShortDataString()
        {
            // Only the two flags and Id go into this short line; the other ten text fields
            // are left out. A tab inside Id would split it into extra fields when the line
            // is read back.
            return string.Format("0\t{0}\t{1}\t{2}", VODM450184 ? 1 : 0, VODM039675 ? 1 : 0, Id);
        }

        public void ParseShort(string value)
        {
            string[] values;

            // Only a line that begins with "0\t" is read. Any other line, including an empty one,
            // leaves the record as it was.
            if (value.IndexOf("0\t") == 0)
            {
                value = value.Substring("0\t".Length);
                values = value.Split(new char[] { '\t' });

                // Each field is read only if it is present, so a short line sets only the fields
                // it has and keeps the rest.
                if (values.Length > 0)
                {
                    // int.Parse throws FormatException on an empty or non-numeric field. Only the
                    // value 1 sets the flag; 0, 2 or -1 all clear it.
                    VODM450184 = int.Parse(values[0]) == 1;
                }

                if (values.Length > 1)
                {
                    VODM039675 = int.Parse(values[1]) == 1;
                }

                if (values.Length > 2)
                {
                    Id = values[2];
                }
            }
        }

        public string ToDataString()
        {
            // The line is "0", then the two flags as 1/0, then ten text fields: 13 tab-separated
            // fields in all. A tab inside any text field moves every later field along by one when
            // the line is read back.
            return $"0\t{(VODM450184 ? 1 : 0)}\t{(VODM039675 ? 1 : 0)}\t{Name}\t{VODM023617}\t{VODM128259}\t{VODM226024}\t{VODM533840}\t{VODM643264}\t{VODM863640}\t{VODM999259}\t{VODM304760}\t{Id}";
        }

        public void Parse(string value)
        {
            string[] values;
            int index = 1;

            values = value.Split(new char[] { '\t' });

            // A line with fewer than 10 tab-separated fields leaves the record unchanged. A line
            // with 10 or more is read by position from the second field on, after the leading 0
            // that ToDataString writes.
            if (values.Length < 10)
            {
                return;
            }

            if (values.Length > index)
            {
                // Flags count as true only when the field parses to 1. A non-integer field throws
                // here, after no field has been changed yet.
                VODM450184 = int.Parse(values[index]) == 1;
            }

            // The pre-increment moves index forward one place before each check. Fields beyond the
            // thirteenth are ignored.
            if (values.Length > ++index)
            {
                VODM039675 = int.Parse(values[index]) == 1;
            }

            if (values.Length > ++index)
            {
                Name = values[index];
            }

            if (values.Length > ++index)
            {
                VODM023617 = values[index];
            }

            if (values.Length > ++index)
            {
                VODM128259 = values[index];
            }

            if (values.Length > ++index)
            {
                VODM226024 = values[index];
            }

            if (values.Length > ++index)
            {
                VODM533840 = values[index];
            }

            if (values.Length > ++index)
            {
                VODM643264 = values[index];
            }

            if (values.Length > ++index)
            {
                VODM863640 = values[index];
            }

            if (values.Length > ++index)
            {
                VODM999259 = values[index];
            }

            if (values.Length > ++index)
            {
                VODM304760 = values[index];
            }

            if (values.Length > ++index)
            {
                Id = values[index];
            }
        }
    }

    public class VODM675390 : PictureBox
    {
        private PictureBox VODM209607;

        /// <summary>
        /// This hides PictureBox.Load(string), so the image comes from LoadImage and not from the
        /// base loader. The base method still runs when called through a PictureBox reference.
        /// </summary>
        public void Load(string path)
        {
            Image = VODM133380.LoadImage(path);
        }

        public VODM675390()
        {
            VODM209607 = new PictureBox();
        }
    }
}
