// VolePaintType: the paint library 007's code is written against (missing from the first commit).
// Enumerations; 007 names none of their members (Success and Smooth are the values the added workspace and text tool use).
namespace VolePaintType
{
    public enum MeasurementUnit
    {
    }

    public enum ResamplingAlgorithm
    {
    }

    public enum ColorPickerClickBehavior
    {
    }

    public enum ShapeDrawType
    {
    }

    public enum TextAlignment
    {
    }

    public enum ZoomBasis
    {
    }

    public enum CommonAction
    {
    }

    public enum HistoryFunctionResult
    {
        Success
    }

    public enum HorizontalSnapEdge
    {
    }

    public enum VerticalSnapEdge
    {
    }
}

namespace VolePaintType.SystemLayer
{
    public enum FontSmoothing
    {
        Smooth
    }
}
