/*
 * Names selectable languages, with None as zero and ten languages numbered one through ten in
 * declaration order.
 */
using System.Windows;
namespace BelneLia.Visualisation.Controls.Support
{
    public enum AspenLanguageSelection
    {
        None = 0X00,
        English = 0X01,
        French = 0X02,
        Italian = 0X03,
        German = 0X04,
        Spanish = 0X05,
        Japanese = 0X06,
        Korean = 0X07,
        Russian = 0X08,
        ChineseSimplified = 0X09,
        PortugueseBrazilian = 0X0A
    }
}
