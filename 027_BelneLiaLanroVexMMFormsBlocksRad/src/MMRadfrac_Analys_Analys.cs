/*
 * Binds the nested Analys_Analys form to MMRadfrac_Analys_Analys_ViewModel and exposes it to COM
 * under its ProgId. That view model's two boolean properties carry the chkhydanal and chktarget
 * names that the form's check boxes also use. Three suppressions cover the literal strings set on
 * the fraStandard group box header and on the content of both check boxes.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "BelneLia.LanroVex.MMForms.Blocks.Radfrac.Views.MMRadfrac_Analys_Analys.fraStandard.set_Header(System.String)", Justification = "FraStandard group box header is set in XAML, and can be ignored for LP")]
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "BelneLia.LanroVex.MMForms.Blocks.Radfrac.Views.MMRadfrac_Analys_Analys.chktarget.set_Content(System.String)", Justification = "Chktarget check box content is set in XAML, and can be ignored for LP")]
    [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters", MessageId = "BelneLia.LanroVex.MMForms.Blocks.Radfrac.Views.MMRadfrac_Analys_Analys.chkhydanal.set_Content(System.String)", Justification = "Chkhydanal check box content is set in XAML, and can be ignored for LP")]
    [ProgId("MMRadfrac.MMRadfrac_Analys_Analys")]
    public partial class MMRadfrac_Analys_Analys
    {
        public MMRadfrac_Analys_Analys()
        {
            // As in the other forms here, the view model type is assigned before
            // InitializeComponent runs.
            ViewModelType = typeof(MMRadfrac_Analys_Analys_ViewModel);
            InitializeComponent();
        }
    }
}
