/*
 * Pairs code text with a display kind; the Type setter also caches a brush string, which the
 * read-only TypeString returns, so it follows the last Type assignment.
 */
namespace MvcApplication1.Models
{
    public enum DisplayType
    {
        Default,
        JsScript
    }

    public class DisplayData
    {
        private DisplayType _type;
        private string _typeString;

        public string DisplayCode { get; set; }
        public DisplayType Type
        {
            get { return _type; }
            set
            {
                _type = value;
                // Values outside the two named cases, such as a cast integer, leave the previously
                // cached brush string unchanged.
                switch (value)
                {
                    case DisplayType.JsScript:
                        _typeString = "brush: js";
                        break;
                    case DisplayType.Default:
                        _typeString = null;
                        break;
                }
            }
        }
        public string TypeString
        {
            get
            {
                return _typeString;
            }
        }
    }
}
