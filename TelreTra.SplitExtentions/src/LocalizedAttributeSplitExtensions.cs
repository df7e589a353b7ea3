/*
 * Supplies a DescriptionAttribute whose Description is rebuilt on every read by looking up the
 * constructor's key and wrapping the result in a prefix and postfix.
 */
using System.ComponentModel;

namespace TelreTra.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private string _defaultValue;
        private string _postfix;

        private string _prefix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix,
            string postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey,
            defaultValue, "", "")
        {
        }

        /// <summary>
        /// DescriptionValue holds the key given to the base constructor, not the looked-up text.
        /// </summary>
        public override string Description => _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) +
                                              _postfix;
    }
}
