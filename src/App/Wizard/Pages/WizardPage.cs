using System;
using System.ComponentModel;
using System.Windows.Forms;
using App.Docking.Panels;
using App.Controls.Resizing;
using PageHeader = App.VisualStyle;

namespace App.Wizard.Pages
{
    /// <summary>
    /// Wizard Page Control that adds title and captions to WizardPanel
    /// </summary>
    public class WizardPage : Office2007Form
    {
        /// <summary>
        /// Selects where the page header title comes from. The getter of TitleMode returns Steps
        /// whenever the base Owner is null, whatever value was stored.
        /// </summary>
        public enum TitleSource
        {
            None,
            WizardPageTitle,
            WizardPageSubTitle,
            WizardPageCaptionTitle,
            Steps
        }
        
        /// <summary>
        /// Backing store for the Text override. The base Text is never set by this class, so the
        /// form caption is left alone while the header text is kept here.
        /// </summary>
        string text;
        TitleSource titleMode = TitleSource.None;
        public WizardControl WizardControlField;
        private System.ComponentModel.IContainer components = null;

        public WizardPage()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Repaints the whole form on every resize instead of only the newly exposed area, so
            // drawn header content does not smear.
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        /// <summary>
        /// Replaces base.WizardPanel with a fresh panel filled into the form, sized to match the
        /// designer size of 403 by 318. Until this runs, the RefreshContent and ResetTitle calls
        /// below act on whatever panel the base class holds.
        /// </summary>
        protected virtual void OnInitialized()
        {
            // Create Panel 
            base.WizardPanel = new WizardPanel();
            base.WizardPanel.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.WizardPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            base.WizardPanel.Location = new System.Drawing.Point(0, 0);
            base.WizardPanel.Size = new System.Drawing.Size(403, 318);
            base.WizardPanel.BackColor = System.Drawing.SystemColors.Window;
            base.WizardPanel.ForeColor = System.Drawing.SystemColors.WindowText;
        }

        protected override void Dispose(bool disposing)
        {
            // Only release managed components on an explicit Dispose; the finalizer path passes
            // false.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // WizardPageControl
            // 
            this.Name = "WizardPageControl";
            this.Size = new System.Drawing.Size(403, 318);
        }

        #endregion

        protected virtual void OnWizardClosing(object sender, CancelEventArgs e)
        {
        }

        protected virtual void OnBackClicked(object sender, EventArgs e)
        {
        }

        protected virtual void OnNextClicked(object sender, EventArgs e)
        {
        }

        protected virtual void OnCancelClicked(object sender, EventArgs e)
        {
        }

        protected virtual void OnFinishClicked(object sender, EventArgs e)
        {
        }

        protected virtual void OnPageShown(object sender, EventArgs e)
        {
        }

        protected virtual void OnBeforeNavigate(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Any change to the page list, whether one entry or all of them, refreshes the panel so it
        /// shows the current set.
        /// </summary>
        protected virtual void OnPagesChanged(int index, object value)
        {
            // Updates content to reflect if the data in the region has changed.
            base.WizardPanel.RefreshContent();
        }

        protected virtual void OnPagesCleared()
        {
            // Updates content to reflect if the data in the region has changed.
            base.WizardPanel.RefreshContent();
        }

        protected virtual void OnHelpClicked(object sender, EventArgs e)
        {
        }

        void DependentPageListChanged(object sender, EventArgs e)
        {
            // Updates content to reflect if the data in the region has changed.
            base.WizardPanel.RefreshContent();
        }

       
        protected virtual void OnWizardCaptionTitleChanged(object sender, EventArgs e)
        {
            // Updates content to reflect if the data in the region has changed.
            base.WizardPanel.RefreshContent();
        }

        protected virtual void OnPageShowing(App.Controls.Resizing.WizardPage wp, WizardControl wc)
        {
        }

        protected virtual void OnPageHiding(App.Controls.Resizing.WizardPage wp, WizardControl wc)
        {
        }

        public void ResetTitleMode()
        {
            // ResetTitleMode only resets the panel title; the stored titleMode value is kept.
            base.WizardPanel.ResetTitle();
        }

        #region Properties

        public override PageHeader FormVisualStyle
        {
            get
            {
                return base.FormVisualStyle;
            }
            set { base.FormVisualStyle = value; }
        }
       
        /// <summary>
        /// Sets the text to be displayed as the WizardPage header.
        /// </summary>
        public override string Text
        {
            get
            {
                return this.text;
            }
            // A null value is stored as is, so the getter can return null.
            set { text = value; }
        }

        /// <summary>
        /// Sets how the title is displayed (used mostly for default title behavior).
        /// </summary>
        [
        Category("Wizard"), Description("Determine how the title is automatically defined"),
        DefaultValue(typeof(TitleSource), "None")
        ]
        public TitleSource TitleMode
        {
            // The stored mode applies only once an Owner is set.
            get
            {
                // By default, simply show the WizardControl title when the owner is null
                if (base.Owner == null)
                    return TitleSource.Steps;

                // Before any set this is None, matching the designer default attribute.
                return this.titleMode;
            }
            set { this.titleMode = value; }
        }

        public WizardControl WizardControlProperty
        {
            get
            {
                return this.WizardControlField;
            }
        }
        #endregion
    }
}
