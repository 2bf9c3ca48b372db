/*
 * Declares the extension points of the NodeTreeView control: virtual hooks and permission checks
 * that a derived class can override, plus private handlers whose signatures fit standard event
 * delegates. Every hook body here is empty, each Can query returns true, and FindNodeInBounds
 * returns null, so this part of the class adds no behavior of its own. An override can skip
 * calling base without losing anything, because the base body does nothing. Every member carries
 * MethodImplOptions.NoInlining, which stops the JIT from folding the body into its callers, so
 * each call stays a separate frame.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace App.Controls.Resizing
{
    public partial class NodeTreeView : Control
    {
        /// <summary>
        /// Public and virtual, so code outside the class can call it as well as override it. The
        /// body ignores the node, so passing null does not fail here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeAdded(TreeItem n)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeRemoved(TreeItem n)
        {
        }

        /// <summary>
        /// Both a veto and a rewrite point: an override can return false to refuse the rename, or
        /// assign to the ref label to change the text the caller receives. This base version does
        /// neither.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool CanRenameNode(TreeItem n, ref string label)
        {
            // Approves every rename. Because label is never assigned, the caller's string comes
            // back as it went in.
            return true;
        }

        /// <summary>
        /// Takes only the moved node, with no old or new position, so an override that needs the
        /// previous location must track it itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeMoved(TreeItem n)
        {
        }

        /// <summary>
        /// Public, unlike the protected layout hooks below, so other objects can call it directly.
        /// The body resets nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void ResetLayout2()
        {
        }

        /// <summary>
        /// Paired by name with OnLayoutFinished. Both bodies are empty, so an override of one does
        /// not need a matching override of the other to keep base behavior.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLayoutStarting()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLayoutFinished()
        {
        }

        /// <summary>
        /// Private and not virtual, so a derived class cannot replace it. Its (object, EventArgs)
        /// shape fits an EventHandler delegate, but with an empty body, attaching it to a timer has
        /// no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleLayoutTimerTick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true for any node, null included, because the argument is never read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool CanConnectNode(TreeItem n)
        {
            return true;
        }

        /// <summary>
        /// Grants every delete. An override that returns false is the only way to protect a node at
        /// this level.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool CanDeleteNode(TreeItem n)
        {
            return true;
        }

        /// <summary>
        /// Called with the node alone. The other end of the connection is not passed, so an
        /// override cannot learn it from the arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeConnected(TreeItem n)
        {
        }

        /// <summary>
        /// Returns true unconditionally. Selection filtering has to come from an override.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool CanSelectNode(TreeItem n)
        {
            return true;
        }

        /// <summary>
        /// Same shape as CanRenameNode: a bool verdict plus a ref label that an override may
        /// rewrite. Neither method calls the other, so overriding one leaves the other approving
        /// everything.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool CanEditLabel(TreeItem n, ref string label)
        {
            // Label is untouched, so editing proceeds with the caller's text.
            return true;
        }

        /// <summary>
        /// Approves dragging any node, since the argument is never inspected.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool CanDragNode(TreeItem n)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCanvasScrolled()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCanvasZoomed()
        {
        }

        /// <summary>
        /// Private handler with an EventHandler-compatible signature. The empty body means a zoom
        /// event routed here changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleZoomChanged(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSelectionCleared()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBackgroundPainted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnGridChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPortsChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnConnectorsChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLabelsChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnDocumentSaved()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnDocumentLoaded()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnUndoStackChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnRedoStackChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnToolChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnModeChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnThemeChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnScaleChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnOriginChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnViewportResized()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnNodeCreatedPreview()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnEdgeStarted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnEdgeFinished()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnMarqueeStarted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnMarqueeEnded()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSnapEnabled()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSnapDisabled()
        {
        }

        /// <summary>
        /// Public virtual with its own name, so it is separate from Control.OnDragEnter and is not
        /// an override. The two are independent.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDragEntered(DragEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDragLeft(DragEventArgs e)
        {
        }

        /// <summary>
        /// Receives plain EventArgs and ignores it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnSurfaceActivated(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDropPreview(DragEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPanStarted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPanEnded()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnZoomStarted()
        {
        }

        /// <summary>
        /// This is an override of Control.OnDoubleClick, not a new virtual, so a further derived
        /// class overrides it with the same signature. Its own body is empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDoubleClick(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSelectionMoved()
        {
        }

        /// <summary>
        /// Private and empty. Any selection-change notification handled here has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleSelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Override of the Control drag-drop hook. The parameter is written fully qualified as
        /// System.Windows.Forms.DragEventArgs, while the public node hooks use the unqualified
        /// name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDragDrop(System.Windows.Forms.DragEventArgs drgevent)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDragEnter(System.Windows.Forms.DragEventArgs drgevent)
        {
        }

        /// <summary>
        /// EventHandler-shaped and empty, so a hover timer wired to it does nothing on each tick.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleHoverTick(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDragLeave(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnDragOver(System.Windows.Forms.DragEventArgs drgevent)
        {
        }

        /// <summary>
        /// Override of Control.OnEnabledChanged with an empty body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnEnabledChanged(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnNodeHighlighted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnNodeUnhighlighted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPortHighlighted()
        {
        }

        /// <summary>
        /// Override of Control.OnFontChanged. Nothing here reacts to the new Font value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnFontChanged(EventArgs e)
        {
        }

        /// <summary>
        /// Override of Control.OnGotFocus. Its counterpart is the OnLostFocus override further
        /// down, and both are empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnGotFocus(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnAnimationTick()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnAnimationStopped()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnGhostShown()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnGhostHidden()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnConnectorPreview()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnConnectorCommitted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLinkRouted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLinkRemoved()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLinkSelected()
        {
        }

        /// <summary>
        /// Receives both the node and the drag arguments. Since neither is read, e.Effect keeps
        /// whatever value the caller set.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDroppedInto(TreeItem n, DragEventArgs e)
        {
        }

        /// <summary>
        /// Counterpart to OnNodeDroppedInto with the same parameters. Both are empty, so drops
        /// inside and outside a node are treated alike here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDroppedOutside(TreeItem n, DragEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeExpanded(TreeItem n)
        {
        }

        /// <summary>
        /// Called with the hovered node and the drag arguments. An override would set e.Effect to
        /// signal whether a drop is accepted, and this body leaves it unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDragOver(TreeItem n, DragEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnHistoryPushed()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnHistoryPopped()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnClipboardCopied()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnClipboardPasted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSelectAllRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnDeleteRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnRenameRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnZoomToFitRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnAlignRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnDistributeRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnGroupRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnUngroupRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLayerChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnZOrderChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnMinimapUpdated()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnRulerUpdated()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnGuideAdded()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnGuideRemoved()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSnapLinesShown()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSnapLinesHidden()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnTooltipShown()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnTooltipHidden()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnContextMenuOpened()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnContextMenuClosed()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSearchChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnFilterChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSortChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnGroupingChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnColumnsChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnRowsChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCellEdited()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCellSelected()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnStatusChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnProgressChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnErrorRaised()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnWarningRaised()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnInfoRaised()
        {
        }

        /// <summary>
        /// Private EventHandler-shaped handler with no body.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleCanvasLoaded(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnAutoSaveTick()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnRecoveryPrompted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBackupCreated()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBackupRestored()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnTemplateApplied()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnTemplateSaved()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPluginLoaded()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPluginUnloaded()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCommandExecuted()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCommandUndone()
        {
        }

        /// <summary>
        /// Private and empty, so a refresh timer wired to it repaints nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleRefreshTick(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPreviewRequested()
        {
        }

        /// <summary>
        /// Receives the TextBox used for label editing. The body applies no settings to it, so the
        /// box keeps its own defaults.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void ApplyLabelEditor(System.Windows.Forms.TextBox textBox)
        {
        }

        /// <summary>
        /// Matches the KeyEventHandler delegate. Because the body is empty, e.Handled and
        /// e.SuppressKeyPress are left as the caller set them, and the key passes on.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleLabelKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// EventHandler-shaped and empty. Nothing is added to or removed from a menu here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleMenuOpening(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnIdleUpdate()
        {
        }

        /// <summary>
        /// Private handler, empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleDesignerReady(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPrintRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnExportRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnImportRequested()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnScrollSynced()
        {
        }

        /// <summary>
        /// Override of Control.OnLostFocus, paired with the OnGotFocus override above.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnLostFocus(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnScrollReset()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSelectionRectUpdated()
        {
        }

        /// <summary>
        /// The mouse overrides from here down to OnMouseWheel all have empty bodies, so this part
        /// of the class does not track pointer position or buttons.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseDown(MouseEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseEnter(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseLeave(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseMove(MouseEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseUp(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Override of Control.OnMouseWheel. e.Delta is not read, so no scroll or zoom step is
        /// derived from the wheel here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnMouseWheel(MouseEventArgs e)
        {
        }

        /// <summary>
        /// Takes a DragDropHandler rather than DragEventArgs, unlike the neighbouring node drag
        /// hooks, and does nothing with it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeEventRaised(DragDropHandler e)
        {
        }

        /// <summary>
        /// Start of the node drag sequence. OnNodeDragEnded takes the same parameters, and both are
        /// empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDragStarted(TreeItem n, DragEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDragEnded(TreeItem n, DragEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeActivated(TreeItem n)
        {
        }

        /// <summary>
        /// Same parameters as OnNodeDroppedInto and OnNodeDroppedOutside, but a separate virtual.
        /// Overriding it does not affect those two.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual void OnNodeDropped(TreeItem n, DragEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCanvasInvalidated()
        {
        }

        /// <summary>
        /// Override of Control.OnPaint. The body draws nothing on e.Graphics.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnPaint(PaintEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnPaintOverlay()
        {
        }

        /// <summary>
        /// Matches the UserPreferenceChangedEventHandler delegate from Microsoft.Win32. The body
        /// does not read e.Category, so no preference change is acted on here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleUserPreferenceChanged(object sender, Microsoft.Win32.UserPreferenceChangedEventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnDpiChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnAccessibilityUpdated()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnLocalizationChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnRenderQualityChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnCacheFlushed()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnIdleCleanup()
        {
        }

        /// <summary>
        /// Returns true for any node, so every paste is approved.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool CanPasteNode(TreeItem n)
        {
            return true;
        }

        /// <summary>
        /// Takes no node and reads no state, so it reports undo as available regardless of history.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool CanUndo()
        {
            return true;
        }

        /// <summary>
        /// Override of Control.OnSizeChanged. The new Size is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void OnSizeChanged(EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnSizeSettled()
        {
        }

        /// <summary>
        /// Private EventHandler-shaped handler. A parent resize routed here has no effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleParentResized(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBoundsChanging()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnBoundsChanged()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnVisibilityChanged()
        {
        }

        /// <summary>
        /// Parameterless, so this is a separate overload beside Control.OnParentChanged(EventArgs),
        /// not an override of it. Overriding one does not change what the other does.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnParentChanged()
        {
        }

        /// <summary>
        /// Parameterless overload living beside Control.OnHandleCreated(EventArgs). An override of
        /// this one does not run when the window handle is created, unless something calls it
        /// explicitly.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnHandleCreated()
        {
        }

        /// <summary>
        /// Likewise a parameterless overload, distinct from Control.OnHandleDestroyed(EventArgs).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnHandleDestroyed()
        {
        }

        /// <summary>
        /// Private and empty. A capture-released notification handled here changes nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void HandleCaptureReleased(object sender, EventArgs e)
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void OnFocusRestored()
        {
        }

        /// <summary>
        /// Private, so derived classes cannot supply their own search. It takes a node and a
        /// Rectangle and returns a TreeItem.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private TreeItem FindNodeInBounds(TreeItem node, Rectangle bounds)
        {
            // Null means no match, and it is returned for every node and bounds, including an
            // empty Rectangle or a null node.
            return null;
        }
    }
}
