/*
 * InteractiveItem that links a source node to a leaf node in a given visual style. FindTarget
 * returns null for every point, Quit does nothing, and IsActive reports the isActive flag.
 */
using System.Drawing;
using System.Windows.Forms;
using App.Visuals.Palettes;

namespace App.Controls.Resizing {
  public class SourceLinkTool : InteractiveItem {

    int handleIndex;
    Handle activeHandle;
    Connector connector;
    bool isActive;
    Handle startHandle;
    Handle endHandle;
    Rectangle dragBounds;
    bool showSquares;
    VisualStyle visualStyle;
    Handle hoverHandle;
    Handle lastHandle;

    public SourceLinkTool(bool squares,
                          Node source,
                          Node leaf,
                          VisualStyle style) :
      base(false, source, leaf, style, null) {

    }

    public override Handle FindTarget(Point mousePos, Handle target) {
      return null;
    }

    public override void Quit() {
    }

    /// <summary>
    /// Returns the isActive field, which is false until it is assigned, since bool fields default
    /// to false.
    /// </summary>
    public bool IsActive {
      get {
        return isActive;
      }
    }
  }
}
