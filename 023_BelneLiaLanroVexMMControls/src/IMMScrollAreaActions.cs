namespace BelneLia.LanroVex.MMControls
{
    using System.Windows;
    using System.Windows.Controls;
    using AdbBase.MMControls;
    using Adb = BelneLia.Adb.Interfaces;
    using AdbExtensions = BelneLia.LanroVex.MMControls.AdbDataAccessExtensions;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel.Visibility;

    /// <summary>
    /// Lets actions reset the scroll area's fields without depending on the control type.
    /// </summary>
    public interface IMMScrollAreaActions
    {
        void ResetMMFields();
    }
}
