using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using App.Controls.Resizing;
using App.Visuals.Palettes;

namespace App.Docking.Panels
{
    /// <summary>
    /// The auto-hide state of a host: its active content, and whether the content is shown,
    /// expanded or pressed.
    /// </summary>
    public class AutoHideState
    {
        public bool IsShowing;
        public bool IsExpanded;
        public bool IsPressed;
        public AutoHideMode Mode = AutoHideMode.Hover;
        public AutoHideTrigger Trigger = AutoHideTrigger.Mouse;

        /// <summary>
        /// Only the last content given to AddContent is kept; earlier ones are replaced, not
        /// queued.
        /// </summary>
        public DockContent Active { get; private set; }

        public void AddContent(DockContent content)
        {
            Active = content;
        }

        /// <summary>
        /// Shows the host's sliding window while the content is showing or expanded.
        /// </summary>
        public void Apply(AutoHideHost host)
        {
            // IsPressed, Mode and Trigger play no part here. Clearing both IsShowing and
            // IsExpanded hides the window.
            host.ShowFloatingWindow(IsShowing || IsExpanded);
        }

        public void RefreshColors()
        {
        }

        /// <summary>
        /// The colour moved the given percent of the way to white.
        /// </summary>
        public static Color Lighten(Color color, int percent)
        {
            // Percent 0 leaves the colour unchanged, 100 gives white, and alpha is kept. Integer
            // division truncates: R 55 at 50 percent gives 55 + 200 * 50 / 100 = 155. A percent
            // outside 0 to 100 can push a channel outside 0 to 255, and then FromArgb throws
            // ArgumentException.
            return Color.FromArgb(color.A,
                color.R + (255 - color.R) * percent / 100,
                color.G + (255 - color.G) * percent / 100,
                color.B + (255 - color.B) * percent / 100);
        }
    }

    /// <summary>
    /// Paints a band of a panel (caption or body) in one colour.
    /// </summary>
    public class PanelBandRenderer
    {
        public PanelBandRenderer(Color color, int captionHeight)
        {
            Color = color;
            CaptionHeight = captionHeight;
        }

        public Color Color { get; private set; }
        public int CaptionHeight { get; private set; }

        public void Draw(Graphics g, Rectangle rect)
        {
            // A new brush is made on each call, so the colour is read at draw time. CaptionHeight
            // is not used here.
            using (SolidBrush brush = new SolidBrush(Color))
                g.FillRectangle(brush, rect);
        }
    }

    public partial class AutoHideHost
    {
        private bool panSU, panSD, panSL, panSR, panM;
        private Color baseBackColor = SystemColors.Control;
        private Color lastBaseColor = Color.Empty;
        private Color cachedBackColor;
        private readonly AutoHideState autoHideState = new AutoHideState();
        private readonly DockPropertyTable propertyTable = new DockPropertyTable();
        private readonly DockTab tabContainer = new DockTab();
        /// <summary>
        /// SystemInformation.ToolWindowCaptionHeight is read once, when the host is built. A later
        /// change of that system setting is not seen.
        /// </summary>
        private readonly PanelBandRenderer captionRenderer = new PanelBandRenderer(SystemColors.ActiveCaption, SystemInformation.ToolWindowCaptionHeight);
        private readonly PanelBandRenderer bodyRenderer = new PanelBandRenderer(SystemColors.Control, 0);

        public AutoHideState AutoHideState { get { return autoHideState; } }
        public DockPropertyTable PropertyTable { get { return propertyTable; } }
        public DockTab TabContainer { get { return tabContainer; } }
        public DockContent ActiveContent { get { return autoHideState.Active; } }
        public VisualStyle PanelStyle { get; set; }
        public bool NeedsRepaint { get; set; }
        public string Caption { get; set; }
        public bool IsAutoHidden { get; set; }
        /// <summary>
        /// Follows IsExpanded only, so a host that is showing but not expanded still counts as
        /// collapsed.
        /// </summary>
        public bool IsCollapsed { get { return !autoHideState.IsExpanded; } }

        /// <summary>
        /// A null or empty caption means no caption.
        /// </summary>
        public bool HasCaption() { return !string.IsNullOrEmpty(Caption); }
        public bool IsPinned() { return false; }
        private PanelBandRenderer GetCaptionRenderer() { return captionRenderer; }
        private PanelBandRenderer GetBodyRenderer() { return bodyRenderer; }

        internal void ShowFloatingWindow(bool visible)
        {
            SetWindowVisible(floatingWindow, visible);
        }

        private void ResetLayout()
        {
            PerformLayout();
            Invalidate();
        }

        /// <summary>
        /// Repaints the strip for the item at the index, the one to bring into view.
        /// </summary>
        private void EnsureVisible(int index)
        {
            // FindItem's -1 for a missing item lands here and is ignored.
            if (index >= 0)
                autoHideStrip.SetItemState(index, true);
        }

        /// <summary>
        /// One animation frame; the timer stops after the last step.
        /// </summary>
        private void UpdateAnimation()
        {
            // Decrements before the check, so a count of 1 stops the timer after this frame. The
            // last frame still repaints.
            animationSteps--;
            if (animationSteps <= 0 && animationTimer != null)
                SafeNativeMethods.Timer_Stop(animationTimer);
            Invalidate();
        }

        private void OnAnimationTick(object sender, EventArgs e)
        {
            UpdateAnimation();
        }

        /// <summary>
        /// The delay ran out: the expanded content slides back.
        /// </summary>
        private void OnDelayTick(object sender, EventArgs e)
        {
            // Stopped first so that the delay acts once per start. A host that is already
            // collapsed is left alone.
            SafeNativeMethods.Timer_Stop(delayTimer);
            if (autoHideState.IsExpanded)
            {
                autoHideState.IsExpanded = false;
                autoHideState.Apply(this);
            }
        }

        private Color NormalizeColor(Color color)
        {
            // Going through ToArgb drops the colour's name and its system-colour link. The result
            // compares equal to any plain colour with the same ARGB, and it no longer follows
            // system colour changes.
            return Color.FromArgb(color.ToArgb());
        }

        private Color GetDefaultBackColor()
        {
            return SystemColors.Control;
        }

        public partial class AutoHideStrip
        {
            /// <summary>
            /// Holds each content once, because ShowItem skips null and duplicates.
            /// </summary>
            private readonly List<DockContent> items = new List<DockContent>();

            /// <summary>
            /// Explicit implementations: these members are reachable only through an IAutoHideStrip
            /// reference.
            /// </summary>
            bool IAutoHideStrip.CanDock(ResizeHandle bar) { return OwnsHandle(bar); }

            void IAutoHideStrip.ResizeBar(ResizeHandle bar, int delta) { ResizeBy(bar, delta); }

            bool IAutoHideStrip.TryGetBounds(ResizeHandle bar, ref Rectangle screenBoundary) { return AdjustScreenBoundary(bar, ref screenBoundary); }

            Color IAutoHideStrip.GradientStart { get { return LeadingColor; } }

            Color IAutoHideStrip.GradientEnd { get { return TrailingColor; } }

            int IAutoHideStrip.BorderWidth { get { return StripWidth; } }

            VisualStyle IAutoHideStrip.Position { get { return Style; } }

            public int GetItemCount() { return items.Count; }

            public int FindItem(DockContent content) { return items.IndexOf(content); }

            public void ShowItem(DockContent content)
            {
                if (content != null && !items.Contains(content))
                    items.Add(content);
                // Repaints even when nothing was added.
                Invalidate();
            }

            public void RemoveItem(DockContent content)
            {
                // Removing a content that is not in the list changes nothing, but the strip still
                // repaints.
                items.Remove(content);
                Invalidate();
            }

            public void SetItemState(int index, bool state)
            {
                Invalidate();
            }

            public void SelectItem(DockContent content)
            {
                int index = FindItem(content);
                if (index >= 0)
                    SetItemState(index, true);
            }

            public void DeselectItem(DockContent content)
            {
                int index = FindItem(content);
                if (index >= 0)
                    SetItemState(index, false);
            }

            /// <summary>
            /// Slides the host's content out.
            /// </summary>
            public void Expand()
            {
                // The state is set before Apply, because Apply reads it to decide whether the
                // window shows.
                host.AutoHideState.IsExpanded = true;
                host.AutoHideState.Apply(host);
            }

            public void RefreshColors()
            {
                Invalidate();
            }
        }
    }
}
