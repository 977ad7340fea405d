/*
 * Binds the option tab's fields to entries under the Input branch of the main data tree. Each
 * read-only property returns GetValue for a static CxvPropertyDeclaration that is registered under
 * the property's own name and carries a DataPath starting at @main. Four properties are plain
 * variables. Two more are exposed as strings shown in sentence case, and one of those is enabled
 * by a logical test.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_TraSiz_Option_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each registration repeats the property name as a string together with the owning type,
        /// so a rename has to change both. The numeric suffixes do not follow path order: 0 reads
        /// TS_FLOOD_FAC, 1 reads TS_SYSFAC, 2 reads TS_MIN_DCA and 6 reads TS_OVER_DSGN.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_0_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_0_var1", typeof(MMRadfrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TS_FLOOD_FAC.@id" });
        public object lbtuSCDUTYu_0_var1 { get { return GetValue(lbtuSCDUTYu_0_var1_Property); } }
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_2_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_2_var1", typeof(MMRadfrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TS_MIN_DCA.@id" });
        public object lbtuSCDUTYu_2_var1 { get { return GetValue(lbtuSCDUTYu_2_var1_Property); } }
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_1_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_1_var1", typeof(MMRadfrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TS_SYSFAC.@id" });
        public object lbtuSCDUTYu_1_var1 { get { return GetValue(lbtuSCDUTYu_1_var1_Property); } }
        public static readonly CxvPropertyDeclaration lbtuSCDUTYu_6_var1_Property = CxvPropertyDeclaration.Register("lbtuSCDUTYu_6_var1", typeof(MMRadfrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.TS_OVER_DSGN.@id" });
        public object lbtuSCDUTYu_6_var1 { get { return GetValue(lbtuSCDUTYu_6_var1_Property); } }
        /// <summary>
        /// This field is exposed as a sentence-case string. Whether it is enabled depends on a
        /// CxvLogicalTest of the GETSFLDMETH entry under the CC Nodes branch, not on this field's
        /// own value.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTS_Flood_Met_display_Property = CxvPropertyDeclaration.Register("txtTS_Flood_Met_display", typeof(MMRadfrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.TS_FLOOD_MET.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.GETSFLDMETH.@id" }, DisplayedCase = CxsDisplayedCase.Sentence });
        public object txtTS_Flood_Met_display { get { return GetValue(txtTS_Flood_Met_display_Property); } }
        /// <summary>
        /// Unlike the other paths in this class, this one ends at NUTTER_CORR with no trailing
        /// .@id. It also has no enable condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtTS_Float_Met_display_Property = CxvPropertyDeclaration.Register("txtTS_Float_Met_display", typeof(MMRadfrac_TraSiz_Option_ViewModel), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.NUTTER_CORR", DisplayedCase = CxsDisplayedCase.Sentence });
        public object txtTS_Float_Met_display { get { return GetValue(txtTS_Float_Met_display_Property); } }
    }
}
