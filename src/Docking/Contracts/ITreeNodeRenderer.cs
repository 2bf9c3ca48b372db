/*
 * Declares the contract for rendering one tree item against a collection of drop targets.
 */
using App.Docking.Panels;
using App.Controls.Resizing;

namespace Docking.Contracts
{
    internal interface ITreeNodeRenderer
    {
        void Render(TreeItem item, DropTargetCollection dropTargets);
    }
}
