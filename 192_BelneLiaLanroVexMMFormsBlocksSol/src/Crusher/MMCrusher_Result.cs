/*
 * Declares the crusher result tab view and a view model with one variable, utility usage, read
 * from "@main.Output.UTL_USAGE". A single tab item lists that variable as an accessible path. The
 * tab refers to the variable by its registered name "@utlusage", so the two strings must stay in
 * step.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Baml2006;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    [ProgId("MMCrusher.MMCrusher_Result")]
    public partial class MMCrusher_Result : MMTabTemplate, IComponentConnector
    {
        // View Model type associated to this view
        public MMCrusher_Result()
            : base()
        {
            // As in the other views, the view model type is set before InitializeComponent loads
            // the markup.
            ViewModelType = typeof(MMCrusher_Result_ViewModel);
            this.InitializeComponent();
        }
    }
    public class MMCrusher_Result_ViewModel : MMTabPageViewModel
    {
        #region UTILITY USAGE
        public static readonly CxvPropertyDeclaration utlusage_Property = CxvPropertyDeclaration.Register("utlusage", typeof(MMCrusher_Result_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.UTL_USAGE"
        });
        public object utlusage
        {
            get { return GetValue(utlusage_Property); }
        }
        #endregion
        /// <summary>
        /// The tab lists only an accessible path, with no complete or entered paths.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMCrusher_Result_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@utlusage" }
        });

        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
    }
}
