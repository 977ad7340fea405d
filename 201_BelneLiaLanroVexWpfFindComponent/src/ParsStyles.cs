/*
 * Parse style codes: NUMBERS 1, then LETTERS 2, OTHERCHARS 3, FLOAT 4, and ALL 100.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public enum ParsStyles {NUMBERS = 1, LETTERS, OTHERCHARS, FLOAT, ALL = 100};

}
