using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;
	using BelneLia.CydaRa;
	using BelneLia.CydaRa.CxsViewModel;

	/// <summary>
	/// Declares a custom view model for this template or tab page.
	/// </summary>
	public class MMPetrofrac_ICSHcu_ViewModel : MMTabPageViewModel
	{
		/// <summary>
		/// Dummy parameter.
		/// </summary>
		public static readonly CxvPropertyDeclaration dummy1_Property =
			CxvPropertyDeclaration.Register("dummy1", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "dummy1"
				});

		public object dummy1
		{
			get { return this.GetValue(dummy1_Property); }
		}

		/// <summary>
		/// Hcurve (100+ chars, -1 --> -100)
		/// Hcurve (100+ chars, -1 --> -100)
		/// </summary>
		public static readonly CxvPropertyDeclaration _123Res1_Property =
			CxvPropertyDeclaration.Register("_123Res1", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Res1"
				});

		public object _123Res1
		{
			get { return this.GetValue(_123Res1_Property); }
		}

		/// <summary>
		/// Hcurve (100+ chars, -101 --> -200)
		/// Hcurve (100+ chars, -101 --> -200)
		/// </summary>
		public static readonly CxvPropertyDeclaration _123Res2_Property =
			CxvPropertyDeclaration.Register("_123Res2", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Res2"
				});

		public object _123Res2
		{
			get { return this.GetValue(_123Res2_Property); }
		}

		/// <summary>
		/// Hcurve (100+ chars, -201 --> -300)
		/// Hcurve (100+ chars, -201 --> -300)
		/// </summary>
		public static readonly CxvPropertyDeclaration _123Res3_Property =
			CxvPropertyDeclaration.Register("_123Res3", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123Res3"
				});

		public object _123Res3
		{
			get { return this.GetValue(_123Res3_Property); }
		}

		/// <summary>
		/// Hcurve
		/// Hcurve
		/// </summary>
		public static readonly CxvPropertyDeclaration _123POUT_Property =
			CxvPropertyDeclaration.Register("_123POUT", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123POUT"
				});

		public object _123POUT
		{
			get { return this.GetValue(_123POUT_Property); }
		}

		/// <summary>
		/// Hcurve
		/// Hcurve
		/// </summary>
		public static readonly CxvPropertyDeclaration _123ROW_Property =
			CxvPropertyDeclaration.Register("_123ROW", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123ROW"
				});

		public object _123ROW
		{
			get { return this.GetValue(_123ROW_Property); }
		}

		/// <summary>
		/// Hcurve
		/// Hcurve
		/// </summary>
		public static readonly CxvPropertyDeclaration _123CCIC_Property =
			CxvPropertyDeclaration.Register("_123CCIC", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123CCIC"
				});

		public object _123CCIC
		{
			get { return this.GetValue(_123CCIC_Property); }
		}

		/// <summary>
		/// Hcurve
		/// Hcurve
		/// </summary>
		public static readonly CxvPropertyDeclaration _123CCNP_Property =
			CxvPropertyDeclaration.Register("_123CCNP", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123CCNP"
				});

		public object _123CCNP
		{
			get { return this.GetValue(_123CCNP_Property); }
		}

		/// <summary>
		/// Hcurve
		/// Hcurve
		/// </summary>
		public static readonly CxvPropertyDeclaration _123CCLS_Property =
			CxvPropertyDeclaration.Register("_123CCLS", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123CCLS"
				});

		public object _123CCLS
		{
			get { return this.GetValue(_123CCLS_Property); }
		}

		/// <summary>
		/// Packed stages
		/// Packed stages
		/// </summary>
		public static readonly CxvPropertyDeclaration PACV_Property =
			CxvPropertyDeclaration.Register("PACV", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.PACV.@id.@id2",
				});

		public object PACV
		{
			get { return this.GetValue(PACV_Property); }
		}

		/// <summary>
		/// Simple
		/// Simple
		/// </summary>
		public static readonly CxvPropertyDeclaration PACV2_Property =
			CxvPropertyDeclaration.Register("PACV2", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.PACV2.@id.@id2",
				});

		public object PACV2
		{
			get { return this.GetValue(PACV2_Property); }
		}

		/// <summary>
		/// PA_HCURV: Selected properties
		/// PA_HCURV: Selected properties
		/// </summary>
		public static readonly CxvPropertyDeclaration UENTPAHSET_Property =
			CxvPropertyDeclaration.Register("UENTPAHSET", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.UENTPAHSET.@id.@id2",
				});

		public object UENTPAHSET
		{
			get { return this.GetValue(UENTPAHSET_Property); }
		}

		/// <summary>
		/// PA_HCURV: Additional selected properties
		/// PA_HCURV: Additional selected properties
		/// </summary>
		public static readonly CxvPropertyDeclaration UENTPAHADD_Property =
			CxvPropertyDeclaration.Register("UENTPAHADD", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.CC Nodes.UENTPAHADD.@id.@id2",
				});

		public object UENTPAHADD
		{
			get { return this.GetValue(UENTPAHADD_Property); }
		}

		/// <summary>
		/// PA_HCURV
		/// PA_HCURV
		/// </summary>
		public static readonly CxvPropertyDeclaration _123PropRes_Property =
			CxvPropertyDeclaration.Register("_123PropRes", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "_123PropRes"
				});

		public object _123PropRes
		{
			get { return this.GetValue(_123PropRes_Property); }
		}

		/// <summary>
		/// id1id2
		/// id1id2
		/// </summary>
		public static readonly CxvPropertyDeclaration id1id2_Property =
			CxvPropertyDeclaration.Register("id1id2", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvParameterProperty
				{
					Parameter = "id1id2"
				});

		/// <summary>
		/// Holds the combined block and stage key that OnUpdateData builds. HCURVE's data path
		/// depends on it.
		/// </summary>
		public object id1id2
		{
			get { return this.GetValue(id1id2_Property); }
		}

		/// <summary>
		/// PA_HCURV
		/// PA_HCURV
		/// </summary>
		public static readonly CxvPropertyDeclaration HCURVE_Property =
			CxvPropertyDeclaration.Register("HCURVE", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvVariableProperty
				{
					DataPath = "@main.Output.Prop Data.PA_HCURV.@id1id2"
				});

		public object HCURVE
		{
			get { return this.GetValue(HCURVE_Property); }
		}

		/// <summary>
		/// Generalized H curves property specification and calculation (select system,
		/// select properties, specify side stream flow rate, define point)
		/// Generalized H curves property specification and calculation (select system,
		/// select properties, specify side stream flow rate, define point)
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property =
			CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvTabItemProperty
				{
					CompleteDataPaths =
					{
						"@PACV", "@PACV2"
					},
					EnteredDataPaths =
					{
						"@UENTPAHSET"
					}
				});

		/// <summary>
		/// Per its declaration, this tab counts as complete only when both PACV and PACV2 are
		/// complete, and counts as entered from UENTPAHSET.
		/// </summary>
		public object tab0_var
		{
			get { return this.GetValue(tab0_var_Property); }
		}

		/// <summary>
		/// Generalized H curves property specification and calculation (select
		/// additional properties)
		/// Generalized H curves property specification and calculation (select
		/// additional properties)
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property =
			CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvTabItemProperty
				{
					EnteredDataPaths =
					{
						"@UENTPAHADD"
					}
				});

		/// <summary>
		/// Per its declaration, this tab counts as entered from UENTPAHADD only and has no
		/// completeness paths.
		/// </summary>
		public object tab1_var
		{
			get { return this.GetValue(tab1_var_Property); }
		}

		/// <summary>
		/// H curves results
		/// H curves results
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property =
			CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_ICSHcu_ViewModel),
				new CxvTabItemProperty
				{
					AccessibleDataPaths =
					{
						 "@HCURVE"
					}
				});

		/// <summary>
		/// Per its declaration, this results tab is tied to HCURVE through AccessibleDataPaths, not
		/// through entered or complete paths.
		/// </summary>
		public object tab2_var
		{
			get { return this.GetValue(tab2_var_Property); }
		}

		/// <summary>
		/// Custom logic for the view model of this form when loading.
		/// </summary>
		protected override void OnUpdateData()
		{
			// Path and parameter setup runs only on the first update, so later refreshes keep
			// whatever id, id2 and id1id2 hold by then.
			if (this.IsInitialUpdate)
			{
				// The stage comes from the "id" parameter before "id" is overwritten with the
				// block name below, so this read must stay ahead of that update.
				string stage = CxsConverter.ValueToString(this.ResolveParameter("id"));
				// Three @parent hops up from @main give the block's full path, and one hop more
				// gives the path of the model that owns it.
				string path = this.ExpandDataPath("@main.@parent.@parent.@parent");
				// The trailing dot makes the model path a prefix that includes the separator, so
				// removing it leaves the bare block name without a leading dot.
				string model = this.ExpandDataPath("@main.@parent.@parent.@parent.@parent") + ".";
				// Replace strips every occurrence of the model prefix, not just the leading one.
				// For example, a path "Model.COL1" with model "Model." gives "COL1".
				string blockName = path.Replace(model, "");

				// This names the property result that the PA_HCURV declarations on this form work
				// against.
				this.ResolveUpdateParameter("_123PropRes", "PA_HCURV");
				this.ResolveUpdateParameter("_123ROW", "ROWSTAT3");

				// A missing id2 marks a form opened with the stage held in "id". Once id2 is set,
				// the parameters are left as they are so they are not rebuilt from a shifted "id".
				if (this.ResolveParameter("id2") == null)
				{
					// "id" is reused to hold the block name, so the @id.@id2 data paths resolve to
					// block then stage.
					this.ResolveUpdateParameter("id", blockName);
					this.ResolveUpdateParameter("id2", stage);
					// A single space joins the block name and stage, for example "COL1 5", which
					// is the key HCURVE reads through @id1id2.
					this.ResolveUpdateParameter("id1id2", string.Format("{0} {1}", blockName, stage));
				}
			}

			// The base update runs after the parameters are set, so data paths that use @id, @id2
			// and @id1id2 resolve with the new values.
			base.OnUpdateData();
		}
	}

	/// <summary>
	/// Interaction logic for MMPetrofrac_ICSHcu.xaml 
	/// Hcurve form for PETROFRAC model.
	/// </summary>
	[ProgId("MMPetrofrac.MMPetrofrac_ICSHcu")]
	public partial class MMPetrofrac_ICSHcu : MMTabTemplate
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the MMPetrofrac_ICSHcu class.
		/// </summary>
		public MMPetrofrac_ICSHcu()
		{
			// The view model type is assigned before InitializeComponent, so the template knows
			// which view model to create.
			this.ViewModelType = typeof(MMPetrofrac_ICSHcu_ViewModel);
			this.InitializeComponent();
		}
		#endregion
	}
}
