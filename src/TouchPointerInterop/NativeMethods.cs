/*
 * Declares the Win32 interop layer for pointer, touch, pen and interaction-context input: P/Invoke
 * signatures into gdi32, User32, uxtheme and ninput, plus structs whose field order mirrors the
 * native layouts they are marshalled to. The static constructor runs once before first use. It
 * measures ConfigHeader for GetCursorInfo, creates the packet queue and dictionary, wraps
 * OnInteractionOutput in a delegate, and starts a polling timer. Most ninput imports use
 * PreserveSig = false, so a failing HRESULT surfaces as a managed exception, while
 * ProcessPointerFramesInteractionContext and ProcessBufferedPacketsInteractionContext return the
 * HRESULT as an int. Several reads come in pairs: one overload takes a managed array, the other a
 * raw nint buffer.
 */
namespace TouchPointerInterop
{
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    [SuppressUnmanagedCodeSecurity]
    internal static partial class NativeMethods
    {
        /// <summary>
        /// Holds the System.Threading.Timer created in the static constructor. A timer with no
        /// remaining reference can be garbage-collected and stop firing, so this static field keeps
        /// it alive for the life of the process.
        /// </summary>
        private static object pollTimer;
        /// <summary>
        /// Marshalled byte size of ConfigHeader, computed once. GetCursorInfo requires
        /// ConfigHeader.Size to hold this value before the call. Because Handle is an nint, the
        /// size depends on bitness: with a 4-byte CursorState it is 4+4+8+8 = 24 bytes in a 64-bit
        /// process and 4+4+4+8 = 20 in a 32-bit one.
        /// </summary>
        internal static readonly int StructSize;

        /// <summary>
        /// Runs at most once, before the first access to any static member. An exception thrown
        /// here would leave the whole class unusable for the rest of the process.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static NativeMethods()
        {
            // Order matters: the collections and the delegate are assigned before the timer is
            // created, because the timer's first tick, 100 ms later on a thread-pool thread, may
            // touch them. After that first tick the timer fires every 15 ms.
            ConfigHeader configHeader = new ConfigHeader(); StructSize = Marshal.SizeOf<ConfigHeader>(configHeader); activePackets = new System.Collections.Generic.Dictionary<long, TouchPacket>(); outputCallback = new InteractionOutputCallback(OnInteractionOutput); pendingPackets = new System.Collections.Generic.Queue<TouchPacket>(); pollTimer = new System.Threading.Timer(new System.Threading.TimerCallback(OnPollTimer), null, 100, 15);
        }

        private static void OnPollTimer(object state) { }
        /// <summary>
        /// FIFO of TouchPacket values, created in the static constructor. The timer callback runs
        /// on a pool thread, so this is state shared across threads.
        /// </summary>
        private static System.Collections.Generic.Queue<TouchPacket> pendingPackets;
        /// <summary>
        /// Maps a long key to the TouchPacket currently tracked for it. A duplicate key passed to
        /// Add throws, while the indexer overwrites the existing entry.
        /// </summary>
        private static System.Collections.Generic.Dictionary<long, TouchPacket> activePackets;
        /// <summary>
        /// Delegate wrapping OnInteractionOutput. A delegate handed to native code must stay
        /// reachable for as long as it is registered, and this static field provides that
        /// reference.
        /// </summary>
        private static object outputCallback;
        /// <summary>
        /// Signature matches the ninput output callback: client data pointer first, then a pointer
        /// to the native output record.
        /// </summary>
        private static void OnInteractionOutput(nint clientData, nint output) { }
        private static object syncRoot;
        internal static void ReleaseHandle(nint handle) { }
        internal static int GetFlags(nint handle) { return 0; }
        internal static bool TryGetState(nint handle, StateQuery query) { return true; }
        internal static int GetState(nint handle) { return 0; }
        internal static int GetCount(nint handle) { return 0; }
        internal static int GetIndex(nint handle) { return 0; }
        internal static int GetLength(nint handle) { return 0; }
        internal static int GetStatus(nint handle) { return 0; }
        internal static bool IsActive(nint handle) { return true; }
        internal static bool IsVisible(nint handle) { return true; }
        internal static string GetName(nint handle) { return null; }
        internal static bool IsSupportedPlatform() { return true; }
        internal static void ResetState() { }

        /// <summary>
        /// Creates a Unicode information context for querying device attributes without drawing.
        /// The returned handle must be released with DeleteDC, and a zero return means failure.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "CreateICW", CharSet = CharSet.Unicode,
            ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern nint CreateICW(string p0, nint p1, nint p2, nint p3);

        /// <summary>
        /// Releases a context from CreateICW. After this call the handle is invalid and must not be
        /// passed to GetDeviceCaps.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteDC", SetLastError = false, CharSet = CharSet.Ansi,
            ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool DeleteDC(nint p0);

        /// <summary>
        /// Reads one device capability, selected by the index in p1, from a context handle.
        /// SetLastError is false, so GetLastWin32Error does not report failures from this call.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "GetDeviceCaps", SetLastError = false, CharSet = CharSet.Ansi,
            ExactSpelling = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern int GetDeviceCaps(nint p0, int p1);

        internal struct FlagsValue
        {
            public int Flags;
        }

        internal struct UnionPayload
        {
            public CrossSlideFlags Data;
        }

        /// <summary>
        /// Explicit layout mirrors the native interaction-output record: five 4-byte fields at
        /// offsets 0 through 16, then a union at offset 20. The marshalled size is 20 plus the
        /// largest of the three overlapping members.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        internal struct PointerUnion
        {
            /// <summary>
            /// The first field identifies the kind of interaction. It decides which of the
            /// overlapping members at offset 20 holds meaningful data.
            /// </summary>
            [FieldOffset(0)]
            public InteractionId ValueType;
            [FieldOffset(4)]
            public InteractionFlags Padding;
            [FieldOffset(8)]
            public PointerInputType Kind;
            [FieldOffset(12)]
            public float ScaleX;
            [FieldOffset(16)]
            public float ScaleY;
            /// <summary>
            /// Inertia, Reserved and Payload share offset 20, so writing any one of them overwrites
            /// the others. Read only the member that matches ValueType.
            /// </summary>
            [FieldOffset(20), MarshalAs(UnmanagedType.Struct)]
            public InertiaState Inertia;
            [FieldOffset(20), MarshalAs(UnmanagedType.Struct)]
            public FlagsValue Reserved;
            [FieldOffset(20), MarshalAs(UnmanagedType.Struct)]
            public UnionPayload Payload;
        }

        /// <summary>
        /// Two 32-bit ints in sequential order, matching the native POINT layout, so it can be
        /// embedded directly in the marshalled structs below.
        /// </summary>
        internal struct ScreenPoint
        {
            public int X;
            public int Y;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ScreenPoint(int x, int y) { X = 0; Y = 0; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ScreenPoint(Point point) { X = 0; Y = 0; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void CopyTo(ref Point point) { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void FromPoint(Point point)
            {
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void Assign(ScreenPoint other) { }
        }

        /// <summary>
        /// Four ints in Left, Top, Right, Bottom order, matching the native RECT layout. Width and
        /// height derive from the edges rather than being stored.
        /// </summary>
        internal struct BoundsRect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BoundsRect(Rectangle rectangle) { Left = 0; Top = 0; Right = 0; Bottom = 0; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public BoundsRect(int left, int top, int right, int bottom) { Left = 0; Top = 0; Right = 0; Bottom = 0; }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public int GetWidth()
            {
                return 0;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public int GetHeight()
            {
                return 0;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SetLocation(int x, int y) { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SetBounds(int left, int top, int right, int bottom) { }

            [MethodImpl(MethodImplOptions.NoInlining)]
            public void SetSize(int width, int height)
            {
            }
        }

        /// <summary>
        /// Mirrors the native touch record, whose layout starts with the common pointer record.
        /// Sequential layout means field order is the native order, so reordering, adding or
        /// removing fields breaks GetPointerTouchInfo and InjectTouchInput.
        /// </summary>
        internal struct TouchInfo
        {
            [MarshalAs(UnmanagedType.Struct)]
            public NativeMethods.PointerInfo PointerInfo;
            public NativeMethods.TouchFlagKinds TouchFlags;
            public NativeMethods.TouchMaskKinds TouchMask;
            [MarshalAs(UnmanagedType.Struct)]
            public NativeMethods.BoundsRect ContactArea;
            [MarshalAs(UnmanagedType.Struct)]
            public NativeMethods.BoundsRect ContactBounds;
            public uint Orientation;
            public uint Pressure;
        }

        /// <summary>
        /// Pen counterpart of TouchInfo. It also begins with the common pointer record, followed by
        /// pen flags, a validity mask, pressure, rotation and the two tilt angles, in native order.
        /// </summary>
        internal struct PenInfo
        {
            [MarshalAs(UnmanagedType.Struct)]
            public NativeMethods.PointerInfo Pointer;
            public NativeMethods.PenFlagKinds PenFlags;
            public NativeMethods.PenMaskKinds PenMask;
            public uint Pressure;
            public uint Rotation;
            public int TiltX;
            public int TiltY;
        }

        /// <summary>
        /// Passed by ref to GetCursorInfo, which fills it in. Its field order must stay as shown
        /// because the struct is marshalled by layout.
        /// </summary>
        internal struct ConfigHeader
        {
            /// <summary>
            /// Must be set to StructSize before calling GetCursorInfo, or the call fails.
            /// </summary>
            public int Size;
            public NativeMethods.CursorState Origin;
            public nint Handle;
            [MarshalAs(UnmanagedType.Struct)]
            public NativeMethods.ScreenPoint OriginPoint;
        }

        /// <summary>
        /// Common pointer record filled by the GetPointer* functions and consumed by the
        /// interaction-context processing calls. Every field is marshalled positionally, so its
        /// order and widths must match the native record exactly.
        /// </summary>
        internal struct PointerInfo
        {
            public PointerInputType PointerType;
            public int PointerId;
            public int FrameId;
            public PointerFlagKinds PointerFlags;
            public nint SourceDevice;
            public nint TargetWindow;
            [MarshalAs(UnmanagedType.Struct)]
            public ScreenPoint PixelLocation;
            [MarshalAs(UnmanagedType.Struct)]
            public ScreenPoint HimetricLocation;
            [MarshalAs(UnmanagedType.Struct)]
            public ScreenPoint PixelLocationRaw;
            [MarshalAs(UnmanagedType.Struct)]
            public ScreenPoint HimetricLocationRaw;
            public uint PerformanceCount;
            public uint StartTime;
            public uint EndTime;
            public PointerButtonChange ButtonState;
            public long Timestamp;
            public int ButtonFlags;
        }

        /// <summary>
        /// Wide-character system parameter call. The nint third argument lets callers pass any
        /// buffer or a plain value. On a false return, read the error with
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SystemParametersInfoW", ExactSpelling = true, CharSet = CharSet.Unicode, SetLastError = true,
            CallingConvention = CallingConvention.StdCall)]
        internal static extern bool SystemParametersInfoW(int p0, int p1, nint p2, int p3);

        /// <summary>
        /// p3 is in/out: on input it gives the buffer size, and on return it holds the size
        /// written. p4 reports whether the setting is set on the window itself or inherited.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetWindowFeedbackSetting", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetWindowFeedbackSetting(nint p0, FeedbackType p1, int p2, ref int p3, out int p4);

        /// <summary>
        /// Applies a feedback setting to a window, with the value passed by ref.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SetWindowFeedbackSetting", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool SetWindowFeedbackSetting(nint p0, FeedbackType p1, int p2, int p3, ref int p4);

        /// <summary>
        /// Same entry point with an nint value argument, so a zero pointer can be passed, which
        /// clears the setting back to its default.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "SetWindowFeedbackSetting", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool SetWindowFeedbackSetting(nint p0, FeedbackType p1, int p2, int p3, nint p4);

        /// <summary>
        /// ConfigHeader.Size must equal StructSize before the call.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetCursorInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetCursorInfo(ref ConfigHeader p0);

        /// <summary>
        /// Starts panning feedback for a window. UpdatePanningFeedback and EndPanningFeedback are
        /// meant to follow it on the same handle.
        /// </summary>
        [DllImport("uxtheme.dll", EntryPoint = "BeginPanningFeedback", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool BeginPanningFeedback(nint p0);

        [DllImport("uxtheme.dll", EntryPoint = "UpdatePanningFeedback", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool UpdatePanningFeedback(nint p0, int p1, int p2, bool p3);

        [DllImport("uxtheme.dll", EntryPoint = "EndPanningFeedback", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool EndPanningFeedback(nint p0, bool p1);

        /// <summary>
        /// Must succeed before InjectTouchInput. p0 sets the maximum number of simultaneous
        /// contacts that can later be injected.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "InitializeTouchInjection", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool InitializeTouchInjection(int p0, TouchFeedbackMode p1);

        /// <summary>
        /// p0 is the number of entries in p1 and must not exceed the array length or the count
        /// given to InitializeTouchInjection. Each element is marshalled as a native touch record.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "InjectTouchInput", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool InjectTouchInput(int p0, [In, MarshalAs(UnmanagedType.LPArray)] TouchInfo[] p1);

        /// <summary>
        /// One key/value pair of an interaction configuration array. The arrays are passed to
        /// Set/GetInteractionConfigurationInteractionContext along with their element count.
        /// </summary>
        internal struct ConfigEntry
        {
            public InteractionId Key;
            public InteractionConfigurationFlags Value;

            [MethodImpl(MethodImplOptions.NoInlining)]
            public ConfigEntry(InteractionId key, InteractionConfigurationFlags value)
            {
                Key = default(InteractionId); Value = default(InteractionConfigurationFlags);
            }
        }

        internal struct InertiaValues
        {
            public float Deceleration;
            public float Spread;
            public float Scale;
            public float Friction;
            public float Velocity;
        }

        internal struct PanValues
        {
            public float MinX;
            public float MinY;
            public float MaxX;
            public float MaxY;
        }

        /// <summary>
        /// Payload for inertia-style output, overlaid at offset 20 of PointerUnion. Its size, which
        /// depends on these nested structs and the trailing flags, contributes to that union's
        /// size.
        /// </summary>
        internal struct InertiaState
        {
            [MarshalAs(UnmanagedType.Struct)]
            public InertiaValues Translation;
            [MarshalAs(UnmanagedType.Struct)]
            public InertiaValues Velocity;
            [MarshalAs(UnmanagedType.Struct)]
            public PanValues PanBounds;
            public RailsState InertiaFlags;
        }

        /// <summary>
        /// One threshold entry. SetCrossSlideParametersInteractionContext takes an array of these
        /// plus its count.
        /// </summary>
        internal struct CrossSlideParam
        {
            public CrossSlideThresholdKind ThresholdKind;
            public float Threshold;
        }

        /// <summary>
        /// Reports the input type of a pointer id. A false return means the id is not currently
        /// known; read the error with Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetPointerType", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerType(int p0, out PointerInputType p1);

        [DllImport("User32.dll", EntryPoint = "GetPointerInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerInfo(int p0, ref PointerInfo p1);

        /// <summary>
        /// p1 is in/out: on input it is the capacity of p2, on output the number of history
        /// entries. If the array is too small the call fails and reports the needed count in p1.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetPointerInfoHistory", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerInfoHistory(
            int p0, ref int p1, [In, Out, MarshalAs(UnmanagedType.LPArray)] PointerInfo[] p2);

        /// <summary>
        /// Raw-buffer overload. Passing a zero pointer with p1 = 0 is the usual way to ask for the
        /// entry count before allocating an array.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetPointerInfoHistory", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerInfoHistory(int p0, ref int p1, nint p2);

        /// <summary>
        /// Reads all pointers in the same frame as p0. p1 is the in/out pointer count, which the
        /// array must cover.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetPointerFrameInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerFrameInfo(
            int p0, ref int p1, [In, Out, MarshalAs(UnmanagedType.LPArray)] PointerInfo[] p2);

        [DllImport("User32.dll", EntryPoint = "GetPointerFrameInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerFrameInfo(int p0, ref int p1, nint p2);

        /// <summary>
        /// p1 is the history entry count and p2 the pointer count. The buffer must hold their
        /// product; for example, 3 entries of 2 pointers need 6 PointerInfo elements.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetPointerFrameInfoHistory", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerFrameInfoHistory(
            int p0, ref int p1, ref int p2, [In, Out, MarshalAs(UnmanagedType.LPArray)] PointerInfo[] p3);

        [DllImport("User32.dll", EntryPoint = "GetPointerFrameInfoHistory", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerFrameInfoHistory(int p0, ref int p1, ref int p2, nint p3);

        [DllImport("User32.dll", EntryPoint = "GetPointerTouchInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerTouchInfo(int p0, ref TouchInfo p1);

        [DllImport("User32.dll", EntryPoint = "GetPointerFrameTouchInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerFrameTouchInfo(
            int p0, ref int p1, [In, Out, MarshalAs(UnmanagedType.LPArray)] TouchInfo[] p2);

        [DllImport("User32.dll", EntryPoint = "GetPointerFrameTouchInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerFrameTouchInfo(int p0, ref int p1, nint p2);

        /// <summary>
        /// Reads pen-specific data for one pointer id into a single PenInfo. The following
        /// declaration is the frame-wide array form of the same data.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetPointerPenInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerPenInfo(int p0, ref PenInfo p1); [DllImport("User32.dll", EntryPoint = "GetPointerFramePenInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerFramePenInfo(
            int p0, ref int p1, [In, Out, MarshalAs(UnmanagedType.LPArray)] PenInfo[] p2);

        /// <summary>
        /// Raw-buffer overload of the frame-wide pen read, used to query the count with a zero
        /// pointer before allocating.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "GetPointerFramePenInfo", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool GetPointerFramePenInfo(int p0, ref int p1, nint p2);

        [DllImport("User32.dll", EntryPoint = "SkipPointerFrameMessages", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool SkipPointerFrameMessages(int p0);

        /// <summary>
        /// Switches whether the mouse is reported through the pointer APIs. IsMouseInPointerEnabled
        /// reads the resulting state back.
        /// </summary>
        [DllImport("User32.dll", EntryPoint = "EnableMouseInPointer", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        internal static extern bool EnableMouseInPointer([In, MarshalAs(UnmanagedType.Bool)] bool p0);

        [DllImport("User32.dll", EntryPoint = "IsMouseInPointerEnabled", CallingConvention = CallingConvention.StdCall)]
        internal static extern bool IsMouseInPointerEnabled();

        /// <summary>
        /// Creates a context handle via the out parameter. Every other ninput call here takes that
        /// handle as its first argument, and it must finally be released with
        /// DestroyInteractionContext.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "CreateInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        private static extern void CreateInteractionContext(out nint p0);

        [DllImport("ninput.dll", EntryPoint = "DestroyInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        private static extern void DestroyInteractionContext(nint p0);

        /// <summary>
        /// Registers the native callback pointer (p1) and client data (p2) that are handed back on
        /// each output. The delegate behind p1 must stay reachable while it is registered.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "RegisterOutputCallbackInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        private static extern void RegisterOutputCallbackInteractionContext(nint p0, nint p1, nint p2);

        /// <summary>
        /// p1 is the number of entries in p2 to apply.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "SetInteractionConfigurationInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void SetInteractionConfigurationInteractionContext(
            nint p0, int p1, [In, MarshalAs(UnmanagedType.LPArray)] ConfigEntry[] p2);

        [DllImport("ninput.dll", EntryPoint = "GetInteractionConfigurationInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void GetInteractionConfigurationInteractionContext(
            nint p0, int p1, [In, Out, MarshalAs(UnmanagedType.LPArray)] ConfigEntry[] p2);

        /// <summary>
        /// Property values cross as int, so boolean properties travel as 0 or 1.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "SetPropertyInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void SetPropertyInteractionContext(nint p0, InteractionContextProperty p1, int p2);

        [DllImport("ninput.dll", EntryPoint = "GetPropertyInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void GetPropertyInteractionContext(nint p0, InteractionContextProperty p1, out int p2);

        [DllImport("ninput.dll", EntryPoint = "SetInertiaParameterInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void SetInertiaParameterInteractionContext(nint p0, InertiaParameter p1, float p2);

        [DllImport("ninput.dll", EntryPoint = "GetInertiaParameterInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void GetInertiaParameterInteractionContext(nint p0, InertiaParameter p1, out float p2);

        [DllImport("ninput.dll", EntryPoint = "SetCrossSlideParametersInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void SetCrossSlideParametersInteractionContext(nint p0, int p1, [In, MarshalAs(UnmanagedType.LPArray)] CrossSlideParam[] p2);

        [DllImport("ninput.dll", EntryPoint = "GetCrossSlideParameterInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void GetCrossSlideParameterInteractionContext(nint p0, CrossSlideThresholdKind p1, out float p2);

        [DllImport("ninput.dll", EntryPoint = "SetMouseWheelParameterInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void SetMouseWheelParameterInteractionContext(nint p0, MouseWheelParameter p1, float p2);

        [DllImport("ninput.dll", EntryPoint = "GetMouseWheelParameterInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void GetMouseWheelParameterInteractionContext(nint p0, MouseWheelParameter p1, out float p2);

        [DllImport("ninput.dll", EntryPoint = "ResetInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void ResetInteractionContext(nint p0);

        /// <summary>
        /// p1 is a reserved pointer slot passed through as nint; the context state comes back in
        /// p2.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "GetStateInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void GetStateInteractionContext(nint p0, nint p1, out InteractionContextState p2);

        /// <summary>
        /// Adds a pointer id to the context before its frames are processed.
        /// RemovePointerInteractionContext undoes it.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "AddPointerInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void AddPointerInteractionContext(nint p0, int p1);

        [DllImport("ninput.dll", EntryPoint = "RemovePointerInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void RemovePointerInteractionContext(nint p0, int p1);

        /// <summary>
        /// Without PreserveSig = false, the HRESULT comes back as an int instead of throwing, so
        /// the caller must check it. p1 is the entry count and p2 the pointer count, and p3 must
        /// hold their product.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "ProcessPointerFramesInteractionContext", CallingConvention = CallingConvention.StdCall)]
        internal static extern int ProcessPointerFramesInteractionContext(
            nint p0, int p1, int p2, [In, MarshalAs(UnmanagedType.LPArray)] PointerInfo[] p3);

        /// <summary>
        /// Queues packets for later processing instead of handling them now. The queued packets are
        /// handled by ProcessBufferedPacketsInteractionContext.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "BufferPointerPacketsInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void BufferPointerPacketsInteractionContext(
            nint p0, int p1, [In, MarshalAs(UnmanagedType.LPArray)] PointerInfo[] p2);

        /// <summary>
        /// Processes whatever BufferPointerPacketsInteractionContext queued. Like the frame
        /// processor, it returns the HRESULT as an int rather than throwing.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "ProcessBufferedPacketsInteractionContext", CallingConvention = CallingConvention.StdCall)]
        internal static extern int ProcessBufferedPacketsInteractionContext(nint p0);

        /// <summary>
        /// Advances inertia by one step. It is called repeatedly, typically from a timer, while
        /// inertia output is still being produced.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "ProcessInertiaInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void ProcessInertiaInteractionContext(nint p0);

        /// <summary>
        /// Ends the current interaction on the context, including any running inertia.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "StopInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void StopInteractionContext(nint p0);

        /// <summary>
        /// Sets the pivot point used for rotation: p1 and p2 give its position and p3 its radius.
        /// </summary>
        [DllImport("ninput.dll", EntryPoint = "SetPivotInteractionContext", PreserveSig = false, CallingConvention = CallingConvention.StdCall)]
        internal static extern void SetPivotInteractionContext(nint p0, float p1, float p2, float p3);
    }
}
