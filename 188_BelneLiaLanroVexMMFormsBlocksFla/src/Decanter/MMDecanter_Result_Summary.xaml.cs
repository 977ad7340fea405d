/*
 * Shows six single decanter results from "@main.Output": QNET2, LIQ_RATIO, QCALC, B_PRES, B_TEMP
 * and PDROP. Each one pairs a static declaration, registered against the view model type, with a
 * read-only property that fetches it through GetValue. No path carries an @ index, so each
 * property maps to exactly one output variable and not to rows. The page sets its view model type
 * and then loads its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter;

/// <summary>
/// MMDecanter_Result_Summar View Model.
/// </summary>
public class MMDecanter_Result_Summar_ViewModel : MMTabPageViewModel
{
	#region MMLBUText1
	/// <summary>
	/// The registered name matches the property below, and the getter passes this same field back
	/// to GetValue to read it.
	/// </summary>
	public static readonly CxvPropertyDeclaration MMLBUText1_QNET2_Property =
		CxvPropertyDeclaration.Register(
			"MMLBUText1_QNET2",
			typeof(MMDecanter_Result_Summar_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.QNET2",
			});

	/// <summary>
	/// This property has no setter, so its value can change only through the declaration's data
	/// path.
	/// </summary>
	public object MMLBUText1_QNET2
	{
		get
		{
			return GetValue(MMLBUText1_QNET2_Property);
		}
	}
	#endregion MMLBUText1

	#region lbtuRatio
	public static readonly CxvPropertyDeclaration lbtuRatio_LIQ_RATIO_Property =
		CxvPropertyDeclaration.Register(
			"lbtuRatio_LIQ_RATIO",
			typeof(MMDecanter_Result_Summar_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.LIQ_RATIO",
			});

	public object lbtuRatio_LIQ_RATIO
	{
		get
		{
			return GetValue(lbtuRatio_LIQ_RATIO_Property);
		}
	}
	#endregion lbtuRatio

	#region lbtuDuty
	public static readonly CxvPropertyDeclaration lbtuDuty_QCALC_Property =
		CxvPropertyDeclaration.Register(
			"lbtuDuty_QCALC",
			typeof(MMDecanter_Result_Summar_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.QCALC",
			});

	public object lbtuDuty_QCALC
	{
		get
		{
			return GetValue(lbtuDuty_QCALC_Property);
		}
	}
	#endregion lbtuDuty

	#region lbtuPres
	public static readonly CxvPropertyDeclaration lbtuPres_B_PRES_Property =
		CxvPropertyDeclaration.Register(
			"lbtuPres_B_PRES",
			typeof(MMDecanter_Result_Summar_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.B_PRES",
			});

	public object lbtuPres_B_PRES
	{
		get
		{
			return GetValue(lbtuPres_B_PRES_Property);
		}
	}
	#endregion lbtuPres

	#region lbtuTemp
	public static readonly CxvPropertyDeclaration lbtuTemp_B_TEMP_Property =
		CxvPropertyDeclaration.Register(
			"lbtuTemp_B_TEMP",
			typeof(MMDecanter_Result_Summar_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.B_TEMP",
			});

	public object lbtuTemp_B_TEMP
	{
		get
		{
			return GetValue(lbtuTemp_B_TEMP_Property);
		}
	}
	#endregion lbtuTemp

	#region lbtuPdrop
	/// <summary>
	/// The registered name follows the property name var1, not the output variable, while the path
	/// reads PDROP.
	/// </summary>
	public static readonly CxvPropertyDeclaration lbtuPdrop_var1_Property =
		CxvPropertyDeclaration.Register(
			"lbtuPdrop_var1",
			typeof(MMDecanter_Result_Summar_ViewModel),
			new CxvVariableProperty
			{
				DataPath = "@main.Output.PDROP",
			});

	public object lbtuPdrop_var1
	{
		get
		{
			return GetValue(lbtuPdrop_var1_Property);
		}
	}
	#endregion lbtuPdrop
}

/// <summary>
/// User interface for MMDecanter_Result_Summar
/// </summary>
[ProgId("MMDecanter.MMDecanter_Result_Summar")]
public partial class MMDecanter_Result_Summar : MMTabPage
{
	/// <summary>
	/// Default constructor
	/// </summary>
	public MMDecanter_Result_Summar()
	{
		// Assigned before InitializeComponent, so the view model type is in place when the markup
		// is built.
		this.ViewModelType = typeof (MMDecanter_Result_Summar_ViewModel);
		InitializeComponent();
	}
}
