/*
 * Defines row view models for three grids nested in the partial tab-page view model. The two
 * scroll-area row types bind a row identifier and a fraction to data paths keyed by a row
 * parameter ("Col" or "Col2"). Each also builds a read-only summary line from an option code, a
 * distribution function text and up to two parameter values with units. The summary getter clears
 * a property watch, reads every path through it, and reattaches a change handler only if something
 * was recorded. That handler and RefreshVarDefn raise a change for the wrapper property, so the
 * bound view reads it again and the watch is rebuilt. The third row type only returns four stored
 * values through GetValue.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Granulator
{
	public partial class MMGranulator_Input_Specif_ViewModel : MMTabPageViewModel
	{

	#region MMScrollArea1_GridData_ItemTemplate
		/// <summary>
		/// Row view model for the first scroll area's grid; each row is identified by its "Col"
		/// parameter, which the data paths and the summary getter resolve.
		/// </summary>
		public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMSubDistId_var1_Property = CxvPropertyDeclaration.Register("MMSubDistId_var1", typeof(MMGranulator_Input_Specif_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Substream_ID, DataPath = "@main.Input.S_FRACTION.@SUBATTRID.@Col", IsReadOnly = true});
			/// <summary>
			/// Holds the data paths read by the most recent summary build; it belongs to this row
			/// alone and is cleared and refilled on every read of VarDefnSub.
			/// </summary>
			private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
			/// <summary>
			/// Binding target for the summary box. Every read wraps a freshly built string in a new
			/// read-only manual data object, so each read also re-registers the watched paths.
			/// </summary>
			public object txtVarDefnSub_VarDefn
			{
				get { return new CxvManualVariableData() { IsReadOnly = true, Value = VarDefnSub }; }
			}
			/// <summary>
			/// Builds the summary text; for example option "D63D50", distribution function "F", D63
			/// value "2" with unit "mm" and D50 value "5" with unit "mm" give "Distribution
			/// function = F; D63 = 2mm; D50 = 5mm".
			/// </summary>
			public string VarDefnSub
			{
			get
					{
					// All working strings start empty, so any value a case does not read is
					// treated as absent when the output is assembled.
					string varDefn="";
					string result="";
					string wkStr="";
					string wkVal="";
					string wkUom="";
					string wkStr2="";
					string wkUom2="";
					string wkStr01="";
					string wkStr02="";
					// This row's "Col" value becomes the last segment of every path read below,
					// after "@SUBATTRID.", so each row reads only its own entries.
					string substrid=CxsConverter.ValueToString(this.ResolveParameter("Col"));
					// Detaching before clearing keeps the handler subscribed at most once across
					// repeated reads; -= with a new delegate removes the earlier one because
					// delegates with the same target and method compare equal.
					watch.PropertyDependencyChanged -= new EventHandler(watch_PropertyDependencyChanged); watch.Clear();

					// The option is read through the watch before anything else, so a change to it
					// triggers a rebuild even when nothing more is read.
					string subopt=CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT.@SUBATTRID." + substrid, "value", null, watch));
					// With no option chosen for this substream the summary is empty, and nothing
					// is read or watched after this point. The handler is still attached again
					// for the option path, so a later change to the option refreshes the text.
					if (subopt == "") 
					{
						if(!watch.IsEmpty) watch.PropertyDependencyChanged += new EventHandler(watch_PropertyDependencyChanged);
						return varDefn;
					}
					// Read and watched for every non-empty option. This text also gates the
					// parameter parts: if it is empty the result stays "" even when values exist.
					wkStr = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.S_DISTFUN.@SUBATTRID." + substrid, "value", null, watch));
					if (wkStr != "")
					{
						result = "Distribution function = " + wkStr;
					}
					// Each case sets two display labels and reads a primary value with its unit
					// plus a secondary value. Only the paths of the chosen case are watched, so
					// editing a parameter the current option does not use does not refresh the
					// text. An option that matches no case reads nothing further, leaving at most
					// the distribution function part.
					switch (subopt){
						 // Options starting with D63 or D50 read that diameter field as the
						 // primary value and take its unit from the same field's "uom".
						 case "D63GGS":
							  wkStr01= "D63"; wkStr02 = "GGS-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 // The three options starting with M read SUB_DIAM as the primary value,
						 // shown with the label "Max-Diam".
						 case "MGGS":
							  wkStr01= "Max-Diam"; wkStr02 = "GGS-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 // When the secondary value is itself a diameter (D50 or D63), its unit is
						 // read too; for the shape parameters of the other cases wkUom2 stays
						 // empty.
						 case "D63D50":
							  wkStr01= "D63"; wkStr02 = "D50";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "uom", null, watch));
							break;
						 case "MD50":
							  wkStr01= "Max-Diam"; wkStr02 = "D50";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "uom", null, watch));
							break;
						 case "D50GGS":
							  wkStr01= "D50"; wkStr02 = "GGS-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "MD63":
							  wkStr01= "Max-Diam"; wkStr02 = "D63";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "uom", null, watch));
							break;
						 // Both EDER options take the secondary from SUB_STEEPNES and show it
						 // without a unit.
						 case "D50EDER":
							  wkStr01= "D50"; wkStr02 = "Steepness";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_STEEPNES.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63EDER":
							  wkStr01= "D63"; wkStr02 = "Steepness";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_STEEPNES.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 // RRSB, GMV and SV options follow the same pattern with SUB_RRSBN,
						 // SUB_GMDEV and SUB_STDDEV as the unitless secondary.
						 case "D50RRSB":
							  wkStr01= "D50"; wkStr02 = "RRSB-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_RRSBN.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63RRSB":
							  wkStr01= "D63"; wkStr02 = "RRSB-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_RRSBN.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D50GMV":
							  wkStr01= "D50"; wkStr02 = "Geo-Deviation";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_GMDEV.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63GMV":
							  wkStr01= "D63"; wkStr02 = "Geo-Deviation";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_GMDEV.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D50SV":
							  wkStr01= "D50"; wkStr02 = "Std-Deviation";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_STDDEV.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63SV":
							  wkStr01= "D63"; wkStr02 = "Std-Deviation";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SUB_STDDEV.@SUBATTRID." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
					}
					 
					// Each part is "; label = value" followed directly by its unit with no space.
					// An empty value drops its whole part, unit included, while an empty unit
					// leaves only the bare number.
					if (wkStr != "")
					{
					   if (wkVal != "")
						{
							result += "; ";
							result += wkStr01;
							result += " = ";
							result += wkVal;
							if (wkUom != "")
							{
							result += wkUom;
							}
						}
					   if (wkStr2 != "")
						{
							result += "; ";
							result += wkStr02;
							result += " = ";
							result += wkStr2;
							if (wkUom2 != "")
							{
							result += wkUom2;
							}
						}
					}

					varDefn = result;
					// Reattached only when the watch recorded paths; with an empty watch nothing
					// could ever raise the event.
					if(!watch.IsEmpty) watch.PropertyDependencyChanged += new EventHandler(watch_PropertyDependencyChanged);
					return varDefn;
				}
			}
			/// <summary>
			/// Raised by the watch when a recorded path changes. Announcing the wrapper property
			/// makes the binding read it again, which rebuilds both the text and the watch.
			/// </summary>
			private void watch_PropertyDependencyChanged(object sender, EventArgs e)
			{
				OnPropertyChanged("txtVarDefnSub_VarDefn");			
			}
			
			/// <summary>
			/// Returns the row's stored identifier for the read-only declaration above.
			/// </summary>
			public object MMSubDistId_var1
			{
				get
				{
					return GetValue(MMSubDistId_var1_Property);
				}
			}
				/// <summary>
				/// Fraction for the same row: it binds the same path as the identifier, but without
				/// ExposeAs and without IsReadOnly.
				/// </summary>
				public static readonly CxvPropertyDeclaration MMSubFraction_var1_Property = CxvPropertyDeclaration.Register("MMSubFraction_var1", typeof(MMGranulator_Input_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.S_FRACTION.@SUBATTRID.@Col"});
				
				public object MMSubFraction_var1
				{
					get
					{
						return GetValue(MMSubFraction_var1_Property);
					}
				}
			/// <summary>
			/// No state is set here; "Col" is resolved from the row context each time the summary
			/// is read.
			/// </summary>
			public MMScrollArea1_GridData_ItemTemplate()
			{
			}

			/// <summary>
			/// Raises the same notification as the watch handler, so a caller can force a rebuild
			/// without any watched path changing.
			/// </summary>
			public void RefreshVarDefn()
			{
				OnPropertyChanged("txtVarDefnSub_VarDefn");
			}
		}
	#endregion
	#region MMScrollArea2_GridData_ItemTemplate
		/// <summary>
		/// Row view model for the second scroll area; it works like the first template but is keyed
		/// by "Col2" and reads OV_ fields.
		/// </summary>
		public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		{
			public static readonly CxvPropertyDeclaration MMAllDistId_var1_Property = CxvPropertyDeclaration.Register("MMAllDistId_var1", typeof(MMGranulator_Input_Specif_ViewModel), new CxvVariableProperty {ExposeAs = CxvVariableTypeCode.Substream_ID, DataPath = "@main.Input.OV_FRACTION.@Col2", IsReadOnly = true});
			/// <summary>
			/// Separate watch for this row type, holding the OV_ paths read by the last VarDefn
			/// build.
			/// </summary>
			private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
			/// <summary>
			/// Binding target for this row's summary box; each read returns a new read-only wrapper
			/// around a freshly built VarDefn.
			/// </summary>
			public object txtVarDefn_VarDefn
			{
				get { return new CxvManualVariableData() { IsReadOnly = true, Value = VarDefn }; }
			}
			/// <summary>
			/// Builds the same summary format as VarDefnSub, e.g. "Distribution function = F; D50 =
			/// 5mm; Steepness = 3" for option "D50EDER".
			/// </summary>
			public string VarDefn
			{
			get
					{
					string varDefn="";
					string result="";
					string wkStr="";
					string wkVal="";
					string wkUom="";
					string wkStr2="";
					string wkUom2="";
					string wkStr01="";
					string wkStr02="";
					// The "Col2" value is appended directly after the field name, e.g.
					// "@main.Input.OV_D63." followed by the row's value.
					string substrid=CxsConverter.ValueToString(this.ResolveParameter("Col2"));
					// Same detach-then-clear step as the first template, keeping at most one
					// subscription.
					watch.PropertyDependencyChanged -= new EventHandler(watch_PropertyDependencyChanged); watch.Clear();
					string subopt = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.SPEC_OVOPT." + substrid, "value", null, watch));
					if (subopt == null) 
					{
						return varDefn;
					}
					// As in the first template, an empty distribution function suppresses both
					// parameter parts below.
					wkStr = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_DISTFUN." + substrid, "value", null, watch));
					if (wkStr != "")
					{
						result = "Distribution function = " + wkStr;
					}
					// Case labels and fields mirror the first template with OV_ names, and only
					// the chosen case's paths are watched.
					switch (subopt){
						 case "D63GGS":
							  wkStr01= "D63"; wkStr02 = "GGS-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_GGSN." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "MGGS":
							  wkStr01= "Max-Diam"; wkStr02 = "GGS-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_DIAM." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_DIAM." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_GGSN." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63D50":
							  wkStr01= "D63"; wkStr02 = "D50";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "value", null, watch));
							 wkUom2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "uom", null, watch));
							break;
						 case "MD50":
							  wkStr01= "Max-Diam"; wkStr02 = "D50";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_DIAM." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_DIAM." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "value", null, watch));
							 wkUom2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "uom", null, watch));
							break;
						 case "D50GGS":
							  wkStr01= "D50"; wkStr02 = "GGS-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_GGSN." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "MD63":
							  wkStr01= "Max-Diam"; wkStr02 = "D63";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_DIAM." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_DIAM." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "value", null, watch));
							 wkUom2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "uom", null, watch));
							break;
						 case "D50EDER":
							  wkStr01= "D50"; wkStr02 = "Steepness";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_STEEPNES." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63EDER":
							  wkStr01= "D63"; wkStr02 = "Steepness";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_STEEPNES." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D50RRSB":
							  wkStr01= "D50"; wkStr02 = "RRSB-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_RRSBN." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63RRSB":
							  wkStr01= "D63"; wkStr02 = "RRSB-N";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_RRSBN." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D50GMV":
							  wkStr01= "D50"; wkStr02 = "Geo-Deviation";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_GMDEV." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63GMV":
							  wkStr01= "D63"; wkStr02 = "Geo-Deviation";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_GMDEV." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D50SV":
							  wkStr01= "D50"; wkStr02 = "Std-Deviation";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D50." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_STDDEV." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
						 case "D63SV":
							  wkStr01= "D63"; wkStr02 = "Std-Deviation";
							 wkVal = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "value", null, watch));
							 wkUom = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_D63." + substrid, "uom", null, watch));
							 wkStr2 = CxsConverter.ValueToString(this.ExpandDataPathAndGet("@main.Input.OV_STDDEV." + substrid, "value", null, watch));
							 wkUom2 = "";
							break;
					}
					 
					// Same assembly rule: a part is added only when its value is non-empty, and
					// the unit follows the value directly.
					if (wkStr != "")
					{
					   if (wkVal != "")
						{
							result += "; ";
							result += wkStr01;
							result += " = ";
							result += wkVal;
							if (wkUom != "")
							{
							result += wkUom;
							}
						}
					   if (wkStr2 != "")
						{
							result += "; ";
							result += wkStr02;
							result += " = ";
							result += wkStr2;
							if (wkUom2 != "")
							{
							result += wkUom2;
							}
						}
					}


					varDefn = result;
					// Subscribes again only if at least one path was recorded during this build.
					if(!watch.IsEmpty) watch.PropertyDependencyChanged += new EventHandler(watch_PropertyDependencyChanged);
					return varDefn;
				}
			}
			/// <summary>
			/// Announces the wrapper property so the view re-reads it and the summary and watch are
			/// rebuilt.
			/// </summary>
			private void watch_PropertyDependencyChanged(object sender, EventArgs e)
			{
				OnPropertyChanged("txtVarDefn_VarDefn");			
			}
			
			public object MMAllDistId_var1
			{
				get
				{
					return GetValue(MMAllDistId_var1_Property);
				}
			}
				/// <summary>
				/// Fraction bound to the same OV_FRACTION path as the identifier, but neither
				/// exposed as an ID nor marked read-only.
				/// </summary>
				public static readonly CxvPropertyDeclaration MMAllFraction_var1_Property = CxvPropertyDeclaration.Register("MMAllFraction_var1", typeof(MMGranulator_Input_Specif_ViewModel), new CxvVariableProperty {DataPath = "@main.Input.OV_FRACTION.@Col2"});
				
				public object MMAllFraction_var1
				{
					get
					{
						return GetValue(MMAllFraction_var1_Property);
					}
				}
			/// <summary>
			/// No state is set here; "Col2" is resolved from the row context on each summary read.
			/// </summary>
			public MMScrollArea2_GridData_ItemTemplate()
			{
			}

			/// <summary>
			/// Lets a caller force the summary to be rebuilt when no watched path has changed.
			/// </summary>
			public void RefreshVarDefn()
			{
				OnPropertyChanged("txtVarDefn_VarDefn");
			}
		}
	#endregion
	#region grdOvLocalmesh_GridData_ItemTemplate
		public partial class grdOvLocalmesh_GridData_ItemTemplate : MMViewModel
		{
			/// <summary>
			/// Each of the four properties returns the stored value of its matching declaration
			/// through GetValue; this row type has no watch and no computed text.
			/// </summary>
			public object txtOvLocalInt_var1
			{
				get
				{
					return GetValue(txtOvLocalInt_var1_Property);
				}
			}
			public object txtOvLocalLower_var1
			{
				get
				{
					return GetValue(txtOvLocalLower_var1_Property);
				}
			}
			public object txtOvLocalUpper_var1
			{
				get
				{
					return GetValue(txtOvLocalUpper_var1_Property);
				}
			}
			public object txtOvLocalValue_var1
			{
				get
				{
					return GetValue(txtOvLocalValue_var1_Property);
				}
			}
			/// <summary>
			/// No state is set here; all values come from the property store when they are read.
			/// </summary>
			public grdOvLocalmesh_GridData_ItemTemplate()
			{
			}
		}
	#endregion
	}
}
