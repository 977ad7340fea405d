/*
 * Contract with a single action, ResetMMFields, which takes no arguments and returns nothing.
 */
namespace BelneLia.LanroVex.MMControls
{
    using System.Windows;
    using System.Windows.Controls;
    using Adb = BelneLia.Adb.Interfaces;
    using BelneLia.CydaRa;

    public interface IMMScrollAreaActions
    {
        void ResetMMFields();
    }
}
