/*
 * Sets up a container of three tabs for profile data, together with the values that mark each
 * tab's state. Four values are read from nodes under @main.CC Nodes: DEFINE, DATA, INCOND and
 * FEED. The tab items refer back to them by property name with an @ prefix. The first two tabs
 * each depend on one node, while the third lists FEED as complete and INCOND as entered. The page
 * class derives from MMTabTemplate and sets its view model type before loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Threading;
using BelneLia.LanroVex.Localization;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Data_Set
{
    public class MMDataSet_ProfileData_ViewModel : MMTabPageViewModel
    {

		/// <summary>
		/// The segment CC Nodes includes a space as written. The four paths differ only in their
		/// last node.
		/// </summary>
		public static readonly CxvPropertyDeclaration define_Property = CxvPropertyDeclaration.Register("define", typeof(MMDataSet_ProfileData_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.DEFINE"
			}
		);

		public static readonly CxvPropertyDeclaration data_Property = CxvPropertyDeclaration.Register("data", typeof(MMDataSet_ProfileData_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.DATA"
			}
		);

		public static readonly CxvPropertyDeclaration incond_Property = CxvPropertyDeclaration.Register("incond", typeof(MMDataSet_ProfileData_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.INCOND"
			}
		);

		public static readonly CxvPropertyDeclaration feed_Property = CxvPropertyDeclaration.Register("feed", typeof(MMDataSet_ProfileData_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.CC Nodes.FEED"
			}
		);

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMDataSet_ProfileData_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = 
				{
					"@define"
				}
			}
		);

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMDataSet_ProfileData_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = 
				{
					"@data"
				}
			}
		);

		/// <summary>
		/// This is the only tab with two sources: FEED sits in CompleteDataPaths and INCOND in
		/// EnteredDataPaths, so it tracks two nodes in different lists.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMDataSet_ProfileData_ViewModel),
			new CxvTabItemProperty
			{
				CompleteDataPaths = 
				{
					"@feed"
				},
				EnteredDataPaths = 
				{
					"@incond"
				}
			}
		);

		/// <summary>
		/// These getters only read through GetValue; none of them has a setter.
		/// </summary>
		public object define {
			get {
				return this.GetValue(define_Property);
			}
		}
		public object data {
			get {
				return this.GetValue(data_Property);
			}
		}
		public object incond {
			get {
				return this.GetValue(incond_Property);
			}
		}
		public object feed {
			get {
				return this.GetValue(feed_Property);
			}
		}
		public object tab0_var {
			get {
				return this.GetValue(tab0_var_Property);
			}
		}
		public object tab1_var {
			get {
				return this.GetValue(tab1_var_Property);
			}
		}
		public object tab2_var {
			get {
				return this.GetValue(tab2_var_Property);
			}
		}
	}
    /// <summary>
    /// Interaction logic for MMDataSet_ProfileData.xaml
    /// </summary>
    [ProgId("MMDataSet.MMDataSet_ProfileData")]
    public partial class MMDataSet_ProfileData : MMTabTemplate
    {
        public MMDataSet_ProfileData()
        {
            // ViewModelType is set before InitializeComponent, in the same order as the data tab
            // page.
            this.ViewModelType = typeof(MMDataSet_ProfileData_ViewModel);
			this.InitializeComponent();
        }
    }
}
