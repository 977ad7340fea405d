/*
 * Declares the read-only values a result tab exposes, each registered once as a static
 * CxvPropertyDeclaration keyed by a name and this owning type. Two values come from named
 * parameters, six from data paths under @main.Output, and five tab entries list which of those
 * values each tab may reach, written as '@' plus the registered name. Each instance property is a
 * getter that passes its static declaration to GetValue and returns an untyped object; none has a
 * setter.
 */
namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Newton
{
	using System;

	using BelneLia.LanroVex.MMControls;
	using BelneLia.CydaRa.CxsViewModel;

	/// <summary>
	/// MMNewton_Result names this type as its ViewModelType, so that page reads these values.
	/// </summary>
	public class MMNewton_Result_ViewModel : MMTabPageViewModel
	{
		#region Cxv Property

		/// <summary>
		/// Parameter-backed: the value comes from the parameter named specid rather than a data
		/// path; sum works the same way.
		/// </summary>
		public static readonly CxvPropertyDeclaration specid_Property = CxvPropertyDeclaration.Register(
			"specid",
			typeof(MMNewton_Result_ViewModel),
			new CxvParameterProperty { Parameter = "specid"});

		/// <summary>
		/// Data-path-backed: registered names differ from their output fields (vmaxerr reads
		/// VAR_VAL2, vtearh reads NUMBER), so renaming a registered name means updating its '@'
		/// reference in the tab entries.
		/// </summary>
		public static readonly CxvPropertyDeclaration vmaxerr_Property = CxvPropertyDeclaration.Register(
			"vmaxerr",
			typeof(MMNewton_Result_ViewModel),
			new CxvVariableProperty {DataPath = "@main.Output.VAR_VAL2"});

		public static readonly CxvPropertyDeclaration Vtearv_Property = CxvPropertyDeclaration.Register(
			"Vtearv",
			typeof(MMNewton_Result_ViewModel),
			new CxvVariableProperty {DataPath = "@main.Output.VAR_VAL6"});

		public static readonly CxvPropertyDeclaration vspech_Property = CxvPropertyDeclaration.Register(
			"vspech",
			typeof(MMNewton_Result_ViewModel),
			new CxvVariableProperty {DataPath = "@main.Output.NUMBER2"});

		public static readonly CxvPropertyDeclaration vtearh_Property = CxvPropertyDeclaration.Register(
			"vtearh",
			typeof(MMNewton_Result_ViewModel),
			new CxvVariableProperty {DataPath = "@main.Output.NUMBER"});

		public static readonly CxvPropertyDeclaration vsum_Property = CxvPropertyDeclaration.Register(
			"vsum",
			typeof(MMNewton_Result_ViewModel),
			new CxvVariableProperty {DataPath = "@main.Output.CVSTAT"});

		public static readonly CxvPropertyDeclaration sum_Property = CxvPropertyDeclaration.Register(
			"sum",
			typeof(MMNewton_Result_ViewModel),
			new CxvParameterProperty { Parameter = "sum"});

		public static readonly CxvPropertyDeclaration vsumds_Property = CxvPropertyDeclaration.Register(
			"vsumds",
			typeof(MMNewton_Result_ViewModel),
			new CxvVariableProperty {DataPath = "@main.Output.CVSTATDS"});

		/// <summary>
		/// tab0 lists two values (vsum, vsumds) and every other tab lists one; specid and sum
		/// appear in no tab list.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
			"tab0_var",
			typeof(MMNewton_Result_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@vsum", "@vsumds" }});

		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
			"tab1_var",
			typeof(MMNewton_Result_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@vspech" }});

		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
			"tab2_var",
			typeof(MMNewton_Result_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@vtearh" }});

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(
			"tab3_var",
			typeof(MMNewton_Result_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@vmaxerr" }});

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register(
			"tab4_var",
			typeof(MMNewton_Result_ViewModel),
			new CxvTabItemProperty { AccessibleDataPaths = { "@Vtearv" }});

		#endregion
		#region Cxv Attribute
		/// <summary>
		/// Each getter returns GetValue for its declaration as object, leaving any conversion to
		/// the caller.
		/// </summary>
		public object specid
		{
			get
			{
				return(GetValue(specid_Property));
			}
		}

		public object vmaxerr
		{
			get
			{
				return(GetValue(vmaxerr_Property));
			}
		}

		public object Vtearv
		{
			get
			{
				return(GetValue(Vtearv_Property));
			}
		}

		public object vspech
		{
			get
			{
				return(GetValue(vspech_Property));
			}
		}

		public object vtearh
		{
			get
			{
				return(GetValue(vtearh_Property));
			}
		}

		public object vsum
		{
			get
			{
				return(GetValue(vsum_Property));
			}
		}

		public object sum
		{
			get
			{
				return(GetValue(sum_Property));
			}
		}

		public object vsumds
		{
			get
			{
				return(GetValue(vsumds_Property));
			}
		}

		/// <summary>
		/// Tab getters follow the same pattern, reading their tab item declarations.
		/// </summary>
		public object tab0_var
		{
			get
			{
				return(GetValue(tab0_var_Property));
			}
		}

		public object tab1_var
		{
			get
			{
				return(GetValue(tab1_var_Property));
			}
		}

		public object tab2_var
		{
			get
			{
				return(GetValue(tab2_var_Property));
			}
		}

		public object tab3_var
		{
			get
			{
				return(GetValue(tab3_var_Property));
			}
		}

		public object tab4_var
		{
			get
			{
				return(GetValue(tab4_var_Property));
			}
		}
		#endregion


	}
}
