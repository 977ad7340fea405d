/*
 * Binds the Conver form to MMRadfrac_Conver_ViewModel and exposes it to COM under its ProgId. One
 * suppression covers the literal tabConver header.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "BelneLia.LanroVex.MMForms.Blocks.Radfrac.Views.MMRadfrac_Conver.tabConver.set_Header(System.String)", Justification = "Tab header string are set in XAML and can be ignored for LP")]
    [ProgId("MMRadfrac.MMRadfrac_Conver")]
    public partial class MMRadfrac_Conver
    {
        public MMRadfrac_Conver()
        {
            // The view model type is assigned before InitializeComponent, so it is in place before
            // any components are created.
            ViewModelType = typeof(MMRadfrac_Conver_ViewModel);
            InitializeComponent();
        }
    }
}
