using System.Collections.Generic;
using System.Drawing;

namespace SelreVia
{
    /// <summary>The images controls use, by name; a setting may replace an icon by its number.</summary>
    public class ControlImages
    {
        public static readonly ControlImages Current = new ControlImages();

        private readonly Dictionary<string, Image> images = new Dictionary<string, Image>();
        private readonly Dictionary<int, Image> settingImages = new Dictionary<int, Image>();

        public void SetImage(string name, Image image, bool replace)
        {
            if (replace || !images.ContainsKey(name))
                images[name] = image;
        }

        /// <summary>The image a setting gave icon <paramref name="index"/>, or null.</summary>
        public Image GetSettingImage(int index)
        {
            Image image;
            return settingImages.TryGetValue(index, out image) ? image : null;
        }
    }
}
