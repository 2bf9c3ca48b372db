/*
 * A designer component that switches the process-wide ToolStripManager renderer to a chosen theme,
 * optionally drawn from an image, and pushes a menu transparency value into renderers built on
 * BaseRenderer. Setting CustomRender builds the matching renderer and then copies the stored
 * transparency into it. Changing CustomImage re-runs that setter so a new image takes effect.
 * Menu_Transparency updates both the stored value and the active renderer, and CustomRendererData
 * exposes the active renderer for the property grid.
 */
using System.Reflection.Emit;

using System.ComponentModel;
using System.Drawing;
using System.Security;
using System.Security.Cryptography;
using System.Security.Permissions;
using System.Windows.Forms;

using F275V6iU6CcmZ6OXWv0;
// The themes' own namespaces are not in the first commit: the Renderers shells stand in for them by
// colour (none sets colours, so the dark and ice themes share the plain one).
using VS2012DarkRenderer = Renderers.Plain.PlainRenderer;
using HalloweenColorRenderer = Renderers.Orange.OrangeRenderer;
using IceColorRenderer = Renderers.Plain.PlainRenderer;
using ImageMenuRenderer = Rendering.ImageBackgroundRenderer;
using BloodRenderer = Renderers.Red.RedRenderer;
using VS2012BlueRenderer = Renderers.Blue.BlueRenderer;

namespace MISANO.MELTETEC
{
    public class RendererManager : Component
    {
        private IContainer components;

        public RendererManager()
        {
            components = new Container();
        }

        /// <summary>
        /// Adding itself to the supplied container lets that container dispose this component along
        /// with the rest; a null container throws here.
        /// </summary>
        public RendererManager(IContainer container)
        {
            container.Add(this);
            components = new Container();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private Renderer customRender;
        public Renderer CustomRender
        {
            get { return customRender; }
            set 
            {
                customRender = value;

                // Each case replaces ToolStripManager.Renderer, which every tool strip in manager
                // render mode draws with, so the choice applies across the application rather than
                // to one menu.
                switch (value)
                {
                    case Renderer.ColorDarkness:
                        ToolStripManager.Renderer = new VS2012DarkRenderer();
                        break;

                    case Renderer.ColorHalloween:
                        ToolStripManager.Renderer = new HalloweenColorRenderer();
                        break;

                    case Renderer.ColorIce:
                        ToolStripManager.Renderer = new IceColorRenderer();
                        break;

                    // Without an image the picture theme cannot be built, so the setter calls
                    // itself with ColorDarkness, which installs and stores that renderer; the
                    // outer call then still reaches the transparency step below.
                    case Renderer.CustomPicture:
                        if (customImage == null)
                        {
                            if (DesignMode)
                                MessageBox.Show("Error handling the request", "Form Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            CustomRender = Renderer.ColorDarkness;
                            break;
                        }
                        ToolStripManager.Renderer = new ImageMenuRenderer(customImage);
                        break;

                    case Renderer.Blood:
                        ToolStripManager.Renderer = new BloodRenderer();
                        break;

                    case Renderer.Professional:
                        ToolStripManager.Renderer = new ToolStripProfessionalRenderer();
                        break;

                    case Renderer.System:
                        ToolStripManager.Renderer = new ToolStripSystemRenderer();
                        break;

                    case Renderer.ColorBlood:
                        ToolStripManager.Renderer = new VS2012BlueRenderer();
                        break;
                }

                // Only a renderer whose direct base class is BaseRenderer receives the
                // transparency; a deeper subclass or a stock WinForms renderer is left as it is.
                if (!(ToolStripManager.Renderer.GetType().BaseType == typeof(BaseRenderer))) return;
                ((BaseRenderer)ToolStripManager.Renderer).Menu_Transparency = menuTransparency;
            }

        }

        private Image customImage;
        public Image CustomImage
        {
            get { return customImage; }
            set
            {
                customImage = value;
                // Reassigning the current theme rebuilds the renderer, so a picture theme picks up
                // the new image; clearing the image while that theme is active falls back to
                // ColorDarkness.
                CustomRender = CustomRender;
            } 
        }

        /// <summary>
        /// Starts at 255 and is stored without a range check; it is copied into the renderer on
        /// every theme change as well as by this setter.
        /// </summary>
        private int menuTransparency = 255;
        public int Menu_Transparency
        {
            get { return menuTransparency; }
            set
            {
                menuTransparency = value;

                if (ToolStripManager.Renderer.GetType().BaseType == typeof(BaseRenderer))
                {
                    ((BaseRenderer)ToolStripManager.Renderer).Menu_Transparency = menuTransparency;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [TypeConverter(typeof(ExpandableObjectConverter))]
        public BaseRenderer CustomRendererData
        {
            // Returns null when the active renderer is not a BaseRenderer; the
            // content-serialization and expandable-converter attributes let the designer show and
            // save that renderer's own properties.
            get { return ToolStripManager.Renderer as BaseRenderer; }
        }
    }
}
