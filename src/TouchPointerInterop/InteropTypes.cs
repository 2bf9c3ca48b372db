namespace TouchPointerInterop
{
    // The pointer, touch, pen and interaction-context kinds NativeMethods' records and calls name. Each keeps the
    // default 4-byte int base that the explicit offsets of NativeMethods.PointerUnion count on; no value is named.
    internal enum InteractionId { }
    internal enum InteractionFlags { }
    internal enum PointerInputType { }
    internal enum PointerFlagKinds { }
    internal enum PointerButtonChange { }
    internal enum FeedbackType { }
    internal enum TouchFeedbackMode { }
    internal enum InteractionConfigurationFlags { }
    internal enum RailsState { }
    internal enum CrossSlideThresholdKind { }
    internal enum CrossSlideFlags { }
    internal enum StateQuery { }
    internal enum InteractionContextProperty { }
    internal enum InertiaParameter { }
    internal enum MouseWheelParameter { }
    internal enum InteractionContextState { }

    internal delegate void InteractionOutputCallback(nint clientData, nint output);

    /// <summary>
    /// A touch packet NativeMethods queues for its timer and keeps by id.
    /// </summary>
    internal class TouchPacket
    {
    }

    internal static partial class NativeMethods
    {
        internal enum TouchMaskKinds { }
        internal enum TouchFlagKinds { }
        internal enum PenFlagKinds { }
        internal enum PenMaskKinds { }
        internal enum CursorState { }
    }
}
