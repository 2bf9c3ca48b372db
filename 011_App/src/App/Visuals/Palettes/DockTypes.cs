using System;
using System.Windows.Forms;

namespace App.Visuals.Palettes
{
    public class ButtonMode : App.Docking.Panels.DockContentCollection
    {
    }

    public class DockPropertyKey
    {
    }

    public abstract class DockEdge
    {
    }
}
