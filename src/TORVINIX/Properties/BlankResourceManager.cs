namespace TORVINIX.Properties
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;

    /// <summary>
    /// Stands in for the part's resource files, which the repository does not hold (and whose
    /// names are hidden): every image is a blank placeholder, every text is empty.
    /// </summary>
    internal class BlankResourceManager : ComponentResourceManager
    {
        public override object GetObject(string name)
        {
            return new Bitmap(16, 16);
        }

        public override object GetObject(string name, CultureInfo culture)
        {
            return new Bitmap(16, 16);
        }

        public override string GetString(string name)
        {
            return string.Empty;
        }
    }
}
