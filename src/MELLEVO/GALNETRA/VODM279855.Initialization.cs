namespace MELLEVO.GALNETRA;
public partial class VODM279855
{
    /// <summary>
    /// Drawing is held back from BeginInit until the matching EndInit, while the designer code
    /// sets the list up.
    /// </summary>
    public void BeginInit() => BeginUpdate();

    public void EndInit() => EndUpdate();
}
