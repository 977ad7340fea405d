/*
 * Declares a results tab page and its view model, which exposes eight read-only values, each tied
 * by a static declaration to an output data path under the main object. ERR, CALC and SPEC use
 * only a data path, while TYPE and QUAL1 to QUAL4 also set ExposeAs to Char. Each property reads
 * its value through GetValue, and the page constructor assigns the view-model type before
 * InitializeComponent.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public class MMMultifrac_Design_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The registered name string equals the property name it backs, as in every declaration in
        /// this file, and the owner type is this view model.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuERR_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuERR_var1", typeof(MMMultifrac_Design_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.ERR.@id"
            });
        public object lbtuERR_var1 { get { return GetValue(lbtuERR_var1_Property); } }
        public static readonly CxvPropertyDeclaration lbtuCALC_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuCALC_var1", typeof(MMMultifrac_Design_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.CALC.@id"
            });
        public object lbtuCALC_var1 { get { return GetValue(lbtuCALC_var1_Property); } }
        public static readonly CxvPropertyDeclaration lbtuSPEC_var1_Property = CxvPropertyDeclaration.Register(
            "lbtuSPEC_var1", typeof(MMMultifrac_Design_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.SPEC.@id"
            });
        public object lbtuSPEC_var1 { get { return GetValue(lbtuSPEC_var1_Property); } }
        /// <summary>
        /// Unlike the three declarations above, this one sets ExposeAs to CxvVariableTypeCode.Char,
        /// which the ERR, CALC and SPEC declarations leave unset.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtType_TYPE_Property = CxvPropertyDeclaration.Register(
            "txtType_TYPE", typeof(MMMultifrac_Design_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.TYPE.@id",
                ExposeAs = CxvVariableTypeCode.Char
            });
        public object txtType_TYPE { get { return GetValue(txtType_TYPE_Property); } }
        /// <summary>
        /// Names are offset by one: txtQual_3 reads QUAL4, txtQual_2 reads QUAL3, and so on down to
        /// txtQual_0 reading QUAL1, so the control index is the QUAL number minus one.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtQual_3_QUAL4_Property = CxvPropertyDeclaration.Register(
            "txtQual_3_QUAL4", typeof(MMMultifrac_Design_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.QUAL4.@id",
                ExposeAs = CxvVariableTypeCode.Char
            });
        public object txtQual_3_QUAL4 { get { return GetValue(txtQual_3_QUAL4_Property); } }
        public static readonly CxvPropertyDeclaration txtQual_2_QUAL3_Property = CxvPropertyDeclaration.Register(
            "txtQual_2_QUAL3", typeof(MMMultifrac_Design_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.QUAL3.@id",
                ExposeAs = CxvVariableTypeCode.Char
            });
        public object txtQual_2_QUAL3 { get { return GetValue(txtQual_2_QUAL3_Property); } }
        public static readonly CxvPropertyDeclaration txtQual_1_QUAL2_Property = CxvPropertyDeclaration.Register(
            "txtQual_1_QUAL2", typeof(MMMultifrac_Design_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.QUAL2.@id",
                ExposeAs = CxvVariableTypeCode.Char
            });
        public object txtQual_1_QUAL2 { get { return GetValue(txtQual_1_QUAL2_Property); } }
        public static readonly CxvPropertyDeclaration txtQual_0_QUAL1_Property = CxvPropertyDeclaration.Register(
            "txtQual_0_QUAL1", typeof(MMMultifrac_Design_Result_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Output.QUAL1.@id",
                ExposeAs = CxvVariableTypeCode.Char
            });
        /// <summary>
        /// Like every property here it has no setter, and the value is only read through GetValue.
        /// </summary>
        public object txtQual_0_QUAL1 { get { return GetValue(txtQual_0_QUAL1_Property); } }
    }

    /// <summary>
    /// Interaction logic for MMMultifrac_Design_Result.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Design_Result")]  
    public partial class MMMultifrac_Design_Result : MMTabPage
    {
        public MMMultifrac_Design_Result()
        {
           // Assigned before InitializeComponent, as in the options page, so the type is already
           // set when the XAML content is built.
           ViewModelType = typeof(MMMultifrac_Design_Result_ViewModel);
			InitializeComponent();

        }
    }
}
