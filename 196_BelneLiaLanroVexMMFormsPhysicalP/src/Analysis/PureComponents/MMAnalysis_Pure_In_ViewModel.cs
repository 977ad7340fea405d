/*
 * Declares a tab-page view model whose properties have getters only and read their values through
 * GetValue from static registered declarations, not from fields. Two properties come from named
 * parameters and five are bound to data paths under @main. Four describe tab items whose data path
 * lists refer back to those properties by registered name with an @ prefix. Through those lists,
 * the tab entries are tied to main1, entdiag and accres.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

using Microsoft.Win32;
using BelneLia.CydaRa;
using BelneLia.Engineering.GridControls;
using Infragistics.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PureComponents
{
    public class MMAnalysis_Pure_In_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// The value comes from the parameter named "tpoints" rather than from a data path, and the
		/// getter hands back whatever GetValue resolves, typed only as object.
		/// </summary>
		public static readonly CxvPropertyDeclaration tpoints_Property =
			CxvPropertyDeclaration.Register("tpoints", typeof(MMAnalysis_Pure_In_ViewModel), new CxvParameterProperty { Parameter = "tpoints" });

		public object tpoints
		{
			get
			{
				return GetValue(tpoints_Property);
			}
		}

		public static readonly CxvPropertyDeclaration points_Property =
			CxvPropertyDeclaration.Register("points", typeof(MMAnalysis_Pure_In_ViewModel), new CxvParameterProperty { Parameter = "points" });

		public object points
		{
			get
			{
				return GetValue(points_Property);
			}
		}

		/// <summary>
		/// This is bound to the COMP node under the CC Nodes branch of the main data, like the
		/// other CC Nodes properties below.
		/// </summary>
		public static readonly CxvPropertyDeclaration comp_Property =
			CxvPropertyDeclaration.Register("comp", typeof(MMAnalysis_Pure_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.COMP" });

		public object comp
		{
			get
			{
				return GetValue(comp_Property);
			}
		}

		public static readonly CxvPropertyDeclaration temppres_Property =
			CxvPropertyDeclaration.Register("temppres", typeof(MMAnalysis_Pure_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.TEMPPRES" });

		public object temppres
		{
			get
			{
				return GetValue(temppres_Property);
			}
		}

		public static readonly CxvPropertyDeclaration accres_Property =
			CxvPropertyDeclaration.Register("accres", typeof(MMAnalysis_Pure_In_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.PROPTAB" });

		public object accres
		{
			get
			{
				return GetValue(accres_Property);
			}
		}

		public static readonly CxvPropertyDeclaration entdiag_Property =
			CxvPropertyDeclaration.Register("entdiag", typeof(MMAnalysis_Pure_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTDIAG" });

		public object entdiag
		{
			get
			{
				return GetValue(entdiag_Property);
			}
		}

		public static readonly CxvPropertyDeclaration main1_Property =
			CxvPropertyDeclaration.Register("main1", typeof(MMAnalysis_Pure_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN1" });

		public object main1
		{
			get
			{
				return GetValue(main1_Property);
			}
		}

	    public static readonly CxvPropertyDeclaration tab0_var_Property =
            CxvPropertyDeclaration.Register("tab0_var", typeof(MMAnalysis_Pure_In_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@main1" } });

        public object tab0_var
		{
			get
			{
				return GetValue(tab0_var_Property);
			}
		}

        /// <summary>
        /// This tab uses EnteredDataPaths rather than CompleteDataPaths and is tied to entdiag
        /// instead of main1.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab1_var_Property =
            CxvPropertyDeclaration.Register("tab1_var", typeof(MMAnalysis_Pure_In_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@entdiag" } });

        public object tab1_var
		{
			get
			{
				return GetValue(tab1_var_Property);
			}
		}

        public static readonly CxvPropertyDeclaration tab3_var_Property =
            CxvPropertyDeclaration.Register("tab3_var", typeof(MMAnalysis_Pure_In_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@accres" } });

        public object tab3_var
		{
			get
			{
				return GetValue(tab3_var_Property);
			}
		}

        public static readonly CxvPropertyDeclaration status_var_Property =
            CxvPropertyDeclaration.Register("status_var", typeof(MMAnalysis_Pure_In_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@accres" } });

        public object status_var
		{
			get
			{
				return GetValue(status_var_Property);
			}
		}
	}
}
