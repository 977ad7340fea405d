namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using System.Windows;
    using System.Windows.Controls;
}
