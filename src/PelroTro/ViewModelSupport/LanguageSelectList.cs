/*
 * Provides one shared dictionary that maps three-letter language codes to display names, used when
 * naming a language file. GetInstance creates it on first call, and the private constructor fills
 * twelve entries into a dictionary pre-sized for 20.
 */
namespace PelroTro.ViewModelSupport
{
    using System.Collections.Generic;

    public sealed class LanguageSelectList : Dictionary<string, object>
    {
        private LanguageSelectList() : base(20)
        {
            this.Add("ger", "Deutsch");
            this.Add("eng", "English");
            this.Add("grc", "Greek");
            this.Add("hin", "Hindi");
            this.Add("ndl", "Dutch");
            this.Add("fra", "French");
            this.Add("ita", "Italian");
            this.Add("gsw", "Swiss German");
            this.Add("tur", "Turkish");
            this.Add("tlh", "Klingon");
            this.Add("spa", "Spanish");
            this.Add("swe", "Swedish");
        }

        /// <summary>
        /// Values are typed object, so callers cast them, as ViewLabelsContainer does to string.
        /// </summary>
        private static LanguageSelectList oInstance;

        public static LanguageSelectList GetInstance()
        {
            if (oInstance == null)
            {
                oInstance = new LanguageSelectList();
            }
            return oInstance;
        }
    }
}
