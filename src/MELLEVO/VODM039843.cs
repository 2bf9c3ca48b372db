namespace MELLEVO
{
    public static class VODM039843
    {
        /// <summary>
        /// The stored .docx snippet of a module, or null when there is none. The snippets are
        /// embedded data that the repository does not hold, so there is none for any module.
        /// </summary>
        public static byte[] VODM458427(VODM403899.VODM286282.VODM583688 module)
        {
            return null;
        }
    }
}
