using System;

namespace EVSARA.Menus
{
    /// <summary>The effects menu.</summary>
    public class VODM137132
    {
        public void RunEffect(Type effectType)
        {
        }
    }
}
