using System;

namespace VODM435630
{
    /// <summary>Base of the effect configuration tokens.</summary>
    public abstract class VODM535353 : ICloneable
    {
        protected VODM535353()
        {
        }

        protected VODM535353(VODM535353 copyMe)
        {
        }

        public virtual object Clone()
        {
            return MemberwiseClone();
        }
    }
}
