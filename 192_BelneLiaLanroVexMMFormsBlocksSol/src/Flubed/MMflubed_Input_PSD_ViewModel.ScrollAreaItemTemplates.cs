/*
 * Builds a read-only, one-line description of distribution settings for each row of two
 * scroll-area grids on the Input_PSD page, and exposes a few variables bound to data paths. Each
 * of the first two row templates resolves its column parameter and reads an option code and a
 * distribution function from paths under @main.Input. It then picks two labelled values by that
 * code and joins them into text such as 'Distribution function = F; D50 = 3mm; GGS-N = 1.2'. Every
 * path read goes through a per-instance property watch; when the watch reports a change, the
 * template raises a change for its display property, so the getter can run again and rebuild both
 * the text and the watch. The first template reads S_ and SUB_ paths with an @SUBATTRID segment
 * keyed by Col, the second reads OV_ paths keyed by Col2, and the third only returns registered
 * variable values.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
   /// <summary>
   /// ViewModel class for page 'Input_PSD'
   /// </summary>
   public partial class MMflubed_Input_PSD_ViewModel: MMTabPageViewModel
   {
      public class MMScrollArea1_GridData_ItemTemplate: MMViewModel
      {
         // Variable properties:
         public object txtVarDefnSub_VarDefn
         {
            get
            {
               // Each get creates a new read-only CxvManualVariableData around VarDefnSub, so
               // every read of this property also runs the whole build and re-arms the watch.
               return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvManualVariableData() { IsReadOnly = true, Value = VarDefnSub };
            }
         }
            /// <summary>
            /// Builds the row's description. Order matters: the handler is detached and the watch
            /// cleared before any path read, every path read passes the watch, and the handler is
            /// attached again only after the last read. This way the watch is filled only by the
            /// reads of the current evaluation.
            /// </summary>
            public string VarDefnSub
            {
               get
               {
               // var_defn is the result and var_defn1 the text being built. value1/uom1 and
               // value2/var_defn3 are the two value-and-unit pairs, and label1/label2 are their
               // captions.
               string var_defn;
               string var_defn1;
               string var_defn2;
               string dist_fun;
               string value1;
               string label1;
               string uom1;
               string value2;
               string label2;
               string var_defn3;
               string col;
               string subid;


            // Every piece starts empty, so a code that matches no case, or a read that is skipped,
            // drops out of the text through the != "" checks below.
            var_defn="";
            var_defn1="";
            var_defn2="";
            dist_fun="";
            value1="";
            label1="";
            value2="";
            uom1="";
            label2="";
            var_defn3="";

            // Col is the row's parameter, converted to a string and appended to every data path
            // below. This call is not given the watch; only the ExpandDataPathAndGet reads are.
            col = BelneLia.CydaRa.CxsConverter.ValueToString(ResolveParameter("Col"));
            // The handler is removed before Clear because the getter runs on every read and adds
            // the handler again at the end. Without this step, repeated reads would attach it once
            // more each time. On the first run there is nothing to remove, which C# treats as a
            // no-op.
            watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
            watch.Clear();

            // Reads the option code for this sub-attribute and column. It chooses the switch case
            // below and is read through the watch like every other path here.
            subid = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
            // With no option code the text is empty and no further path is read, so the watch
            // holds at most this one read.
            if (subid == "")
            {
               var_defn = "";
            }
            else
            {
               // Reads the distribution function name. It both opens the text and gates it: when
               // it is empty, the final text is empty even if the code and values are set.
               dist_fun = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.S_DISTFUN.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
               if (dist_fun != "")
               {
                  // Seeds the text. Each later part is appended with a leading '; ' separator.
                  var_defn1 = "Distribution function = " + "" + dist_fun + "";
               }
               // Each option code maps to a pair: a first value with its unit, and a second value
               // whose unit is read only for D63D50, MD50 and MD63, where the second quantity is
               // D50 or D63. A code that matches no case leaves both pairs empty, so only the
               // distribution function is shown.
               switch (subid)
               {
               // The first value is SUB_D63 with its unit; the second is SUB_GGSN, read without a
               // unit.
               case "D63GGS":
                  label1 = "D63";
                  label2 = "GGS-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               // Max-Diam reads SUB_DIAM. It is paired with GGS-N here and with D50 or D63 in the
               // MD50 and MD63 cases.
               case "MGGS":
                  label1 = "Max-Diam";
                  label2 = "GGS-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               // Both values carry a unit here: uom1 comes from SUB_D63 and var_defn3 from
               // SUB_D50.
               case "D63D50":
                  label1 = "D63";
                  label2 = "D50";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  break;
               // The first value is SUB_DIAM with its unit, and the second is SUB_D50 with its own
               // unit in var_defn3.
               case "MD50":
                  label1 = "Max-Diam";
                  label2 = "D50";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  break;
               case "D50GGS":
                  label1 = "D50";
                  label2 = "GGS-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GGSN.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               // D63 is the second value here, so its unit goes into var_defn3 rather than uom1.
               case "MD63":
                  label1 = "Max-Diam";
                  label2 = "D63";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_DIAM.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  break;
               // The EDER codes pair D50 or D63 with SUB_STEEPNES under the caption Steepness,
               // with no second unit.
               case "D50EDER":
                  label1 = "D50";
                  label2 = "Steepness";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_STEEPNES.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D63EDER":
                  label1 = "D63";
                  label2 = "Steepness";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_STEEPNES.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               // The RRSB codes read SUB_RRSBN as the unitless second value.
               case "D50RRSB":
                  label1 = "D50";
                  label2 = "RRSB-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_RRSBN.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D63RRSB":
                  label1 = "D63";
                  label2 = "RRSB-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_RRSBN.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               // The GMV codes read SUB_GMDEV as the second value, captioned Geo-Deviation.
               case "D50GMV":
                  label1 = "D50";
                  label2 = "Geo-Deviation";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GMDEV.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D63GMV":
                  label1 = "D63";
                  label2 = "Geo-Deviation";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_GMDEV.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               // The SV codes read SUB_STDDEV as the second value, captioned Std-Deviation.
               case "D50SV":
                  label1 = "D50";
                  label2 = "Std-Deviation";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D50.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_STDDEV.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D63SV":
                  label1 = "D63";
                  label2 = "Std-Deviation";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_D63.@SUBATTRID." + col + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SUB_STDDEV.@SUBATTRID." + col + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               }
               // Same test as before the switch. Without a distribution function, the values just
               // read are dropped and the result is empty, although those paths were still read
               // through the watch.
               if (dist_fun != "")
               {
                  if (value1 != "")
                  {
                     // Appends '; <label1> = <value1>'. Example: dist_fun "F", code D63D50,
                     // SUB_D63 value 12 with unit mm, and SUB_D50 value 8 with unit mm give
                     // 'Distribution function = F; D63 = 12mm; D50 = 8mm'.
                     var_defn1 = "" + "" + var_defn1 + "" + "" + "; " + "" + "" + label1 + "" + "" + " = " + "" + "" + value1 + "";
                     if (uom1 != "")
                     {
                        // The unit is joined to the number with no space, and only when the value
                        // itself is present. A unit without a value is never shown.
                        var_defn1 = "" + "" + var_defn1 + "" + "" + "" + uom1 + "";
                     }
                  }
                  // The second pair is tested on its own. With an empty first value, the example
                  // above becomes 'Distribution function = F; D50 = 8mm'.
                  if (value2 != "")
                  {
                     var_defn1 = "" + "" + var_defn1 + "" + "" + "; " + "" + "" + label2 + "" + "" + " = " + "" + "" + value2 + "";
                     if (var_defn3 != "")
                     {
                        // var_defn3 is the second value's unit. It stays empty for every code
                        // except D63D50, MD50 and MD63.
                        var_defn1 = "" + "" + var_defn1 + "" + "" + "" + var_defn3 + "";
                     }
                  }
                  // The built text becomes the result only on this branch; every other path leaves
                  // var_defn as "".
                  var_defn = var_defn1;
               }
               else
               {
                  var_defn = "";
               }
            }
            // var_defn2 only carries the result to the return.
            var_defn2 = var_defn;
               // The handler is attached only when the watch recorded at least one read; with an
               // empty watch there is nothing to listen to.
               if (!watch.IsEmpty)
               {
                  watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
               }
               // Returns plain text; txtVarDefnSub_VarDefn wraps it for the view.
               return var_defn2;
               }
         }
         /// <summary>
         /// Called by the watch when a value read during the last evaluation changes. It raises the
         /// change for the wrapper property txtVarDefnSub_VarDefn, not for VarDefnSub, so listeners
         /// of the wrapper are the ones told.
         /// </summary>
         private void watch_PropertyDependencyChanged(object sender, EventArgs e)
         {
             OnPropertyChanged("txtVarDefnSub_VarDefn");
         }
         /// <summary>
         /// One watch per row instance, owned by this template. It is cleared and refilled on every
         /// evaluation of VarDefnSub, so no other getter should feed it.
         /// </summary>
         private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
         public static readonly CxvPropertyDeclaration MMSubDistId_var1_Property = CxvPropertyDeclaration.Register("MMSubDistId_var1", typeof(MMflubed_Input_PSD_ViewModel),
               new CxvVariableProperty()
               {
                  ExposeAs = CxvVariableTypeCode.String,
                  DataPath = "@main.Input.S_FRACTION.@SUBATTRID.@Col",
                  IsReadOnly = true
               });
         /// <summary>
         /// Uses the same data path as MMSubDistId_var1 but sets neither ExposeAs nor IsReadOnly,
         /// so this variable takes the CxvVariableProperty defaults.
         /// </summary>
         public static readonly CxvPropertyDeclaration MMSubFraction_var1_Property = CxvPropertyDeclaration.Register("MMSubFraction_var1", typeof(MMflubed_Input_PSD_ViewModel),
               new CxvVariableProperty()
               {
                  DataPath = "@main.Input.S_FRACTION.@SUBATTRID.@Col",
               });
         public object MMSubDistId_var1
         {
            get
            {
               // Reads through the registered declaration. This read is not recorded in the watch
               // used by VarDefnSub.
               return GetValue(MMSubDistId_var1_Property);
            }
         }
         public object MMSubFraction_var1
         {
            get
            {
               // Returns the value held for the MMSubFraction_var1 declaration, outside the watch.
               return GetValue(MMSubFraction_var1_Property);
            }
         }
         // Refresh
         public void RefreshVarDefn()
         {
               // Raises the change for the text by hand, for cases where it must be rebuilt
               // although the watch did not fire. The next read rebuilds the text and the watch
               // together.
               OnPropertyChanged("txtVarDefnSub_VarDefn");
         }
      }
      public class MMScrollArea2_GridData_ItemTemplate: MMViewModel
      {
         // Variable properties:
         public object txtVarDefn_VarDefn
         {
            get
            {
               // Each get builds a new read-only wrapper around VarDefn, which rebuilds the text
               // and re-arms the watch.
               return new BelneLia.CydaRa.CxsViewModel.ViewData.CxvManualVariableData() { IsReadOnly = true, Value = VarDefn };
            }
         }
            /// <summary>
            /// Builds the same text format as VarDefnSub, with the same order around the watch:
            /// detach, clear, read everything through the watch, then reattach if anything was
            /// recorded.
            /// </summary>
            public string VarDefn
            {
               get
               {
               string var_defn;
               string var_defn1;
               string var_defn2;
               string dist_fun;
               string value1;
               string label1;
               string uom1;
               string value2;
               string label2;
               string var_defn3;
               string col2;
               string subid;


            var_defn="";
            var_defn1="";
            var_defn2="";
            dist_fun="";
            value1="";
            label1="";
            value2="";
            uom1="";
            label2="";
            var_defn3="";

            // Col2 is appended directly after each field name; for example, col2 "3" gives
            // @main.Input.SPEC_OVOPT.3.
            col2 = BelneLia.CydaRa.CxsConverter.ValueToString(ResolveParameter("Col2"));
            // The handler is removed first so that the += at the end never leaves it attached
            // twice across repeated reads.
            watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
            watch.Clear();

            // Reads the option code for this row, which chooses the switch case below.
            subid = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.SPEC_OVOPT." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
            // Here the test is against null rather than the empty string. An empty code goes on to
            // read OV_DISTFUN, matches no case, and yields only the distribution-function text
            // when that is set.
            if (subid == null)
            {
               var_defn = "";
            }
            else
            {
               // An empty function name empties the whole text at the end, as in the first
               // template.
               dist_fun = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DISTFUN." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
               if (dist_fun != "")
               {
                  var_defn1 = "Distribution function = " + "" + dist_fun + "";
               }
               // Uses the same code-to-pair table as the first template on OV_ fields; the second
               // unit is read only for D63D50, MD50 and MD63.
               switch (subid)
               {
               case "D63GGS":
                  label1 = "D63";
                  label2 = "GGS-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_GGSN." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "MGGS":
                  label1 = "Max-Diam";
                  label2 = "GGS-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_GGSN." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               // var_defn3 takes the OV_D50 unit here, so both values show a unit.
               case "D63D50":
                  label1 = "D63";
                  label2 = "D50";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  break;
               case "MD50":
                  label1 = "Max-Diam";
                  label2 = "D50";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  break;
               case "D50GGS":
                  label1 = "D50";
                  label2 = "GGS-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_GGSN." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               // OV_D63 is the second value here, so its unit goes into var_defn3.
               case "MD63":
                  label1 = "Max-Diam";
                  label2 = "D63";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_DIAM." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  break;
               case "D50EDER":
                  label1 = "D50";
                  label2 = "Steepness";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_STEEPNES." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D63EDER":
                  label1 = "D63";
                  label2 = "Steepness";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_STEEPNES." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D50RRSB":
                  label1 = "D50";
                  label2 = "RRSB-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_RRSBN." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D63RRSB":
                  label1 = "D63";
                  label2 = "RRSB-N";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_RRSBN." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D50GMV":
                  label1 = "D50";
                  label2 = "Geo-Deviation";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_GMDEV." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D63GMV":
                  label1 = "D63";
                  label2 = "Geo-Deviation";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_GMDEV." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D50SV":
                  label1 = "D50";
                  label2 = "Std-Deviation";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D50." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_STDDEV." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               case "D63SV":
                  label1 = "D63";
                  label2 = "Std-Deviation";
                  value1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  uom1 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_D63." + col2 + "",PropertyPart.Uom, typeCode: null, propertyWatch:watch));
                  value2 = BelneLia.CydaRa.CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OV_STDDEV." + col2 + "",PropertyPart.Value, typeCode: null, propertyWatch:watch));
                  var_defn3 = "";
                  break;
               }
               // The join rules match the first template: '; label = value' plus an unspaced unit
               // for each non-empty value, all inside the distribution-function gate.
               if (dist_fun != "")
               {
                  if (value1 != "")
                  {
                     // Example: code MGGS with OV_DIAM value 5 and unit mm, OV_GGSN value 0.9, and
                     // dist_fun "F" gives 'Distribution function = F; Max-Diam = 5mm; GGS-N =
                     // 0.9'.
                     var_defn1 = "" + "" + var_defn1 + "" + "" + "; " + "" + "" + label1 + "" + "" + " = " + "" + "" + value1 + "";
                     if (uom1 != "")
                     {
                        var_defn1 = "" + "" + var_defn1 + "" + "" + "" + uom1 + "";
                     }
                  }
                  if (value2 != "")
                  {
                     var_defn1 = "" + "" + var_defn1 + "" + "" + "; " + "" + "" + label2 + "" + "" + " = " + "" + "" + value2 + "";
                     if (var_defn3 != "")
                     {
                        var_defn1 = "" + "" + var_defn1 + "" + "" + "" + var_defn3 + "";
                     }
                  }
                  var_defn = var_defn1;
               }
               else
               {
                  var_defn = "";
               }
            }
            var_defn2 = var_defn;
               // Reattach only when the watch recorded at least one read.
               if (!watch.IsEmpty)
               {
                  watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
               }
               return var_defn2;
               }
         }
         /// <summary>
         /// Raises the change for txtVarDefn_VarDefn when a watched value changes, so the wrapper
         /// and the text can be read again.
         /// </summary>
         private void watch_PropertyDependencyChanged(object sender, EventArgs e)
         {
             OnPropertyChanged("txtVarDefn_VarDefn");
         }
         /// <summary>
         /// Per-instance watch, cleared and refilled on each evaluation of VarDefn.
         /// </summary>
         private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
         public static readonly CxvPropertyDeclaration MMAllDistId_var1_Property = CxvPropertyDeclaration.Register("MMAllDistId_var1", typeof(MMflubed_Input_PSD_ViewModel),
               new CxvVariableProperty()
               {
                  ExposeAs = CxvVariableTypeCode.String,
                  DataPath = "@main.Input.OV_FRACTION.@Col2",
                  IsReadOnly = true
               });
         /// <summary>
         /// Same path, registered with the CxvVariableProperty defaults and not marked read-only.
         /// </summary>
         public static readonly CxvPropertyDeclaration MMAllFraction_var1_Property = CxvPropertyDeclaration.Register("MMAllFraction_var1", typeof(MMflubed_Input_PSD_ViewModel),
               new CxvVariableProperty()
               {
                  DataPath = "@main.Input.OV_FRACTION.@Col2",
               });
         public object MMAllDistId_var1
         {
            get
            {
               // Read through the declaration, outside the watch.
               return GetValue(MMAllDistId_var1_Property);
            }
         }
         public object MMAllFraction_var1
         {
            get
            {
               return GetValue(MMAllFraction_var1_Property);
            }
         }
         // Refresh
         public void RefreshVarDefn()
         {
               // Raises the change for the text so that the next read rebuilds it and the watch.
               OnPropertyChanged("txtVarDefn_VarDefn");
         }
      }
      public partial class grdOvLocalmesh_GridData_ItemTemplate: MMViewModel
      {
         // Variable properties:
         public object txtOvLocalInt_var1
         {
            // These getters return GetValue of their matching declarations; nothing in them builds
            // text or passes a watch.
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
      }
   }
}
