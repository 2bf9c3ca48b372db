namespace VODM435630
{
    /// <summary>Base of the effect configuration tokens.</summary>
    public abstract class VODM535353
    {
        public abstract object Clone();
    }
}
