namespace TorlaTia
{
    public static class StringTranslation
    {
        /// <summary>
        /// The text in the current language, or the text itself where that language has no entry.
        /// </summary>
        public static string GT(string text)
        {
            return Translation.Instance.Get(text);
        }
    }
}
