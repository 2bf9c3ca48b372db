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

        public static string CsMeText(CsMeLang id)
        {
            switch (id)
            {
                case CsMeLang.MePageHead:
                    return "heading ";
                case CsMeLang.MeRootNodeStyle:
                    return "heading 1";
                case CsMeLang.MeChangedHere:
                    return "The document has unsaved changes.";
                case CsMeLang.MeRootNodeStyleWrong:
                    return "The first heading \"{0}\" has the style {1} instead of Heading 1.";
                case CsMeLang.MeHaveDupPageName:
                    return "The heading \"{0}\" occurs more than once.";
                case CsMeLang.MeLevelJumpWrong:
                    return "The heading \"{0}\" ({1}) skips a level after level {2}.";
                case CsMeLang.MeNoAnyStylePageTop:
                    return "The document has no heading.";
                default:
                    return string.Empty;
            }
        }
    }
}
