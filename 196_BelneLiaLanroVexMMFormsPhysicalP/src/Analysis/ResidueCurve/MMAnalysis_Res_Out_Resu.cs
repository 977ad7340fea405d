/*
 * Presents the RESD output as a two-level list. RESDoutp binds to @main.Output.Prop Data.RESD. An
 * outer vector, indexed by y, is based on the children of @RESDoutp.#0. Each outer item holds an
 * inner vector, indexed by z, based on the children of @RESDoutp. The inner template's cell
 * combines both indices to read @RESDoutp.@z.@y, and also reads the z entry itself as an integer.
 * The page class loads its markup once and receives a group box and a scroll area through Connect.
 */
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
	public class MMAnalysis_Res_Out_Resu_ViewModel : MMTabPageViewModel
	{
		public class grdResults_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_ItemTemplate), new CxvVectorProperty
			{
				ItemType = typeof(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate),
				IndexBasis = new CxvChildCountIndexBasis
				{
					DataPath = "@RESDoutp",
					UseChildId = true,
					Name = "z"
				}
			});
			public object inner
			{
				get
				{
					return this.GetValue(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_ItemTemplate.inner_Property);
				}
			}
		}
		public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Reads the element addressed by both indices: first the z child of RESDoutp, then its
			/// y child. It therefore needs both the y from the outer vector and the z from the
			/// inner vector in scope.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@RESDoutp.@z.@y"
			});
			/// <summary>
			/// Reads the z entry itself and exposes it as an Integer.
			/// </summary>
			public static readonly CxvPropertyDeclaration MMTextBox1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@RESDoutp.@z",
				ExposeAs = CxvVariableTypeCode.Integer
			});
			public object MMTextBox4_var1
			{
				get
				{
					return this.GetValue(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate.MMTextBox4_var1_Property);
				}
			}
			public object MMTextBox1_var1
			{
				get
				{
					return this.GetValue(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_ItemTemplate_inner_ItemTemplate.MMTextBox1_var1_Property);
				}
			}
			/// <summary>
			/// Unlike the other members, this builds a new descriptor and CxvVariableData on every
			/// read instead of using a registered declaration. Its path is keyed by the same z
			/// index.
			/// </summary>
			public object MMLBUText_units
			{
				get
				{
					CxvVariableProperty property = new CxvVariableProperty
					{
						DataPath = "@PROPTABoutp.@z.#0"
					};
					return new CxvVariableData(this, property);
				}
			}
		}
		public static readonly CxvPropertyDeclaration RESDoutp_Property = CxvPropertyDeclaration.Register("RESDoutp", typeof(MMAnalysis_Res_Out_Resu_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.RESD"
		});
		public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register("grdResults_GridData", typeof(MMAnalysis_Res_Out_Resu_ViewModel), new CxvVectorProperty
		{
			ItemType = typeof(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis
			{
				DataPath = "@RESDoutp.#0",
				UseChildId = true,
				Name = "y"
			}
		});
		public object RESDoutp
		{
			get
			{
				return this.GetValue(MMAnalysis_Res_Out_Resu_ViewModel.RESDoutp_Property);
			}
		}
		public object grdResults_GridData
		{
			get
			{
				return this.GetValue(MMAnalysis_Res_Out_Resu_ViewModel.grdResults_GridData_Property);
			}
		}
	}
	[ProgId("MMAnalysis_Res.MMAnalysis_Res_Out_Resu")]
	public class MMAnalysis_Res_Out_Resu : MMTabPage, IComponentConnector
	{
		internal MMGroupBox fraResults;
		internal MMScrollAreaMS grdResults;
		private bool _contentLoaded;
		public MMAnalysis_Res_Out_Resu()
		{
			this.ViewModelType = typeof(MMAnalysis_Res_Out_Resu_ViewModel);
			this.InitializeComponent();
		}
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0")]
		public void InitializeComponent()
		{
			if (this._contentLoaded)
			{
				return;
			}
			this._contentLoaded = true;
			Uri resourceLocator = new Uri("/BelneLia.LanroVex.MMForms.PhysicalProperties;component/analysis/residuecurve/mmanalysis_res_out_resu.xaml", UriKind.Relative);
			Application.LoadComponent(this, resourceLocator);
		}
		/// <summary>
		/// Ids 1 and 2 fill fraResults and grdResults; any other id only sets _contentLoaded.
		/// </summary>
		[DebuggerNonUserCode, GeneratedCode("PresentationBuildTasks", "4.0.0.0"), EditorBrowsable(EditorBrowsableState.Never)]
		void IComponentConnector.Connect(int connectionId, object target)
		{
			switch (connectionId)
			{
			case 1:
				this.fraResults = (MMGroupBox)target;
				return;
			case 2:
				this.grdResults = (MMScrollAreaMS)target;
				return;
			default:
				this._contentLoaded = true;
				return;
			}
		}
	}
}
