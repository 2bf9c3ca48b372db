namespace SelranorWincsmebas
{
    /// <summary>Texts of the heading outline and its check.</summary>
    public static class Data
    {
        public enum CsMeLang
        {
            MePageHead,
            MeRootNodeStyle,
            MeChangedHere,
            MeRootNodeStyleWrong,
            MeHaveDupPageName,
            MeLevelJumpWrong,
            MeNoAnyStylePageTop
        }

        /// <summary>
        /// The two style keys are what the outline matches: the lower-case name of the heading styles
        /// before their level digits, and the name of the first level, as documents name them. The
        /// message texts are not in the repository and stay empty.
        /// </summary>
        public static string CsMeText(CsMeLang id)
        {
            switch (id)
            {
                case CsMeLang.MePageHead:
                    return "heading ";
                case CsMeLang.MeRootNodeStyle:
                    return "heading 1";
                default:
                    return string.Empty;
            }
        }
    }
}
