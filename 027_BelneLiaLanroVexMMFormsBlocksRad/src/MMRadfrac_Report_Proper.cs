using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.CodeDom.Compiler;
using System.ComponentModel;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
	/// <summary>
	/// Viewmodel class of MMRadfrac_Report_Proper.
	/// </summary>
	public class MMRadfrac_Report_Proper_ViewModel: MMTabPageViewModel
	{
		/// <summary>
		/// Refers to property chkstdvol_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkstdvol_var1_Property = CxvPropertyDeclaration.Register("chkstdvol_var1",typeof(MMRadfrac_Report_Proper_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.STDVPROF", TrueValue = "STDVPROF",FalseValue = "NOSTDVPROF",DefaultValue = false});
		
		/// <summary>
		/// Refers to property chkprofile_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkprofile_var1_Property = CxvPropertyDeclaration.Register("chkprofile_var1",typeof(MMRadfrac_Report_Proper_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.PROFILE", TrueValue = "PROFILE",FalseValue = "NOPROFILE",DefaultValue = true});
		
		/// <summary>
		/// Refers to property chkCOMPS_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkCOMPS_var1_Property = CxvPropertyDeclaration.Register("chkCOMPS_var1",typeof(MMRadfrac_Report_Proper_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.COMPS", TrueValue = "COMPS",FalseValue = "NOCOMPS",DefaultValue = true});
		
		/// <summary>
		/// Refers to property chkENTH_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkENTH_var1_Property = CxvPropertyDeclaration.Register("chkENTH_var1",typeof(MMRadfrac_Report_Proper_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.ENTH", TrueValue = "ENTH",FalseValue = "NOENTH",DefaultValue = true});
		
		/// <summary>
		/// Refers to property chkHYDRAULIC_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkHYDRAULIC_var1_Property = CxvPropertyDeclaration.Register("chkHYDRAULIC_var1",typeof(MMRadfrac_Report_Proper_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.HYDRAULIC", TrueValue = "HYDRAULIC",FalseValue = "NOHYDRAULIC",DefaultValue = false});
		
		/// <summary>
		/// Refers to property chkSPLITS_var1.
		/// </summary>
		public static readonly CxvPropertyDeclaration chkSPLITS_var1_Property = CxvPropertyDeclaration.Register("chkSPLITS_var1",typeof(MMRadfrac_Report_Proper_ViewModel), new CxvBooleanProperty {DataPath = "@main.Input.SPLITS", TrueValue = "SPLITS",FalseValue = "NOSPLITS",DefaultValue = true});
		
		/// <summary>
		/// Refers to property MMFrame1_state.
		/// </summary>
		public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state",typeof(MMRadfrac_Report_Proper_ViewModel), new CxvGroupBoxProperty {IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.EXTHYD"}});
		
		/// <summary>
		/// Refers to property cboFormat_MultiMap.
		/// </summary>
		public static readonly CxvPropertyDeclaration cboFormat_MultiMap_Property = CxvPropertyDeclaration.Register("cboFormat_MultiMap",typeof(MMRadfrac_Report_Proper_ViewModel), new CxvMultiMapProperty { Options = { new CxvMultiMapOption { Display = "Conventional report", DisplayResourceKey = @"MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Conventional_report", Values = { new CxvMultiMapValue { Variable = "cboFormat_display",Value = "NOEXTHYD"}}, Value = "cboFormat_MultiMapOption_1" },new CxvMultiMapOption { Display = "Include extended hydraulic properties", DisplayResourceKey = @"MMRadfrac_Report_Proper_ViewModel__CxvMultiMapOption_Display_Extended_report_with_feed_properties", Values = { new CxvMultiMapValue { Variable = "cboFormat_display",Value = "EXTHYD"}}, Value = "cboFormat_MultiMapOption_2" } }, Variables = { new CxvMultiMapVariable { Name="cboFormat_display", DataPath = "@main.Input.EXTHYD"} }, IsEnabledCondition = new CxvLogicalTest {DataPath = "@main.CC Nodes.EXTHYD"}});
		
		/// <summary>
		/// Gets the value assigned to chkstdvol_var1.
		/// </summary>
		public object chkstdvol_var1
		{
			get
			{
				// Reads the stored STDVPROF input as a boolean. Only the word "STDVPROF" reads as
				// true and "NOSTDVPROF" as false; an unset input yields false, so standard-volume
				// profiles are left out by default.
				return GetValue(chkstdvol_var1_Property);
			}
		}
		
		/// <summary>
		/// Gets the value assigned to chkprofile_var1.
		/// </summary>
		public object chkprofile_var1
		{
			get
			{
				// Reads PROFILE as a boolean. "PROFILE" means true and "NOPROFILE" false. Unlike
				// most of the flags here it defaults to true, so profiles are reported until the
				// user opts out.
				return GetValue(chkprofile_var1_Property);
			}
		}
		
		/// <summary>
		/// Gets the value assigned to chkCOMPS_var1.
		/// </summary>
		public object chkCOMPS_var1
		{
			get
			{
				// Reads COMPS as a boolean. "COMPS" and "NOCOMPS" are the two stored words, and an
				// unset input reads as true.
				return GetValue(chkCOMPS_var1_Property);
			}
		}
		
		/// <summary>
		/// Gets the value assigned to chkENTH_var1.
		/// </summary>
		public object chkENTH_var1
		{
			get
			{
				// Reads ENTH as a boolean. The stored words are "ENTH" and "NOENTH", and an unset
				// input reads as true.
				return GetValue(chkENTH_var1_Property);
			}
		}
		
		/// <summary>
		/// Gets the value assigned to chkHYDRAULIC_var1.
		/// </summary>
		public object chkHYDRAULIC_var1
		{
			get
			{
				// Reads HYDRAULIC as a boolean. The stored words are "HYDRAULIC" and
				// "NOHYDRAULIC", and it defaults to false like STDVPROF.
				return GetValue(chkHYDRAULIC_var1_Property);
			}
		}
		
		/// <summary>
		/// Gets the value assigned to chkSPLITS_var1.
		/// </summary>
		public object chkSPLITS_var1
		{
			get
			{
				// Reads SPLITS as a boolean. The stored words are "SPLITS" and "NOSPLITS", and it
				// defaults to true.
				return GetValue(chkSPLITS_var1_Property);
			}
		}
		
		/// <summary>
		/// Gets the value assigned to MMFrame1_state.
		/// </summary>
		public object MMFrame1_state
		{
			get
			{
				// The group box is enabled only while the CC Nodes.EXTHYD test holds. The format
				// list checks that same node, so the two always enable and disable together.
				return GetValue(MMFrame1_state_Property);
			}
		}
		
		/// <summary>
		/// Gets the value assigned to cboFormat_MultiMap.
		/// </summary>
		public object cboFormat_MultiMap
		{
			get
			{
				// Maps the two format choices onto Input.EXTHYD. The first writes "NOEXTHYD" and
				// the second writes "EXTHYD". Its resource key names a feed-properties report even
				// though the display text says "Include extended hydraulic properties".
				return GetValue(cboFormat_MultiMap_Property);
			}
		}
	}
	
	
	/// <summary>
	/// Interaction logic for MMRadfrac_Report_Proper.xaml.
	/// </summary>
	[ProgId("MMRadfrac.MMRadfrac_Report_Proper")]
	public partial class MMRadfrac_Report_Proper : MMTabPage
	{
		/// <summary>
		/// Initializes a new instance of the MMRadfrac_Report_Proper class.
		/// </summary> 
		public MMRadfrac_Report_Proper()
		{
			// ViewModelType has to be set before InitializeComponent, so the page knows which
			// viewmodel to build when its controls load.
			ViewModelType = typeof(MMRadfrac_Report_Proper_ViewModel);
			this.InitializeComponent();
		}
	}
	
}
