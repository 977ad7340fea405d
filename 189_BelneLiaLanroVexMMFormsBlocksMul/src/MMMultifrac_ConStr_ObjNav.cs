/*
 * Binds two tab views to their view models: an object-manager tab template and a result tab page.
 * The result page's view model exposes ten values read from the block's output data. Each view's
 * constructor only records which view-model type it uses and then builds its markup content, and
 * holds no state of its own. The result view model registers one declaration per displayed value
 * and reads it through the base GetValue, so values come from the data path and not from fields in
 * this class.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    [ProgId("MMMultifrac.MMMultifrac_ConStr_ObjMan")]
    public partial class MMMultifrac_ConStr_ObjMan : MMTabTemplate
    {
        /// <summary>
        /// Tab template for the object-manager form; its visual content lives in the markup half of
        /// this partial class.
        /// </summary>
        public MMMultifrac_ConStr_ObjMan()
        {
            // The view-model type is assigned ahead of InitializeComponent, so it is already set
            // while the markup's content is created; reversing the two lines would leave it unset
            // during that step.
            ViewModelType = typeof(MMMultifrac_ConStr_ObjMan_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// Backs the result tab page. Each property here has only a getter and maps one output quantity
    /// to a display slot. The numeric suffixes follow neither the declaration order nor the output
    /// entries.
    /// </summary>
    public class MMMultifrac_ConStr_Result_ViewModel : MMTabPageViewModel
    {
        #region CxViewModel Properties

        public static readonly CxvPropertyDeclaration MMLBUText11_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText11_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.STOP_STG.@id"}
             );

        /// <summary>
        /// Has no backing field: it returns whatever GetValue yields for the matching declaration
        /// above.
        /// </summary>
        public object MMLBUText11_display
        {
            get { return GetValue(MMLBUText11_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText7_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText7_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.DESTINATION.@id"}
             );

        public object MMLBUText7_display
        {
            get { return GetValue(MMLBUText7_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText6_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText6_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.START_STG.@id"}
             );

        public object MMLBUText6_display
        {
            get { return GetValue(MMLBUText6_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText5_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText5_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.SOURCE.@id"}
             );

        public object MMLBUText5_display
        {
            get { return GetValue(MMLBUText5_display_Property); }
        }


        /// <summary>
        /// The remaining declarations repeat the same pattern and differ only in the Output entry:
        /// B_TEMP here, then VFLOW, B_MASSFLOW, LIQ_FLOW, DUTY, B_VFRAC and B_PRES.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText4_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.B_TEMP.@id"}
             );

        public object MMLBUText4_display
        {
            get { return GetValue(MMLBUText4_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText3_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText3_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.VFLOW.@id"}
             );

        public object MMLBUText3_display
        {
            get { return GetValue(MMLBUText3_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText2_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText2_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.B_MASSFLOW.@id"}
             );

        public object MMLBUText2_display
        {
            get { return GetValue(MMLBUText2_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText1_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.LIQ_FLOW.@id"}
             );

        public object MMLBUText1_display
        {
            get { return GetValue(MMLBUText1_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText8_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText8_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.DUTY.@id"}
             );

        public object MMLBUText8_display
        {
            get { return GetValue(MMLBUText8_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText9_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText9_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.B_VFRAC.@id"}
             );

        public object MMLBUText9_display
        {
            get { return GetValue(MMLBUText9_display_Property); }
        }


        public static readonly CxvPropertyDeclaration MMLBUText10_display_Property = CxvPropertyDeclaration.Register(
             "MMLBUText10_display"
            ,typeof(MMMultifrac_ConStr_Result_ViewModel)
            ,new CxvVariableProperty()
            {
            DataPath = "@main.Output.B_PRES.@id"}
             );

        public object MMLBUText10_display
        {
            get { return GetValue(MMLBUText10_display_Property); }
        }

        #endregion //CxViewModel Properties
    }

    [ProgId("MMMultifrac.MMMultifrac_ConStr_Result")]
    public partial class MMMultifrac_ConStr_Result : MMTabPage
    {
        /// <summary>
        /// Result tab page; like the template above, it sets ViewModelType to the result view model
        /// before InitializeComponent, which points it at the ten Output declarations in this file.
        /// </summary>
        public MMMultifrac_ConStr_Result()
        {
            ViewModelType = typeof(MMMultifrac_ConStr_Result_ViewModel);
            InitializeComponent();
        }
    }
}
