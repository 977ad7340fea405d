using System.Windows;
using setvar = System.Runtime.InteropServices.OptionalAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
}
