namespace MISANO
{
    /// <summary>Kind of a reported message.</summary>
    public enum MessageKind
    {
        LogError,
        ShowInformation,
        ShowError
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
