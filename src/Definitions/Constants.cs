namespace Definitions
{
    public static class Constants
    {
        /// <summary>
        /// The site's languages: en is the Turkish site ("tr"), en_Us the English and ar the Arabic one.
        /// </summary>
        public enum CurrentLanguageTextEnum
        {
            en,
            en_Us,
            ar
        }
    }
}
