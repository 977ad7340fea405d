/*
 * Row view models for three grids: two expose a fraction lookup and a fraction value for their row
 * and build a one-line, read-only summary of that row's size distribution settings, and the third
 * only returns four registered values. A summary getter turns its row parameter into the last
 * segment of every node path, reads an option node whose value picks which diameter and width
 * nodes to read, and joins the results into text such as "Distribution function = X; D63 = 10um;
 * D50 = 5um". Each node read is passed the row's watch. The getter detaches its handler and clears
 * the watch first, and on the full path reattaches the handler when the watch is not empty. When
 * the watch raises PropertyDependencyChanged, the handler raises change notification for the
 * wrapped text property, and RefreshVarDefn raises the same notification on demand.
 */
using System;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.CydaRa;
namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
		public partial class MMCryst_Setup_PSD_PSD_ViewModel : MMTabPageViewModel
		{
		    #region Tempate class
		     public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
		     {
		       /// <summary>Identifies the MMSubDistId_var1 CxvProperty.</summary>
		       public static readonly CxvPropertyDeclaration MMSubDistId_var1_Property
		           = CxvPropertyDeclaration.Register(
		               "MMSubDistId_var1", // Property name
		               typeof(MMCryst_Setup_PSD_PSD_ViewModel), // DataPath resides in this class
		               new CxvVariableProperty()
		               {
		                   ExposeAs = CxvVariableTypeCode.LookupNoBlank,
		                   DataPath = "@main.Input.S_FRACTION.@SUBATTRID.@Col",
		                   IsReadOnly = true
		               }
		           );
		       /// <summary>Identifies the MMSubFraction_var1 CxvProperty.</summary>
		       public static readonly CxvPropertyDeclaration MMSubFraction_var1_Property
		           = CxvPropertyDeclaration.Register(
		               "MMSubFraction_var1", // Property name
		               typeof(MMCryst_Setup_PSD_PSD_ViewModel), // DataPath resides in this class
		               new CxvVariableProperty()
		               {
		                   DataPath = "@main.Input.S_FRACTION.@SUBATTRID.@Col",
		               }
		          );
		        /// <summary>
		        /// A new read-only CxvManualVariableData is built on every get, so each read
		        /// rebuilds the summary. The watch handler and RefreshVarDefn both raise
		        /// notification under this property's name, not under VarDefnSub.
		        /// </summary>
		        public object txtVarDefnSub_VarDefn
		        {
		            get { return new CxvManualVariableData() { IsReadOnly = true, Value = VarDefnSub }; }
		        }
		        /// <summary>
		        /// Returns what GetValue holds for MMSubDistId_var1_Property; this and
		        /// MMSubFraction_var1 resolve the same S_FRACTION path and differ only in how their
		        /// declarations expose it.
		        /// </summary>
		        public object MMSubDistId_var1
		        {
		            get { return GetValue(MMSubDistId_var1_Property); }
		        }
		        /// <summary>
		        /// Same node as MMSubDistId_var1, but registered without ExposeAs or IsReadOnly.
		        /// </summary>
		        public object MMSubFraction_var1
		        {
		            get { return GetValue(MMSubFraction_var1_Property); }
		        }
		
		        public string VarDefnSub
		        {
		            get
		            {
		                // Stays empty on the early return; otherwise it takes varDefn just before
		                // the final return.
		                string varText = ""; //final string to return
		                // Collects the text; it is seeded only when a distribution function is
		                // present, and every later append depends on that same condition.
		                string varDefn = "";
		                string distNum = "";
		                string largeSpec = "";     //specification of larger diamter
		                string largeNum = "";      //number specifying larger diameter
		                string largeUom = "";      //units of measure for larger diameter or width
		                string widthSpec = "";     //specification of width
		                string widthNum = "";      //number specifying width
		                string widthUom = "";      //units of measurement for width
		                // The row's Col parameter, as a string, is the final segment of every node
		                // path read below, so each row reads its own set of nodes.
		                string varname = CxsConverter.ValueToString(ResolveParameter("Col"));       
		
		                // The handler is removed before the watch is cleared and added again at
		                // the end. Without this removal, each get would add one more subscription
		                // to the event, and a single dependency change would raise several
		                // notifications.
		                watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
		                // Drops the dependencies from the previous get, so the watch holds only
		                // what this pass reads; that set changes when the option changes and
		                // another case runs.
		                watch.Clear();
		
		                // The option chosen for this row picks the switch case below and so
		                // decides which size nodes are read at all.
		                string diameterSpec = CxsConverter.ValueToString(
		                    ExpandDataPathAndGet("@main.Input.SPEC_SUBOPT." + "@SUBATTRID." + varname, "value"
		                    , null, watch));
		                // With no size option there is nothing to describe, so an empty string is
		                // returned. The handler is reattached before returning, so picking an
		                // option later rebuilds the text.
		                if (diameterSpec.Equals(""))
		                {
		                    // The handler goes back on only if the option read left the watch
		                    // non-empty; otherwise it stays off until the next get.
		                    if (!watch.IsEmpty)
		                    {
		                        watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
		                    }
		                    return varText; //Don't make a sentence unless there is something to say
		                }
		
		                // Read before the switch because an empty distribution function suppresses
		                // the whole diameter and width part at the end, giving an empty result
		                // even when size values exist.
		                distNum = CxsConverter.ValueToString(
		                    ExpandDataPathAndGet("@main.Input.S_DISTFUN." + "@SUBATTRID." + varname, "value"
		                    , null, watch));
		
		                if (!distNum.Equals(""))
		                {
		                    // Seeds the text; the diameter and width parts each begin with "; ",
		                    // which relies on this prefix being present.
		                    varDefn = "Distribution function = " + distNum;
		                }
		
		                // Matching is exact and case-sensitive. An option that matches no case
		                // leaves all four size strings empty, so the result is only "Distribution
		                // function = ..." or an empty string.
		                switch (diameterSpec)
		                {
		                   // D63 number and unit come from SUB_D63, and the GGS-N number from
		                   // SUB_GGSN; no unit is read for the width.
		                   case "D63GGS":
		                        largeSpec = "D63";
		                        widthSpec = "GGS-N";
		
		                        // The second argument picks the part of the node that is read:
		                        // "value" gives the number, "uom" its unit.
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        // Same node as the number above, read with "uom" so the unit can
		                        // be appended after the number.
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_GGSN." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        // An empty width unit makes the join below print the width as a
		                        // bare number, e.g. "GGS-N = 2".
		                        widthUom = "";
		                    break;
		                  // Like D63GGS, but the first part is labelled Max-Diam and reads
		                  // SUB_DIAM.
		                  case "MGGS":
		                        largeSpec = "Max-Diam";
		                        widthSpec = "GGS-N";
		
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_DIAM." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_DIAM." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_GGSN." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Both parts carry units here: D63 from SUB_D63 and D50 from SUB_D50.
		                  case "D63D50":
		                        largeSpec = "D63";
		                        widthSpec = "D50";
		
		                       largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        // D50 in the width slot keeps its unit, so the width part reads
		                        // like "D50 = 5um".
		                        widthUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                    break;
		                  // Max-Diam from SUB_DIAM as the first part, and D50 from SUB_D50 as the
		                  // width, both with units.
		                  case "MD50":
		                        largeSpec = "Max-Diam";
		                        widthSpec = "D50";
		                  
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_DIAM." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_DIAM." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                    break;
		                   // SUB_D50 fills the first slot here, while in D63D50 and MD50 it fills
		                   // the width slot; the label follows the slot the node is used in.
		                   case "D50GGS":
		                        largeSpec = "D50";
		                        widthSpec = "GGS-N";
		                  
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_GGSN." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // SUB_D63 moves into the width slot with its unit, after Max-Diam from
		                  // SUB_DIAM.
		                  case "MD63":
		                        largeSpec = "Max-Diam";
		                        widthSpec = "D63";
		                  
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_DIAM." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_DIAM." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                    break;
		                  // The width comes from SUB_STEEPNES, labelled Steepness, without a unit.
		                  case "D50EDER":
		                        largeSpec = "D50";
		                        widthSpec = "Steepness";
		                  
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_STEEPNES." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Same as D50EDER except that the first part reads SUB_D63.
		                  case "D63EDER":
		                        largeSpec = "D63";
		                        widthSpec = "Steepness";
		                  
		                         largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_STEEPNES." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // The width comes from SUB_RRSBN, labelled RRSB-N, without a unit.
		                  case "D50RRSB":
		                        largeSpec = "D50";
		                        widthSpec = "RRSB-N";
		                   
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_RRSBN." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Same as D50RRSB except that the first part reads SUB_D63.
		                  case "D63RRSB":
		                        largeSpec = "D63";
		                        widthSpec = "RRSB-N";
		                  
		                         largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_RRSBN." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // The width comes from SUB_GMDEV, labelled Geo-Deviation, without a
		                  // unit.
		                  case "D50GMV":
		                        largeSpec = "D50";
		                        widthSpec = "Geo-Deviation";
		                
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_GMDEV." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Same as D50GMV except that the first part reads SUB_D63.
		                  case "D63GMV":
		                        largeSpec = "D63";
		                        widthSpec = "Geo-Deviation";
		               
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_GMDEV." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // The width comes from SUB_STDDEV, labelled Std-Deviation, without a
		                  // unit.
		                  case "D50SV":
		                        largeSpec = "D50";
		                        widthSpec = "Std-Deviation";
		                
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D50." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_STDDEV." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Same as D50SV except that the first part reads SUB_D63.
		                  case "D63SV":
		                        largeSpec = "D63";
		                        widthSpec = "Std-Deviation";
		                
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.SUB_D63." + "@SUBATTRID." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.SUB_STDDEV." + "@SUBATTRID." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		
		                }
		                // Size parts are added only after a distribution function; each part is
		                // skipped on its own when its number is empty, and a unit follows the
		                // number with no space. Example: X, D63D50, numbers 10 and 5, units um
		                // give "Distribution function = X; D63 = 10um; D50 = 5um"; with an empty
		                // width number the result is "Distribution function = X; D63 = 10um".
		                if (!distNum.Equals(""))
		                {
		                    if (!largeNum.Equals(""))
		                    {
		                        varDefn += "; ";
		                        varDefn += largeSpec;
		                        varDefn += " = ";
		                        varDefn += largeNum;
		                        // An empty unit adds nothing, so "D63 = 10" prints without a unit.
		                        if (!largeUom.Equals(""))
		                        {
		                            varDefn += largeUom;
		                        }
		                    }
		                    if (!widthNum.Equals(""))
		                    {
		                        varDefn += "; ";
		                        varDefn += widthSpec;
		                        varDefn += " = ";
		                        varDefn += widthNum;
		                        // This is how the unitless width cases end up as bare numbers.
		                        if (!widthUom.Equals(""))
		                        {
		                            varDefn += widthUom;
		                        }
		
		                    }
		                }
		                // The returned text is exactly varDefn, which is still empty when no
		                // distribution function was read.
		                varText = varDefn;
		                // add watch only if property watch is not empty
		                if (!watch.IsEmpty)
		                {
		                    // Subscribed only after all reads, so the watch's contents match this
		                    // pass before any PropertyDependencyChanged reaches the handler.
		                    watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
		                }
		                return varText; 
		            }
		        }
		        /// <summary>
		        /// One watch per row model, reused across gets; the field is readonly, so only the
		        /// watch's contents and its subscription change.
		        /// </summary>
		        private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
		
		        /// <summary>
		        /// Raises notification under txtVarDefnSub_VarDefn, the property that wraps the
		        /// summary, so its next read rebuilds the text.
		        /// </summary>
		        void watch_PropertyDependencyChanged(object sender, System.EventArgs e)
		        {
		            // notify the text view model that our value is changed
		            this.OnPropertyChanged("txtVarDefnSub_VarDefn");
		        }
		        /// <summary>
		        /// Lets callers force the summary to be rebuilt when no watched node has reported a
		        /// change.
		        /// </summary>
		        public void RefreshVarDefn()
		        {
		            this.OnPropertyChanged("txtVarDefnSub_VarDefn");
		        }
		    }
		    public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
		    {
		       /// <summary>
		       /// A new read-only wrapper is built on every get, so each read rebuilds VarDefn; the
		       /// handler and RefreshVarDefn notify under this name.
		       /// </summary>
		       public object txtVarDefn_VarDefn
		        {
		            get { return new CxvManualVariableData() { IsReadOnly = true, Value = VarDefn }; }
		        }
		        /// <summary>
		        /// Returns what GetValue holds for MMAllDistId_var1_Property, which is exposed as
		        /// LookupNoBlank and read-only.
		        /// </summary>
		        public object MMAllDistId_var1
		        {
		            get { return GetValue(MMAllDistId_var1_Property); }
		        }
		        /// <summary>
		        /// Same OV_FRACTION node as MMAllDistId_var1, but read through a declaration with
		        /// default settings.
		        /// </summary>
		        public object MMAllFraction_var1
		        {
		            get { return GetValue(MMAllFraction_var1_Property); }
		        }
		
		        public string VarDefn
		        {
		            get
		            {
		                // Stays empty unless the full path runs; it then takes varDefn.
		                string varText = ""; //final string to return
		                string varDefn = "";
		                string distNum = "";
		                string largeSpec = "";     //specification of larger diameter
		                string largeNum = "";      //number specifying larger diameter
		                string largeUom = "";      //units of measure for larger diameter or width
		                string widthSpec = "";     //specification of width
		                string widthNum = "";      //number specifying width
		                string widthUom = "";      //units of measurement for width
		                // Col2, not Col, supplies the final path segment for this grid's rows.
		                string varname = CxsConverter.ValueToString(ResolveParameter("Col2"));
		
		                // Removing before adding keeps at most one subscription from this getter,
		                // however often it runs.
		                watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
		                // Clears the dependencies left by the previous get so only this pass's
		                // reads remain.
		                watch.Clear();
		
		                // SPEC_OVOPT holds the option that picks the switch case below.
		                string diameterSpec = CxsConverter.ValueToString(
		                    ExpandDataPathAndGet("@main.Input.SPEC_OVOPT." + varname, "value"
		                    , null, watch));
		                if (diameterSpec == null)
		                {
		                    return varText; //Don't make a sentence unless there is something to say
		                }
		
		                // An empty distribution function later suppresses every size part.
		                distNum = CxsConverter.ValueToString(
		                    ExpandDataPathAndGet("@main.Input.OV_DISTFUN." + varname, "value"
		                    , null, watch));
		
		                if (!distNum.Equals(""))
		                {
		                    // Seeds the text; the later parts start with "; " and rely on this
		                    // prefix.
		                    varDefn = "Distribution function = " + distNum;
		                }
		
		                // Matching is exact and case-sensitive; an unmatched option leaves the
		                // size strings empty, so only the distribution function text can appear.
		                switch (diameterSpec)
		                {
		                   // D63 number and unit from OV_D63, and the GGS-N number from OV_GGSN
		                   // without a unit.
		                   case "D63GGS":
		                        largeSpec = "D63";
		                        widthSpec = "GGS-N";
		
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_GGSN." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Max-Diam from OV_DIAM with its unit, and the width from OV_GGSN
		                  // without a unit.
		                  case "MGGS":
		                        largeSpec = "Max-Diam";
		                        widthSpec = "GGS-N";
		
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_DIAM." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_DIAM." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_GGSN." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Both parts have units: D63 from OV_D63 and D50 from OV_D50.
		                  case "D63D50":
		                        largeSpec = "D63";
		                        widthSpec = "D50";
		
		                       largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "value"
		                           , null, watch));
		                        widthUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "uom"
		                          , null, watch));
		                    break;
		                  // Max-Diam from OV_DIAM, and D50 from OV_D50 in the width slot, both
		                  // with units.
		                  case "MD50":
		                        largeSpec = "Max-Diam";
		                        widthSpec = "D50";
		                  
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_DIAM." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_DIAM." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "value"
		                           , null, watch));
		                        widthUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "uom"
		                          , null, watch));
		                    break;
		                   // OV_D50 is the first part here, and the width is the unitless OV_GGSN
		                   // number.
		                   case "D50GGS":
		                        largeSpec = "D50";
		                        widthSpec = "GGS-N";
		                  
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_GGSN." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Max-Diam from OV_DIAM, and OV_D63 in the width slot with its unit.
		                  case "MD63":
		                        largeSpec = "Max-Diam";
		                        widthSpec = "D63";
		                  
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_DIAM." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_DIAM." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "value"
		                           , null, watch));
		                        widthUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "uom"
		                          , null, watch));
		                    break;
		                  // The width comes from OV_STEEPNES, labelled Steepness, without a unit.
		                  case "D50EDER":
		                        largeSpec = "D50";
		                  widthSpec     = "Steepness";
		                  
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_STEEPNES." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Same as D50EDER except that the first part reads OV_D63.
		                  case "D63EDER":
		                        largeSpec = "D63";
		                        widthSpec = "Steepness";
		                  
		                         largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_STEEPNES." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // The width comes from OV_RRSBN, labelled RRSB-N, without a unit.
		                  case "D50RRSB":
		                        largeSpec = "D50";
		                        widthSpec = "RRSB-N";
		                   
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_RRSBN." + varname, "value"
		                           , null, watch));
		                        widthUom = ""; break;
		                  // Same as D50RRSB except that the first part reads OV_D63.
		                  case "D63RRSB":
		                        largeSpec = "D63";
		                        widthSpec = "RRSB-N";
		                  
		                         largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_RRSBN." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // The width comes from OV_GMDEV, labelled Geo-Deviation, without a unit.
		                  case "D50GMV":
		                        largeSpec = "D50";
		                        widthSpec = "Geo-Deviation";
		                
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_GMDEV." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Same as D50GMV except that the first part reads OV_D63.
		                  case "D63GMV":
		                        largeSpec = "D63";
		                        widthSpec = "Geo-Deviation";
		               
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_GMDEV." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // The width comes from OV_STDDEV, labelled Std-Deviation, without a
		                  // unit.
		                  case "D50SV":
		                        largeSpec = "D50";
		                        widthSpec = "Std-Deviation";
		                
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D50." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_STDDEV." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                  // Same as D50SV except that the first part reads OV_D63.
		                  case "D63SV":
		                        largeSpec = "D63";
		                        widthSpec = "Std-Deviation";
		                
		                        largeNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "value"
		                           , null, watch));
		                        largeUom = CxsConverter.ValueToString(
		                          ExpandDataPathAndGet("@main.Input.OV_D63." + varname, "uom"
		                          , null, watch));
		                        widthNum = CxsConverter.ValueToString(
		                           ExpandDataPathAndGet("@main.Input.OV_STDDEV." + varname, "value"
		                           , null, watch));
		                        widthUom = "";
		                    break;
		                }
		                // Same join as the first template: parts only after a distribution
		                // function, each skipped when its number is empty, and units appended with
		                // no space, e.g. "Distribution function = X; D50 = 10um; RRSB-N = 2".
		                if (!distNum.Equals(""))
		                {
		                    if (!largeNum.Equals(""))
		                    {
		                        varDefn += "; ";
		                        varDefn += largeSpec;
		                        varDefn += " = ";
		                        varDefn += largeNum;
		                        if (!largeUom.Equals(""))
		                        {
		                            varDefn += largeUom;
		                        }
		                    }
		                    if (!widthNum.Equals(""))
		                    {
		                        varDefn += "; ";
		                        varDefn += widthSpec;
		                        varDefn += " = ";
		                        varDefn += widthNum;
		                        if (!widthUom.Equals(""))
		                        {
		                            varDefn += widthUom;
		                        }
		
		                    }
		                }
		                // The returned text is exactly varDefn, which is empty when no
		                // distribution function was read.
		                varText = varDefn;
		                // add watch only if property watch is not empty
		                if (!watch.IsEmpty)
		                {
		                    // Reattached after all reads so later dependency changes raise
		                    // notification for the wrapped text.
		                    watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
		                }
		                return varText;
		            }
		        }
		        /// <summary>
		        /// A separate watch from the first template's, one per row model and reused across
		        /// gets.
		        /// </summary>
		        private readonly CxvPropertyWatch watch = new CxvPropertyWatch();
		
		        /// <summary>
		        /// Notifies under txtVarDefn_VarDefn so the next read of that wrapper rebuilds
		        /// VarDefn.
		        /// </summary>
		        void watch_PropertyDependencyChanged(object sender, System.EventArgs e)
		        {
		            // notify the text view model that our value is changed
		            this.OnPropertyChanged("txtVarDefn_VarDefn");
		        }
		        /// <summary>
		        /// Forces the summary to be rebuilt when no watched node has reported a change.
		        /// </summary>
		        public void RefreshVarDefn()
		        {
		            this.OnPropertyChanged("txtVarDefn_VarDefn");
		        }
		       /// <summary>Identifies the MMAllDistId_var1 CxvProperty.</summary>
		       public static readonly CxvPropertyDeclaration MMAllDistId_var1_Property
		           = CxvPropertyDeclaration.Register(
		               "MMAllDistId_var1", // Property name
		               typeof(MMCryst_Setup_PSD_PSD_ViewModel), // DataPath resides in this class
		               new CxvVariableProperty()
		               {
		                   ExposeAs = CxvVariableTypeCode.LookupNoBlank,
		                   DataPath = "@main.Input.OV_FRACTION.@Col2",
		                   IsReadOnly = true
		              }
		           );
		       /// <summary>Identifies the MMAllFraction_var1 CxvProperty.</summary>
		       public static readonly CxvPropertyDeclaration MMAllFraction_var1_Property
		           = CxvPropertyDeclaration.Register(
		               "MMAllFraction_var1", // Property name
		               typeof(MMCryst_Setup_PSD_PSD_ViewModel), // DataPath resides in this class
		               new CxvVariableProperty()
		               {
		                   DataPath = "@main.Input.OV_FRACTION.@Col2",
		               }
		          );
		    }
		 
		    /// <summary>Defines an item template.</summary>
		    public partial class grdOvLocalmesh_GridData_ItemTemplate : MMViewModel
		    {
		       /// <summary>
		       /// Each of the four getters in this row model returns what GetValue holds for its
		       /// registered declaration; the row computes nothing itself.
		       /// </summary>
		       public object txtOvLocalInt_var1
		       {
		           get { return GetValue(txtOvLocalInt_var1_Property); }
		       }
		       /// <summary>
		       /// Returns the stored value for txtOvLocalLower_var1_Property.
		       /// </summary>
		       public object txtOvLocalLower_var1
		       {
		           get { return GetValue(txtOvLocalLower_var1_Property); }
		       }
		       /// <summary>
		       /// Returns the stored value for txtOvLocalUpper_var1_Property.
		       /// </summary>
		       public object txtOvLocalUpper_var1
		       {
		           get { return GetValue(txtOvLocalUpper_var1_Property); }
		       }
		       /// <summary>
		       /// Returns the stored value for txtOvLocalValue_var1_Property.
		       /// </summary>
		       public object txtOvLocalValue_var1
		       {
		           get { return GetValue(txtOvLocalValue_var1_Property); }
		       }
		    }
		    #endregion
		}
}
