/*
 * Builds a compressor tab page whose view model exposes eight offset inputs. Each input is
 * registered once as a declaration mapping a name to an @main.Input data path, and some add enable
 * and visibility tests on @main.CC Nodes flags. Six of the inputs form a precedence chain headed
 * by CHEAD2: below it, each input is visible only when its own flag equals "1" and every flag
 * higher in the chain equals "0", so the flags pick which offset shows.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.Compr;

using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

/// <summary>
/// Each declaration is registered once for this type under a string name, and each public property
/// below reads the field with the matching name.
/// </summary>
public class MMcompr_perfcu_offset_ViewModel : MMTabPageViewModel
{
	/// <summary>
	/// Top of the chain: enablement and visibility both use a bare CHEAD2 test with no operator or
	/// value, and every lower chain entry needs CHEAD2 to equal "0" to be visible.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText2_5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_5_var1", typeof(MMcompr_perfcu_offset_ViewModel), new CxvVariableProperty()
	{
		DataPath = "@main.Input.HEAD_OFFSET",
		IsEnabledCondition = new CxvLogicalTest()
		{
			DataPath = "@main.CC Nodes.CHEAD2"
		},
		IsVisibleCondition = new CxvLogicalTest()
		{
			DataPath = "@main.CC Nodes.CHEAD2"
		}
	});

	/// <summary>
	/// SURGE_OFFSET gates only enablement, on SURGE1; with no visibility condition it stays outside
	/// the chain.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(MMcompr_perfcu_offset_ViewModel), new CxvVariableProperty()
	{
		DataPath = "@main.Input.SURGE_OFFSET",
		IsEnabledCondition = new CxvLogicalTest()
		{
			DataPath = "@main.CC Nodes.SURGE1"
		}
	});

	/// <summary>
	/// EFF_OFFSET declares no conditions, so nothing here ties its state to a node flag.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(MMcompr_perfcu_offset_ViewModel), new CxvVariableProperty()
	{
		DataPath = "@main.Input.EFF_OFFSET"
	});

	/// <summary>
	/// Second in the chain: visible when CHEADC is "1" and CHEAD2 is "0". Enablement tests CHEADC
	/// alone, so with both flags set the field is enabled yet hidden.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText2_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_4_var1", typeof(MMcompr_perfcu_offset_ViewModel), new CxvVariableProperty()
	{
		DataPath = "@main.Input.HEADC_OFFSET",
		IsEnabledCondition = new CxvLogicalTest()
		{
			DataPath = "@main.CC Nodes.CHEADC"
		},
		IsVisibleCondition = new CxvLogicalTest()
		{
			Operator = CxvLogicalOperator.And,
			SubConditions = { new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEADC",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "1"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEAD2",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			} }
		}
	});

	/// <summary>
	/// Third in the chain, adding CHEADC to the flags that must be "0". Example: with CPOWER "1",
	/// CHEADC "1" and CHEAD2 "0", this field is hidden and HEADC_OFFSET shows instead.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText2_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_3_var1", typeof(MMcompr_perfcu_offset_ViewModel), new CxvVariableProperty()
	{
		DataPath = "@main.Input.POWER_OFFSET",
		IsEnabledCondition = new CxvLogicalTest()
		{
			DataPath = "@main.CC Nodes.CPOWER"
		},
		IsVisibleCondition = new CxvLogicalTest()
		{
			Operator = CxvLogicalOperator.And,
			SubConditions = { new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPOWER",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "1"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEADC",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEAD2",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			} }
		}
	});

	/// <summary>
	/// Each step down the chain repeats the zero tests of the entry above and adds that entry's own
	/// flag. With CPRES and CPOWER both "1" and the rest "0", this And fails on CPOWER and only
	/// POWER_OFFSET is visible.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText2_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_2_var1", typeof(MMcompr_perfcu_offset_ViewModel), new CxvVariableProperty()
	{
		DataPath = "@main.Input.PRES_OFFSET",
		IsEnabledCondition = new CxvLogicalTest()
		{
			DataPath = "@main.CC Nodes.CPRES"
		},
		IsVisibleCondition = new CxvLogicalTest()
		{
			Operator = CxvLogicalOperator.And,
			SubConditions = { new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPRES",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "1"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPOWER",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEADC",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEAD2",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			} }
		}
	});

	/// <summary>
	/// Requires CPRAT "1" with CPRES, CPOWER, CHEADC and CHEAD2 all "0". A new flag inserted above
	/// this entry would have to be added here and to every entry below.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText2_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_1_var1", typeof(MMcompr_perfcu_offset_ViewModel), new CxvVariableProperty()
	{
		DataPath = "@main.Input.PRAT_OFFSET",
		IsEnabledCondition = new CxvLogicalTest()
		{
			DataPath = "@main.CC Nodes.CPRAT"
		},
		IsVisibleCondition = new CxvLogicalTest()
		{
			Operator = CxvLogicalOperator.And,
			SubConditions = { new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPRAT",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "1"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPRES",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPOWER",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEADC",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEAD2",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			} }
		}
	});

	/// <summary>
	/// Bottom of the chain: DELP_OFFSET appears only when CDELP is "1" and all five higher flags
	/// are "0". Among the five And-gated entries at most one can be visible, because each one
	/// requires "0" on every higher entry's flag.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText2_0_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_0_var1", typeof(MMcompr_perfcu_offset_ViewModel), new CxvVariableProperty()
	{
		DataPath = "@main.Input.DELP_OFFSET",
		IsEnabledCondition = new CxvLogicalTest()
		{
			DataPath = "@main.CC Nodes.CDELP"
		},
		IsVisibleCondition = new CxvLogicalTest()
		{
			Operator = CxvLogicalOperator.And,
			SubConditions = { new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CDELP",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "1"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPRAT",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPRES",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CPOWER",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEADC",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			}, new CxvLogicalTest()
			{
				DataPath = "@main.CC Nodes.CHEAD2",
				Operator = CxvLogicalOperator.EqualTo,
				Value = "0"
			} }
		}
	});

	/// <summary>
	/// These wrappers return whatever GetValue yields for the matching declaration, typed as
	/// object; with no setter, nothing is written through them.
	/// </summary>
	public object MMLBUText2_5_var1
	{
		get
		{
			return this.GetValue(MMcompr_perfcu_offset_ViewModel.MMLBUText2_5_var1_Property);
		}
	}

	public object MMLBUText4_var1
	{
		get
		{
			return this.GetValue(MMcompr_perfcu_offset_ViewModel.MMLBUText4_var1_Property);
		}
	}

	public object MMLBUText3_var1
	{
		get
		{
			return this.GetValue(MMcompr_perfcu_offset_ViewModel.MMLBUText3_var1_Property);
		}
	}

	public object MMLBUText2_4_var1
	{
		get
		{
			return this.GetValue(MMcompr_perfcu_offset_ViewModel.MMLBUText2_4_var1_Property);
		}
	}

	public object MMLBUText2_3_var1
	{
		get
		{
			return this.GetValue(MMcompr_perfcu_offset_ViewModel.MMLBUText2_3_var1_Property);
		}
	}

	public object MMLBUText2_2_var1
	{
		get
		{
			return this.GetValue(MMcompr_perfcu_offset_ViewModel.MMLBUText2_2_var1_Property);
		}
	}

	public object MMLBUText2_1_var1
	{
		get
		{
			return this.GetValue(MMcompr_perfcu_offset_ViewModel.MMLBUText2_1_var1_Property);
		}
	}

	public object MMLBUText2_0_var1
	{
		get
		{
			return this.GetValue(MMcompr_perfcu_offset_ViewModel.MMLBUText2_0_var1_Property);
		}
	}
}

[ProgId("MMCompr.MMcompr_perfcu_Offset")]
public partial class MMcompr_perfcu_offset : MMTabPage
{
	/// <summary>
	/// Binds this page, published as MMCompr.MMcompr_perfcu_Offset, to the offset view model above;
	/// the view-model type is assigned before the markup is loaded.
	/// </summary>
	public MMcompr_perfcu_offset()
	{
		this.ViewModelType = typeof(MMcompr_perfcu_offset_ViewModel);
		this.InitializeComponent();
	}
}
