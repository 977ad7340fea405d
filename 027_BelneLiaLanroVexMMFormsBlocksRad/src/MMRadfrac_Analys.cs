/*
 * Binds the Analys form to MMRadfrac_Analys_ViewModel and exposes it to COM under its ProgId. A
 * suppression covers the literal tabReport header.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "BelneLia.LanroVex.MMForms.Blocks.Radfrac.Views.MMRadfrac_Analys.tabReport.set_Header(System.String)", Justification = "Tab header string are set in XAML and can be ignored for LP")]
    [ProgId("MMRadfrac.MMRadfrac_Analys")]
    public partial class MMRadfrac_Analys
    {
        public MMRadfrac_Analys()
        {
            // ViewModelType is set ahead of InitializeComponent, so the type is already assigned
            // while the components are built.
            ViewModelType = typeof(MMRadfrac_Analys_ViewModel);
            InitializeComponent();
        }
    }
}
