/*
 * Declares a tab-page view model that reads three values by data path and derives two tab-item
 * states from them, plus the tab-template control that uses it. TQCV and ENTTQCV feed the first
 * tab's complete and entered states, and DUTY_HOT feeds the second tab's accessible state. The
 * control sets its view model type and then loads its markup.
 */
using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    public class MMHeatx_TQCurve_ViewModel : MMTabPageViewModel
    {
        #region dependency properties

        public static readonly CxvPropertyDeclaration TQCV_Property = CxvPropertyDeclaration.Register(
              "TQCV", 
              typeof(MMHeatx_TQCurve_ViewModel), 
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.TQCV"
              }
          );

        /// <summary>
        /// Read-only; the value comes from GetValue on the registered declaration, never from a
        /// field.
        /// </summary>
        public object TQCV { get { return GetValue(TQCV_Property); } }

        public static readonly CxvPropertyDeclaration ENTTQCV_Property = CxvPropertyDeclaration.Register(
              "ENTTQCV", 
              typeof(MMHeatx_TQCurve_ViewModel), 
              new CxvVariableProperty()
              {
                  DataPath = "@main.CC Nodes.ENTTQCV"
              }
          );

        public object ENTTQCV { get { return GetValue(ENTTQCV_Property); } }

        public static readonly CxvPropertyDeclaration DUTY_HOT_Property = CxvPropertyDeclaration.Register(
              "DUTY_HOT", 
              typeof(MMHeatx_TQCurve_ViewModel), 
              new CxvVariableProperty()
              {
                  DataPath = "@main.Output.DUTY_HOT"
              }
          );

        public object DUTY_HOT { get { return GetValue(DUTY_HOT_Property); } }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
              "tab0_var", 
              typeof(MMHeatx_TQCurve_ViewModel), 
              new CxvTabItemProperty()
              {
                  CompleteDataPaths = { "@TQCV" } ,
                  EnteredDataPaths = { "@ENTTQCV" }
              }
          );

        public object tab0_var { get { return GetValue(tab0_var_Property); } }

        /// <summary>
        /// Only an accessible path is listed, so this tab's state rests on DUTY_HOT alone.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
              "tab1_var", 
              typeof(MMHeatx_TQCurve_ViewModel), 
              new CxvTabItemProperty()
              {
                  AccessibleDataPaths = { "@DUTY_HOT" }
              }
          );

        public object tab1_var { get { return GetValue(tab1_var_Property); } }

        #endregion
    }

    [ProgId("MMHeatx.MMHeatx_TQCurve")]
    public partial class MMHeatx_TQCurve : MMTabTemplate
    {
        public MMHeatx_TQCurve()
            : base()
        {
            // ViewModelType is assigned ahead of InitializeComponent, so the type is already in
            // place when the XAML markup is loaded.
            this.ViewModelType = typeof(MMHeatx_TQCurve_ViewModel);
            this.InitializeComponent();
        }
    }
}
