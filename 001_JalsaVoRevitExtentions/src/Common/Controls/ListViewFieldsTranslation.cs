/*
 * Maps three property group names to localized labels and returns every other name unchanged.
 */
using Ac.Mui;

namespace JalsaVo.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // Under English no lookup is done, so even the three known group names come back as
            // given.
            if (Localization.Language == "en")
            {
                return value;
            }
            if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data");
            }
            if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other");
            }
            if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics");
            }
            // Any name other than the three listed falls through untranslated.
            return value;
        }
    }
}
