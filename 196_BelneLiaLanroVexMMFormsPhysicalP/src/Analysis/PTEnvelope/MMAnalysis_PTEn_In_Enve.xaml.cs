/*
 * Binds a tab page's controls to values under @main.Input: scalar variables (PINIT, TINIT, REDT,
 * MAXPT), a YES/NO flag (BCURVE), and a grid whose rows pair entries of VFRAC and CVFRAC. Each
 * binding is a static CxvPropertyDeclaration registered against its view model type and read back
 * by a getter that calls GetValue with that declaration. The grid's index basis comes from the
 * children of VFRAC, and each row is an instance of the nested item template, whose paths use @y
 * for the row. The page class names the view model type before loading its XAML.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
	public class MMAnalysis_PTEn_In_Enve_ViewModel
		: MMTabPageViewModel
	{
		public static readonly CxvPropertyDeclaration lbtuPressure_pinit_Property = 
			CxvPropertyDeclaration.Register
			(
				"lbtuPressure_pinit", 
				typeof(MMAnalysis_PTEn_In_Enve_ViewModel),
				new CxvVariableProperty{DataPath="@main.Input.PINIT" }
			);
		/// <summary>
		/// There is no setter, and the value comes back as object.
		/// </summary>
		public object lbtuPressure_pinit
		{
			get
			{
				return GetValue(lbtuPressure_pinit_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText1_tinit_Property = 
			CxvPropertyDeclaration.Register
			(
				"MMLBUText1_tinit", 
				typeof(MMAnalysis_PTEn_In_Enve_ViewModel),
				new CxvVariableProperty{DataPath="@main.Input.TINIT" }
			);
		public object MMLBUText1_tinit
		{
			get
			{
				return GetValue(MMLBUText1_tinit_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMLBUText2_redt_Property = 
			CxvPropertyDeclaration.Register
			(
				"MMLBUText2_redt", 
				typeof(MMAnalysis_PTEn_In_Enve_ViewModel),
				new CxvVariableProperty{DataPath="@main.Input.REDT" }
			);
		public object MMLBUText2_redt
		{
			get
			{
				return GetValue(MMLBUText2_redt_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = 
			CxvPropertyDeclaration.Register
			(
				"MMScrollArea1_GridData", 
				typeof(MMAnalysis_PTEn_In_Enve_ViewModel),
				new CxvVectorProperty
		                   {
		                      ItemType=typeof(MMScrollArea1_GridData_ItemTemplate),
				     	IndexBasis=new CxvChildCountIndexBasis()
				     	{
				     		DataPath="@main.Input.VFRAC",
				     		UseChildId=true,
							Name="y"
				     	,}
				     ,}
			);
		public object MMScrollArea1_GridData
		{
			get
			{
				return GetValue(MMScrollArea1_GridData_Property);
			}
		}
		/// <summary>
		/// The stored value is the text YES or NO, not a boolean.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkDew_BubblePointCurves_curve_Property = 
			CxvPropertyDeclaration.Register
			(
				"chkDew_BubblePointCurves_curve", 
				typeof(MMAnalysis_PTEn_In_Enve_ViewModel),
				new CxvBooleanProperty {DataPath="@main.Input.BCURVE", TrueValue="YES", FalseValue="NO" }
			);
		public object chkDew_BubblePointCurves_curve
		{
			get
			{
				return GetValue(chkDew_BubblePointCurves_curve_Property);
			}
		}
		public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = 
			CxvPropertyDeclaration.Register
			(
				"MMSpinBox1_var1", 
				typeof(MMAnalysis_PTEn_In_Enve_ViewModel),
				new CxvVariableProperty{DataPath="@main.Input.MAXPT" }
			);
		public object MMSpinBox1_var1
		{
			get
			{
				return GetValue(MMSpinBox1_var1_Property);
			}
		}
		public MMAnalysis_PTEn_In_Enve_ViewModel()
		{
		}
		/// <summary>
		/// One instance stands for one grid row, and it resolves its paths through the y index of
		/// the parent's grid declaration.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate
			: MMViewModel
		{
			public static readonly CxvPropertyDeclaration txtVfrac_vfrac_Property = 
				CxvPropertyDeclaration.Register
				(
					"txtVfrac_vfrac", 
					typeof(MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty{DataPath="@main.Input.VFRAC.@y" }
				);
			public object txtVfrac_vfrac
			{
				get
				{
					return GetValue(txtVfrac_vfrac_Property);
				}
			}
			public static readonly CxvPropertyDeclaration txtCVFrac_var1_Property = 
				CxvPropertyDeclaration.Register
				(
					"txtCVFrac_var1", 
					typeof(MMScrollArea1_GridData_ItemTemplate),
					new CxvVariableProperty{DataPath="@main.Input.CVFRAC.@y" }
				);
			public object txtCVFrac_var1
			{
				get
				{
					return GetValue(txtCVFrac_var1_Property);
				}
			}
			public MMScrollArea1_GridData_ItemTemplate()
			{
			}
		}
	}

	/// <summary>
	/// Interaction logic for MMAnalysis_PTEn_In_Enve.xaml
	/// </summary>
	[ProgId("MMAnalysis_PTEn.MMAnalysis_PTEn_In_Enve")]
	public partial class MMAnalysis_PTEn_In_Enve : MMTabPage
	{
		public MMAnalysis_PTEn_In_Enve()
		{
            // The view model type is assigned before InitializeComponent, so it is set by the time
            // the page's markup is loaded.
            ViewModelType = typeof(MMAnalysis_PTEn_In_Enve_ViewModel);

            InitializeComponent();
		}
	}
}
