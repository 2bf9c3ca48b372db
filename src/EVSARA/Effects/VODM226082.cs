using VODM435630;
#if TOOLBOX
#endif

namespace EVSARA.Effects
{
    public partial class VODM226082 : VODM535353
    {
        public int Amount
        { get; set; }

        public override object Clone()
        {
            return new VODM226082(this);
        }
    }
}
