/*
 * Declares data-only types with no behaviour of their own: small value structs, one interface, and
 * the enums that resizing and docking controls choose from. The structs expose only public fields,
 * so a default instance has every rectangle, number and handle zeroed and every reference null.
 * The interface is the contract a strip implements so that a ResizeHandle can ask whether it may
 * dock, move it by a pixel delta, and fetch its bounds. Enums without explicit values number their
 * members from zero in declaration order, so inserting a member in the middle renumbers every
 * member after it.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

[assembly: AssemblyVersionAttribute("6.7.22031.0")]

namespace Layout {
    using System;
    using System.Security;
    using System.Runtime.InteropServices;

    internal struct SplitLayout
    {
        #region Fields
        public Interop.Geometry.IntRectangle Left;
        public Interop.Geometry.IntRectangle Middle;
        public Interop.Geometry.IntRectangle Right;
        public int Count;
        #endregion
    }
}
namespace Geometry {
    using System;
    using System.Runtime.InteropServices;

    internal struct Size2D
    {
        #region Fields
        public int Width;
        public int Height;
        #endregion
    }

}
namespace Interop {
    using System;
    using System.Runtime.InteropServices;

    internal struct NativeWindowData
    {
        #region Fields
        public IntPtr Mask;
        public int Flags;
        public IntPtr Handle;
        public IntPtr Parent;
        public int X;
        public int Y;
        public int Tag;
        #endregion
    }
}
namespace TreeViewInterop {
    using System;
    using System.Collections.Generic;
    using System.Security;
    using Microsoft.Win32;
    using System.Windows.Forms;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using Geometry;
    using TreeViewNative.Interop;

    /// <summary>
    /// Sequential layout fixes the memory order of the fields to their declaration order, and the
    /// Unicode charset makes Text marshal as UTF-16 characters. Reordering fields or changing the
    /// charset changes what native code reads at each offset.
    /// </summary>
    [
        StructLayout(
                        LayoutKind.Sequential,
                        CharSet = CharSet.Unicode
                    )
    ]
    internal struct TreeViewItem
    {
        #region Fields
        public TVIF Mask;
        public IntPtr Handle;
        public TVIS State;
        public TVIS StateMask;
        public string Text;
        public int TextMax;
        public int Image;
        public int SelectedImage;
        public int Children;
        public int Param;
        #endregion
    }
}
namespace Docking {
    using System;

    /// <summary>
    /// Slot0 through Slot8 map to the integers 0 through 8, so a cast from an int in that range
    /// yields the slot with the same digit.
    /// </summary>
    public enum PanelLocation
    {
        Slot0,
        Slot1,
        Slot2,
        Slot3,
        Slot4,
        Slot5,
        Slot6,
        Slot7,
        Slot8
    }
}
namespace App.Controls.Resizing {
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public enum TitleButtonStyle
    {
        No,
        WholeControl,
        JustArrow
    }

    public enum DockAnchor
    {
        ShowAlways,
        HideAlways,
        HideUsingLogic,
        HideWithoutMouse
    }

    /// <summary>
    /// Implementers also supply the gradient colours, the border width and a VisualStyle position,
    /// so the strip's appearance and its resize behaviour come from one object.
    /// </summary>
    public interface IAutoHideStrip
    {
        bool CanDock(ResizeHandle bar);

        void ResizeBar(ResizeHandle bar, int delta);

        /// <summary>
        /// The rectangle is passed by ref, so an implementation can read the caller's rectangle and
        /// replace it in place.
        /// </summary>
        bool TryGetBounds(ResizeHandle bar, ref System.Drawing.Rectangle screenBoundary);

        Color GradientStart { get; }

        Color GradientEnd { get; }

        int BorderWidth { get; }

        VisualStyle Position { get; }
    }

    /// <summary>
    /// Holds the same eight names in the same order as OfficeColorScheme. An int cast between the
    /// two therefore maps each member to its namesake, but the two types do not convert implicitly.
    /// </summary>
    public enum OfficeColorTable
    {
        SoftWhite,
        LightWhite,
        DarkWhite,
        SoftEnhanced,
        LightEnhanced,
        DarkEnhanced,
        Light,
        Dark
    }

    public enum ScrollBarVisibility
    {
        Never,
        Always,
        WhenNeeded
    }

    /// <summary>
    /// Matches ColorScheme name for name and value for value, from Disable as 0 to Enhanced as 4. A
    /// cast through int maps each member to the one with the same name.
    /// </summary>
    public enum ColorSet
    {
        Disable,
        Base,
        Light,
        Dark,
        Enhanced
    }

    public enum ArrowDisplayMode
    {
        None,
        UpArrow,
        DownArrow,
        LeftArrow,
        RightArrow,
        Pinned,
        Unpinned
    }

    public enum PanelProperty
    {
        None,
        Sunken,
        Raised,
        Dotted,
        Dashed,
        Solid,
    }

    public enum MenuStyle
    {
        StandardPlain,
        StandardThemed,
        Browser,
        Navigator,
        Group,
        GroupOfficeLight,
        GroupOfficeDark,
        List,
        GroupOfficeBlueLight,
        GroupOfficeBlueDark,
        GroupOfficeSilverLight,
        GroupOfficeSilverDark,
        GroupOfficeBlackLight,
        GroupOfficeBlackDark,
        GroupMediaBlueLight,
        GroupMediaBlueDark,
        GroupMediaOrangeLight,
        GroupMediaOrangeDark,
        GroupMediaPurpleLight,
        GroupMediaPurpleDark
    }

    public enum LineVisibility
    {
        Nowhere,
        OnlyAtRoot,
        OnlyBelowRoot,
        Everywhere
    }

    public enum CheckStyle
    {
        None,
        TwoStateCheck,
        ThreeStateCheck,
        Radio
    }

    public enum BorderEffect
    {
        None,
        Theme,
        Solid,
        Dashed,
        Dotted,
        Flat3D,
        Bump3D,
        Etched3D,
        Adjust3D,
        Raised3D,
        RaisedInner3D,
        RaisedOuter3D,
        Sunken3D,
        SunkenInner3D,
        SunkenOuter3D
    }

    public enum ColorScheme
    {
        Disable,
        Base,
        Light,
        Dark,
        Enhanced
    }

    public enum IndicatorStyle
    {
        None,
        AtRoot,
        AtGroup
    }

    public enum GradientColorMode
    {
        VeryLightToColor,
        LightToColor,
        LightToDark,
        LightToVeryDark,
        VeryLightToVeryDark
    }

    public enum NodeLayout
    {
        Plain,
        Themed,
        Gradient
    }

    public enum SelectionMode
    {
        None,
        Single,
        Multiple
    }

    public enum EdgeAlignment
    {
        Near,
        Far
    }

    public enum WizardMode
    {
        Install,
        Configure,
        Controller
    }

    public enum OfficeColorScheme
    {
        SoftWhite,
        LightWhite,
        DarkWhite,
        SoftEnhanced,
        LightEnhanced,
        DarkEnhanced,
        Light,
        Dark
    }

    public enum WizardBorderStyle
    {
        MultiDocument,
        MultiForm,
        MultiBox,
    }

    public enum OfficeTheme
    {
        ControlProperties,
        Office2003Light,
        Office2003Dark,
        Office2007BlueLight,
        Office2007BlueDark,
        Office2007SilverLight,
        Office2007SilverDark,
        Office2007BlackLight,
        Office2007BlackDark,
        MediaPlayerBlueLight,
        MediaPlayerBlueDark,
        MediaPlayerOrangeLight,
        MediaPlayerOrangeDark,
        MediaPlayerPurpleLight,
        MediaPlayerPurpleDark
    }

    public enum ExpandMode
    {
        None,
        Expand,
        Toggle
    }

    public enum CheckMode
    {
        None,
        TwoStateCheck,
        ThreeStateCheck,
        Radio,
        Inherit
    }

    /// <summary>
    /// The four single options are separate bits, 0x01, 0x02, 0x04 and 0x08, and All (0x0f) is
    /// their union. For example, ReduceSameDirection combined with RemoveEmptyTabLeaf gives 0x09.
    /// The type carries no Flags attribute, so ToString on a combined value prints the number
    /// rather than the names.
    /// </summary>
    public enum TabCleanupOptions
    {
        All = 0x0f,
        ReduceSameDirection = 0x08,
        ReduceSingleEntries = 0x04,
        RemoveEmptyTabLeaf = 0x01,
        RemoveEmptyTabSequence = 0x02
    }

    /// <summary>
    /// Values run Top 0, Left 1, Bottom 2, Right 3. This is not clockwise order, so any index
    /// arithmetic over sides must follow this sequence.
    /// </summary>
    public enum Side
    {
        Top,
        Left,
        Bottom,
        Right
    }
}
