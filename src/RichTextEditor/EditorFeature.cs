/*
 * Each feature is a distinct bit, so several can be OR-combined into one mask and tested
 * individually.
 */
namespace RichTextEditor
{
    public enum EditorFeature
    {
        SaveAndLoad = 1 << 0,

        FontNameAndSize = 1 << 1,

        BoldUnderlineItalic = 1 << 2,

        Alignment = 1 << 3,

        FontColor = 1 << 4,

        IndentationAndBullets = 1 << 5,

        Insert = 1 << 6,

        Zoom = 1 << 7
    }
}
