/*
 * Builds a description attribute whose Description is recomputed on each read by passing the
 * stored key and default value to GetString, then wrapping the result in a prefix and postfix.
 */
using System.ComponentModel;

namespace JalsaVo.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        private readonly string? _defaultValue;
        private readonly string? _prefix;
        private readonly string? _postfix;

        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string? prefix, string? postfix)
            : base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unwrapped.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "", "")
        {
        }

        public override string? Description
        {
            get
            {
                // DescriptionValue holds the key given to the base constructor; a null prefix or
                // postfix concatenates as empty.
                return _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
            }
        }
    }
}
