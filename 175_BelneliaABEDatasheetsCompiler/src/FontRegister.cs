/*
 * Holds three shared static string-to-int dictionaries, each null until something assigns it.
 */
using System.Collections.Generic;

internal class FontRegister
{
    internal static Dictionary<string, int> FirstRegister;
    internal static Dictionary<string, int> SecondRegister;
    internal static Dictionary<string, int> ThirdRegister;
}
