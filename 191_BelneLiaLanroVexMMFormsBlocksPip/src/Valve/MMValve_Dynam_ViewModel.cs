/*
 * View model for the valve's dynamic tab page. It holds one tab item property, registered with an
 * empty configuration and read back as Object through GetValue.
 */
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Valve
{
    using System;
    using BelneLia.LanroVex.Localization;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    
    class MMValve_Dynam_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMValve_Dynam_ViewModel), new CxvTabItemProperty() { });
        public Object tab0_var { get { return GetValue(tab0_var_Property); } }
    }
}
