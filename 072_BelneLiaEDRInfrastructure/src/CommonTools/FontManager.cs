/*
 * Maps a control's ControlStatus to the font style and weight used for its text, and keeps a
 * matching string name for each font value.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
namespace BelneLia.EDR.Infrastructure.CommonTools
{
    public class FontManager
    {
        public static string STYLE_DEFAULT_TEXT_NAME = @"FontStyles.Italic";
        public static string STYLE_NORMAL_TEXT_NAME = @"FontStyles.Normal";

        public static FontStyle STYLE_DEFAULT_TEXT = FontStyles.Italic;
        public static FontStyle STYLE_NORMAL_TEXT = FontStyles.Normal;

        public static string WEIGHT_NORMAL_TEXT_NAME = @"FontWeights.Normal";
        public static string WEIGHT_USERENTERED_TEXT_NAME = @"FontWeights.Bold";

        public static FontWeight WEIGHT_NORMAL_TEXT = FontWeights.Normal;
        public static FontWeight WEIGHT_USERENTERED_TEXT = FontWeights.Bold;

        public static FontStyle GetFontStyle(ControlStatus cStatus)
        {
            // Only Default is italic. For example, UserEntered gets a normal style but a bold
            // weight.
            if (cStatus == ControlStatus.Default)
            {
                return STYLE_DEFAULT_TEXT;
            }
            return STYLE_NORMAL_TEXT;
        }

        public static FontWeight GetFontWeight(ControlStatus cStatus)
        {
            // Calculated values get the same bold weight as user-entered ones; Default and every
            // other status stay normal weight.
            if (cStatus == ControlStatus.UserEntered || cStatus == ControlStatus.Calculated)
            {
                return WEIGHT_USERENTERED_TEXT;
            }
            return WEIGHT_NORMAL_TEXT;
        }
    }
}
