// VolePaintType: the paint library 007's code is written against (missing from the first commit).
// Enumerations whose members 007 never names.
namespace VolePaintType
{
    public enum MeasurementUnit
    {
        Pixel,
        Inch,
        Centimeter
    }

    public enum ResamplingAlgorithm
    {
        NearestNeighbor,
        Bilinear
    }

    public enum ColorPickerClickBehavior
    {
        NoToolSwitch,
        SwitchToLastTool
    }

    public enum ShapeDrawType
    {
        Outline,
        Interior,
        Both
    }

    public enum TextAlignment
    {
        Left,
        Center,
        Right
    }

    public enum ZoomBasis
    {
        FitToWindow,
        ScaleFactor
    }

    public enum CommonAction
    {
        New,
        Open,
        Save
    }

    public enum HistoryFunctionResult
    {
        Success,
        Cancelled,
        Error
    }

    public enum HorizontalSnapEdge
    {
        Neither,
        Left,
        Right
    }

    public enum VerticalSnapEdge
    {
        Neither,
        Top,
        Bottom
    }
}

namespace VolePaintType.SystemLayer
{
    public enum FontSmoothing
    {
        Smooth,
        Sharp
    }
}
