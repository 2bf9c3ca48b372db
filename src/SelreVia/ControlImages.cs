using System.Collections.Generic;
using System.Drawing;

namespace SelreVia
{
    /// <summary>The images controls use, by name.</summary>
    public class ControlImages
    {
        public static readonly ControlImages Current = new ControlImages();

        private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public void SetImage(string name, Image image, bool replace)
        {
            if (replace || !images.ContainsKey(name))
                images[name] = image;
        }

        /// <summary>The image a setting gave icon <paramref name="index"/>: no setting here gives one, so null.</summary>
        public Image GetSettingImage(int index)
        {
            return null;
        }
    }
}
