namespace VODM436747
{
    /// <summary>Base of the effects.</summary>
    public abstract class VODM432810
    {
    }
}
