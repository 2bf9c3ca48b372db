/*
 * Abstract base for mouse tools. It holds the host control, the node, the source tab control and a
 * squares flag, all set once in the constructor. Subclasses decide what lies under the mouse
 * through FindTarget and how it is highlighted through UpdateFeedbackForTarget. MouseMove then
 * picks the cursor from the target's action, and Exit clears any highlight and restores the
 * default cursor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Controls.Resizing {
  public abstract partial class MouseTool {

    TabbedGroupControl hostView;
    static Cursor pickingCursor;

    Handle currentTarget;
    Node baseModel;
    PageTabControl sourceControl;

    bool showSquares;

    static Cursor dragCursor;

    protected abstract Handle FindTarget(Point mousePos);
    protected abstract void Initialize();
    public abstract void Quit();
    protected abstract void UpdateFeedbackForTarget(Handle t);

    public MouseTool(bool squares,
                     TabbedGroupControl host,
                     Node leaf,
                     PageTabControl source) {

      hostView = host;
      baseModel = leaf;

      // The tool starts with no target, so Exit skips the highlight reset until a target exists.
      currentTarget = null;

      sourceControl = source;

      showSquares = squares;
    }

    public virtual void Exit() {
      // The target is cleared and redrawn only when it carries a highlight, which avoids a
      // needless invalidate. The cursor is reset to default in every case.
      if (currentTarget != null && currentTarget.ActionColor != Color.Empty) {
        currentTarget.ActionColor = Color.Empty;
        Invalidate();
      }
      ShowCursor(Cursors.Default);
    }

    /*
     * The feedback mechanism provides immediate feedback about what is
     * 'moused' at any given time and highlights the region the mouse
     * hovers over.
     */
    public virtual void MouseMove(Point mousePos) {

      Handle newTarget = FindTarget(mousePos);

      // Called even when newTarget is null, so the subclass is also told when nothing is under the
      // mouse.
      UpdateFeedbackForTarget(newTarget);
      if (newTarget != null) {
        // Only Click2 (PanWest) and Click3 (Arrow) change the cursor. Click, Hover, Drag, any
        // other action and a null target leave the cursor as it was.
        switch (newTarget.TargetAction) {
          case Handle.TargetActions.Click:
            break;
          case Handle.TargetActions.Click2:
            ShowCursor(Cursors.PanWest);
            break;
          case Handle.TargetActions.Click3:
            ShowCursor(Cursors.Arrow);
            break;
          case Handle.TargetActions.Hover:
            break;
          case Handle.TargetActions.Drag:
            break;
          default:
            break;
        }
      }
    }

    public TabbedGroupControl Host {
      get { return hostView; }
    }

    public Node Leaf {
      get { return baseModel; }
    }

    public PageTabControl Source {
      get { return sourceControl; }
    }

    public bool ShowSquares {
      get { return showSquares; }
    }
  }
}
