/*
 * A serializable pair of a code string and the text to display for it, both set after
 * construction.
 */
namespace Mobile.Util.Common.Validation
{
    [System.Serializable]
    public class CodeMessage
    {

        public CodeMessage()
        {
        }

        public string Code
        {
            get;
            set;
        }

        public string DisplayText
        {
            get;
            set;
        }

    }
}
