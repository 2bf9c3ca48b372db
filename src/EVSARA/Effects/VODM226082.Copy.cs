namespace EVSARA.Effects
{
    public partial class VODM226082
    {
        public VODM226082()
        {
        }

        /// <summary>
        /// Copies only Amount, so any field added to this class has to be copied here as well.
        /// </summary>
        protected VODM226082(VODM226082 copyMe)
        {
            Amount = copyMe.Amount;
        }
    }
}
