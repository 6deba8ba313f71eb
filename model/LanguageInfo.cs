/*
 * Keeps per-language text-splitting settings, a flag plus two pattern strings, each stored exactly
 * as given.
 */
namespace model
{
    public class LanguageInfo
    {
        /// <summary>
        /// Members here use capitalized names such as Id, unlike the lowercase id on the other
        /// classes, so code that matches members by exact name must use this casing.
        /// </summary>
        private int _id;
        public int Id
        {
            set { _id=value;}
            get { return _id;}
        }

        private bool _isSpacedLanguage;
        public bool IsSpacedLanguage
        {
            set { _isSpacedLanguage = value; }
            get { return _isSpacedLanguage; }
        }

        /// <summary>
        /// WordSplitPatten and SentSplitPatten are raw strings, null until assigned; nothing here
        /// compiles or checks them.
        /// </summary>
        private string _wordSplitPatten;
        public string WordSplitPatten
        {
            set { _wordSplitPatten = value; }
            get { return _wordSplitPatten; }
        }

        private string _sentSplitPatten;
        public string SentSplitPatten
        {
            set { _sentSplitPatten = value; }
            get { return _sentSplitPatten; }
        }

        private int _exInt;
        public int exInt
        {
            set { _exInt=value;}
            get { return _exInt;}
        }

        private string _exString;
        public string exString
        {
            set { _exString=value;}
            get { return _exString;}
        }
    }
}
