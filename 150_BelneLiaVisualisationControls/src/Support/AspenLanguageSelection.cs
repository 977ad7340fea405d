/*
 * Enumerates language choices; None is 0, English 1, and each later member counts on, so French is
 * 2.
 */
using System.Windows.Markup;

namespace BelneLia.Visualisation.Controls.Support
{
    public enum AspenLanguageSelection
    {
        None = 0,

        English = 1,

        French,

        Italian,

        German,

        Spanish,

        Japanese,

        Korean,

        Russian,

        ChineseSimplified,

        PortugueseBrazilian
    }
}
