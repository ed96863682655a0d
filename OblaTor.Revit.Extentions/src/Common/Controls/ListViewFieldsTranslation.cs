/*
 * Maps a few fixed parameter group names to localized labels when the interface language is not
 * English, passing every other name through unchanged.
 */
using Ac.Mui;
using System.Text;

namespace OblaTor.Revit.Extentions.Common.Controls
{
    public class ListViewFieldsTranslation
    {

        public static string TranslateGroupField(string value)
        {
            if (Localization.Language == "en")
            {                
                return value;
            }

            // Matching is exact and case-sensitive, so "other" or "graphics" falls through to the
            // final return unchanged.
            if (value == "Identity Data")
            {
                return Localization.GetString("labelIdentityData", "Identity Data.");
            }

            if (value == "Other")
            {
                return Localization.GetString("labelOther", "Other.");
            }

            if (value == "Graphics")
            {
                return Localization.GetString("labelGraphics", "Graphics.");
            }

            return value;
        }

    }
}
