namespace MISANO
{
    /// <summary>Product mode of VODM133380.ProductMode.</summary>
    public enum VODM682151
    {
        VODM756482
    }

    /// <summary>Work mode of VODM133380.WorkMode.</summary>
    public enum VODM997306
    {
        VODM673248
    }
}
