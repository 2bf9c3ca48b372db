using System;

namespace EVSARA.Menus
{
    /// <summary>The effects menu.</summary>
    public class WorkspaceMainMenu
    {
        /// <summary>
        /// The effect arrives as a Type, not as an instance.
        /// </summary>
        public void RunEffect(Type effectType)
        {
        }
    }
}
