namespace MISANO
{
    /// <summary>Kind of a reported message.</summary>
    public enum MessageKind
    {
        VODM749853,
        VODM972921,
        VODM095312
    }

    /// <summary>A message waiting to be reported: source, text, kind and exception step.</summary>
    public class PendingMessage
    {
        public string Source = string.Empty;
        public string Text = string.Empty;
        public MessageKind Kind;
        public int Step;
    }
}
