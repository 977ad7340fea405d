/*
 * Copies calculated stage results back into the input estimate tables: temperatures from B_TEMP
 * into TEMP_EST, liquid and vapor flows from LIQ_FLOW and VAP_FLOW into L_MOLE_FLOW and
 * V_MOLE_FLOW, and compositions from X and Y into X_EST and Y_EST. Four yes/no properties and a
 * three-way option group are registered against the parameters TEMP, FLOW, FRAC, DIGITS and
 * UPDATE. The generate command reads those parameters back through ResolveParameter rather than
 * through the property getters. A run checks node counts, disables the command, suspends refresh
 * and writes values one batch at a time while polling the progress dialog for cancellation. It
 * then ends in Post_Generate, which closes the form, resumes refresh and re-enables the command;
 * OnViewClosing also resumes refresh whenever the form closes.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization.Properties;
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// Holds no instance state besides the two lazily built commands and the CanGenerate flag; all
    /// option values live in the registered property declarations and are fetched through GetValue
    /// or ResolveParameter.
    /// </summary>
    public class MMRadfrac_Estima_Genera_ViewModel : MMTabPageViewModel
    {

        #region MMOptionGroup1

        /// <summary>
        /// The three options below each set the one variable MMOptionGroup1_var1, which maps to the
        /// UPDATE parameter, to SPECIFIED, CUSTOM or PROFILE; cmdGenerate_CommandExecute turns that
        /// string into the bNewX and bNewY flags that pick how each table is rebuilt.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                /* name */    "MMOptionGroup1_MultiMap",
                /* type */    typeof(MMRadfrac_Estima_Genera_ViewModel),
                /* value */   new CxvMultiMapProperty
                {
                    Variables =
                    {
                        new CxvMultiMapVariable
                        {
                            // Each option's Values entry refers back to this variable by name, so
                            // renaming it here without renaming those entries would leave the
                            // options writing nothing to UPDATE.
                            Name         = "MMOptionGroup1_var1",
                            Parameter    = "UPDATE"
                        }
                    },
                    Options =
                    {
                        new CxvMultiMapOption
                        {
                            Display = "Currently specified stages",
                            DisplayResourceKey = "MMRadfrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages",
                            Value = "MMOptionGroup1_MultiMapOption_1",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // SPECIFIED leaves bNewX and bNewY false, so generation only
                                    // overwrites rows already present in the estimate tables,
                                    // keyed by their existing ids.
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "SPECIFIED"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "All stages for temperatures and flows;     Feed and product locations for compositions",
                            DisplayResourceKey = "MMRadfrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages_for_temperatures_and_flows__",
                            Value = "MMOptionGroup1_MultiMapOption_2",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // CUSTOM sets both bNewX and bNewY: estimate tables are
                                    // cleared and refilled from the result ids, and compositions
                                    // are limited to the feed and product stages.
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "CUSTOM"
                                }
                            }
                        },
                        new CxvMultiMapOption
                        {
                            Display = "All stages",
                            DisplayResourceKey = "MMRadfrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages",
                            Value = "MMOptionGroup1_MultiMapOption_3",
                            Values =
                            {
                                new CxvMultiMapValue
                                {
                                    // PROFILE sets only bNewX: tables are cleared and refilled,
                                    // and compositions cover every stage listed under the X result
                                    // node, numbered from 1.
                                    Variable = "MMOptionGroup1_var1",
                                    Value = "PROFILE"
                                }
                            }
                        }
                    }
                }
            );

        /// <summary>
        /// Read-only wrapper over the registered value; the option group is changed through the
        /// property system, not through a setter here.
        /// </summary>
        public Object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }
        #endregion MMOptionGroup1

        #region MMCheckBox3
        /// <summary>
        /// DIGITS controls precision: YES writes result values unchanged; NO rounds temperatures to
        /// one decimal, flows to four significant figures and mole fractions to five.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox3_var1",
            typeof(MMRadfrac_Estima_Genera_ViewModel),
            new CxvBooleanProperty
            {
                Parameter = "DIGITS",
                TrueValue = "YES",
                FalseValue = "NO"
            });
        /// <summary>
        /// Exposes the DIGITS check box value as stored by the property system; the generate code
        /// reads the same setting as the string "YES" or "NO" through ResolveParameter("DIGITS").
        /// </summary>
        public object MMCheckBox3_var1
        {
            get { return GetValue(MMCheckBox3_var1_Property); }
        }
        #endregion MMCheckBox3

        #region MMCheckBox2
        /// <summary>
        /// FRAC selects whether X and Y compositions are copied into X_EST and Y_EST.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox2_var1",
            typeof(MMRadfrac_Estima_Genera_ViewModel),
            new CxvBooleanProperty
            {
                Parameter = "FRAC",
                TrueValue = "YES",
                FalseValue = "NO"
            });
        /// <summary>
        /// Exposes the FRAC check box value; cmdGenerate_CommandExecute reads it into the local
        /// named frac.
        /// </summary>
        public object MMCheckBox2_var1
        {
            get { return GetValue(MMCheckBox2_var1_Property); }
        }
        #endregion MMCheckBox2

        #region MMCheckBox1
        /// <summary>
        /// FLOW selects whether liquid and vapor flows are copied into L_MOLE_FLOW and V_MOLE_FLOW.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register(
            "MMCheckBox1_var1",
            typeof(MMRadfrac_Estima_Genera_ViewModel),
            new CxvBooleanProperty
            {
                Parameter = "FLOW",
                TrueValue = "YES",
                FalseValue = "NO"
            });
        /// <summary>
        /// Exposes the FLOW check box value; cmdGenerate_CommandExecute reads it into the local
        /// named flow.
        /// </summary>
        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }
        #endregion MMCheckBox1

        #region chkTemperature
        /// <summary>
        /// TEMP selects whether temperatures are copied into TEMP_EST; in the generate command this
        /// parameter is read into the local named fract, not frac.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkTemperature_var1_Property = CxvPropertyDeclaration.Register(
            "chkTemperature_var1",
            typeof(MMRadfrac_Estima_Genera_ViewModel),
            new CxvBooleanProperty
            {
                Parameter = "TEMP",
                TrueValue = "YES",
                FalseValue = "NO"
            });
        /// <summary>
        /// Exposes the TEMP check box value; note that the generate code's local for it is fract,
        /// one letter away from the FRAC local.
        /// </summary>
        public object chkTemperature_var1
        {
            get { return GetValue(chkTemperature_var1_Property); }
        }
        #endregion chkTemperature

        /// <summary>
        /// Input nodes below are the estimate tables that get written; the NSTAGE value supplies
        /// the stage count that result tables are checked against and that caps feed and product
        /// stage numbers.
        /// </summary>
        private const string nstage_node = "@main.Input.NSTAGE";
        /// <summary>
        /// Feed and product stage tables are read only when UPDATE is CUSTOM and compositions are
        /// selected, to build the list of stages to copy.
        /// </summary>
        private const string feed_node   = "@main.Input.FEED_STAGE";
        private const string prod_node   = "@main.Input.PROD_STAGE";
        private const string xest_node   = "@main.Input.X_EST";
        private const string yest_node   = "@main.Input.Y_EST";
        private const string test_node   = "@main.Input.TEMP_EST";
        private const string lest_node   = "@main.Input.L_MOLE_FLOW";
        private const string vest_node   = "@main.Input.V_MOLE_FLOW";
        /// <summary>
        /// Output nodes are only read. The loops further down also build child paths from literal
        /// copies of these strings, so renaming a node means changing both the constant and those
        /// literals.
        /// </summary>
        private const string tres_node   = "@main.Output.B_TEMP";
        private const string lres_node   = "@main.Output.LIQ_FLOW";
        private const string vres_node   = "@main.Output.VAP_FLOW";
        private const string xres_node   = "@main.Output.X";
        private const string yres_node   = "@main.Output.Y";

        #region cmdGenerate
        /// <summary>
        /// Created on first access of cmdGenerate_Command and reused afterwards, so the cast in
        /// UpdateGenerateCommandStatus always sees the same CxvDelegateCommand instance.
        /// </summary>
        private ICommand _cmdGenerate_Command;

        public ICommand cmdGenerate_Command
        {
            get
            {
                if (_cmdGenerate_Command == null)
                {
                    // The command is given this view model and the name of the CanGenerate
                    // property alongside its execute delegate.
                    _cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute, this, "CanGenerate");
                }
                return _cmdGenerate_Command;
            }
        }

        /// <summary>
        /// Starts true so the first generate is allowed; it is set false for the duration of a run
        /// and back to true in Post_Generate.
        /// </summary>
        private bool _canGenerate = true;
        public bool CanGenerate
        {
            get
            {
                return _canGenerate;
            }
            set
            {
                _canGenerate = value;
            }
        }
        /// <summary>
        /// The flag must change before ResetCanExecuteValue is called so the reset picks up the new
        /// value; the cast holds because the getter only ever creates a
        /// CxvDelegateCommand&lt;object&gt;.
        /// </summary>
        private void UpdateGenerateCommandStatus(bool enable)
        {
            this.CanGenerate = enable;
            ((CxvDelegateCommand<object>)this.cmdGenerate_Command).ResetCanExecuteValue();
        }

        /// <summary>
        /// Works in three phases: read parameters and node counts, validate and build the stage
        /// list, then write. Early returns before the command is disabled need no cleanup; every
        /// return after it, both cancellation exits and the normal end, goes through Post_Generate.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
            // bNewX is true for CUSTOM and PROFILE and makes each section delete the estimate
            // table and rebuild it from result ids; bNewY is true only for CUSTOM and restricts
            // compositions to feed and product stages.
            bool bNewX = false;
            bool bNewY = false;
            // Set when a selected result table's child count differs from the NSTAGE value; it
            // produces the stage-count message.
            bool bNStage = false;
            // bFTemp, bFFlow and bYFrac mark an empty or missing estimate table in SPECIFIED mode
            // and produce the FracError message.
            bool bFTemp = false;
            bool bFFlow = false;
            // bBTemp, bVFlow and bXFrac mark an empty or missing result table in any mode and
            // produce the ResultError message; they also gate the matching write sections.
            bool bBTemp = false;
            bool bVFlow = false;
            bool bXFrac = false;
            bool bYFrac = false;
            // Set when a component under the first X_EST stage is absent from the first Output.X
            // stage.
            bool bXComps = false;
            // nTemps, nFlows and nFracs are item counts summed into nResult for the progress
            // dialog; they do not bound the write loops.
            int nTemps = 0;
            int nFracs = 0;
            int nFlows = 0;
            int nResult = 0;
            double fFrac = 0;
            // nStages and MyStages are filled only when FRAC is YES with CUSTOM or PROFILE; they
            // are read only by the bNewX composition branch, so in SPECIFIED mode they stay 0 and
            // null.
            int nStages = 0;
            int[] MyStages = null;

            // fill variables with UI values
            Int32? nstage2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(nstage_node, "value"));
            // Counts used below: ntemps2 is the result temperature rows, ntemps the estimate
            // temperature rows, nflows2 the result liquid rows, nflows the estimate liquid rows,
            // and nfracs2 the stage entries in X_EST. Each is null when the node or count cannot
            // be converted.
            Int32? ntemps2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(tres_node, "child_count"));
            Int32? ntemps = CxsConverter.ValueToInt32(ExpandDataPathAndGet(test_node, "child_count"));
            Int32? nflows2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(lres_node, "child_count"));
            Int32? nfracs2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(xest_node, "child_count"));
            Int32? nflows = CxsConverter.ValueToInt32(ExpandDataPathAndGet(lest_node, "child_count"));
            // Parameter values are compared as the literal strings "YES" and "NO", matching the
            // TrueValue and FalseValue of the registered boolean properties.
            String fract = CxsConverter.ValueToString(ResolveParameter("TEMP"));
            String frac = CxsConverter.ValueToString(ResolveParameter("FRAC"));
            String flow = CxsConverter.ValueToString(ResolveParameter("FLOW"));
            String digits = CxsConverter.ValueToString(ResolveParameter("DIGITS"));
            // UPDATE maps to flags in the next lines: PROFILE sets bNewX only, CUSTOM sets bNewX
            // and bNewY, and SPECIFIED or any other value leaves both false.
            String update = CxsConverter.ValueToString(ResolveParameter("UPDATE"));

            // update temps-convergence option flags
            if (update == "PROFILE") {bNewX = true;}
            else {if (update == "CUSTOM") {bNewX = true; bNewY = true;} }
            // If no variables are selected, tell the user and exit
            if (fract == "NO" && frac == "NO" && flow == "NO")
            {
                // Reached when TEMP, FRAC and FLOW all resolve to "NO"; a parameter that resolves
                // to null or another string does not count as unselected here.
                this.ShowMessageBox(new ShowMessageBoxEventArgs
                {
                    Message = Resources.MMExtract_Estima_Genera_ViewModel_SelectOneVarToGenerate,
                    Title = GetProductI18nName()
                });
                // Nothing has been disabled or suspended yet, so returning directly is enough.
                return;
            }

            // If compositions are to be generated, count the number of stages to be updated and create a list.
            if (frac == "YES")
            {
                // CUSTOM: the stage list is the sorted, de-duplicated set of feed and product
                // stage numbers, capped at NSTAGE.
                if (bNewY)
                {
                    // NSTAGE must be known because it is the cap applied while de-duplicating;
                    // without it MyStages stays null and nStages 0.
                    if (nstage2 != null)
                    {
                        Int32? nfeeds;
                        Int32? nprods;
                        nfeeds = CxsConverter.ValueToInt32(ExpandDataPathAndGet(feed_node, "child_count"));
                        nprods = CxsConverter.ValueToInt32(ExpandDataPathAndGet(prod_node, "child_count"));
                        if (nfeeds != null && nprods != null)
                        {
                            // Example: one feed row and no product rows give 1, raised to 2; the
                            // unused slot in FPStages keeps its default 0, which the
                            // de-duplication pass then drops.
                            nStages = (int)nfeeds + (int)nprods;
                            if (nStages < 2) { nStages = 2; }
                            // Slots the de-duplication pass does not fill keep the value 0, and
                            // the composition write loop still visits all nStages entries.
                            MyStages = new int[nStages];
                            // Holds feed stages then product stages in child order; a row whose
                            // stage value is null leaves 0 in its slot because FPLoop still
                            // advances.
                            int[] FPStages = new int[nStages];
                            int FPLoop = 0;
                            String[] idlist1;
                            idlist1 = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(feed_node, "child_ids"));
                            String[] idlist2;
                            idlist2 = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(prod_node, "child_ids"));
                            // FPLoop is advanced for every id, not only for readable values, so
                            // each id keeps its own slot.
                            foreach (String thisid1 in idlist1)
                            {
                                Int32? fstage = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FEED_STAGE" + "." + thisid1, "value"));
                                if (fstage != null)
                                {
                                    FPStages[FPLoop] = (int)fstage;
                                }
                                FPLoop++;
                            }
                            foreach (String thisid2 in idlist2)
                            {
                                Int32? pstage = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.PROD_STAGE" + "." + thisid2, "value"));
                                if (pstage != null)
                                {
                                    FPStages[FPLoop] = (int)pstage;
                                }
                                FPLoop++;
                            }
                            // Sort in order
                            for (int LoopO = 0; LoopO < (nStages - 1); LoopO++)
                            {
                                // Exchange sort into ascending order: each outer position is
                                // compared with every later one and swapped whenever it is larger.
                                // Example {5,2,5,0} passes through {2,5,5,0}, {0,5,5,2} and
                                // {0,2,5,5}.
                                int ThisOne;
                                ThisOne = FPStages[LoopO];
                                for (int LoopI = LoopO + 1; LoopI < nStages; LoopI++)
                                {
                                    // The strict comparison leaves equal values in place, so
                                    // duplicates end up adjacent for the next pass.
                                    if (ThisOne > FPStages[LoopI])
                                    {
                                        FPStages[LoopO] = FPStages[LoopI];
                                        FPStages[LoopI] = ThisOne;
                                        ThisOne = FPStages[LoopO];
                                    }
                                }
                            }
                            // somne things are duplicated in the FPStages, take them out
                            int PrevOne = 0;
                            // FPLoop is reused as the write index into MyStages. PrevOne starts at
                            // 0, so zero slots are skipped along with repeats of the previous
                            // stage; because the array is sorted, equal stages are adjacent.
                            FPLoop = 0;
                            for (int LoopI = 0; LoopI < nStages; LoopI++)
                            {
                                if (PrevOne != FPStages[LoopI])
                                {
                                    // The first stage at or above NSTAGE is replaced by NSTAGE
                                    // itself and ends the pass, since every later entry is at
                                    // least as large. Example: sorted {0,2,5,5} with NSTAGE 5
                                    // gives MyStages {2,5,0,0}; with NSTAGE 10 it gives the same.
                                    if (FPStages[LoopI] >= nstage2)
                                    {
                                        //  Bad stage number - just use nstages
                                        MyStages[FPLoop] = (int)nstage2;
                                        FPLoop++;
                                        break;
                                    }
                                    else
                                    {
                                        MyStages[FPLoop] = FPStages[LoopI];
                                        PrevOne = FPStages[LoopI];
                                        FPLoop++;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // PROFILE: the stage list is the numbers 1 through the child count of
                    // Output.X, not its child ids; the write loop turns these numbers back into
                    // path ids with ToString. Example: 12 children give {1,2,…,12}.
                    if (bNewX == true)
                    {
                        Int32? xsize2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(xres_node, "child_count"));
                        if (xsize2 != null)
                        {
                            nStages = (int)xsize2;
                            MyStages = new int[nStages];
                            for (int Loop = 0; Loop < nStages; Loop++)
                            {
                                MyStages[Loop] = Loop + 1;
                            }
                        }
                    }
                }
            }

            // Verify that temperature, flow, and custom composition update-convergence options are specified
            if (fract == "YES")
            {
                // Comparison of nullable ints: two nulls count as equal and do not set bNStage,
                // but a null ntemps2 is still caught by bBTemp below.
                if (nstage2 != ntemps2) { bNStage = true; }
                // SPECIFIED mode needs existing estimate rows to overwrite; their count becomes
                // the progress work for temperatures.
                if (bNewX == false)
                {
                    if (ntemps != null && ntemps != 0)
                    { nTemps = (int)ntemps; }
                    else { bFTemp = true; }
                }
                // Result rows must exist in every mode; in CUSTOM and PROFILE their count replaces
                // the estimate count as the progress work.
                if (ntemps2 != null && ntemps2 != 0)
                {
                    if (bNewX == true)
                    {
                        nTemps = (int)ntemps2;
                    }
                }
                else { bBTemp = true; }
            }
            if (flow == "YES")
            {
                // Flows are checked against NSTAGE using only the liquid result count.
                if (nstage2 != nflows2) { bNStage = true; }
                if (bNewX == false)
                {
                    Int32? vflows;
                    // SPECIFIED mode requires both liquid and vapor estimate tables to be
                    // non-empty, but only the liquid count is taken as nFlows.
                    vflows = CxsConverter.ValueToInt32(ExpandDataPathAndGet(vest_node, "child_count"));
                    if (nflows != null && nflows != 0 && vflows != null && vflows != 0) { nFlows = (int)nflows; }
                    else { bFFlow = true; }
                }
                // Both liquid and vapor results must be non-empty. This assignment runs in every
                // UPDATE mode, so whenever results exist nFlows ends as the result liquid-row
                // count.
                Int32? vflows2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(vres_node, "child_count"));
                if (nflows2 != null && nflows2 != 0 && vflows2 != null && vflows2 != 0) { nFlows = (int)nflows2; }
                else { bVFlow = true; }
            }
            if (frac == "YES")
            {
                Int32? ncomps2;
                // Number of stage entries under Output.X; it must equal NSTAGE, and it also counts
                // toward the result-existence check below.
                ncomps2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(xres_node, "child_count"));
                if (nstage2 != ncomps2) { bNStage = true; }

                // If the 2 lists of components are different, display a warning message
                Collection<String> idist1 = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(xest_node, "child_ids"));
                Collection<String> idist2 = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(xres_node, "child_ids"));
                // Only the first stage of each table is compared, and only one way: a component
                // under the first X_EST stage that is missing from the first Output.X stage sets
                // bXComps, while extra result components do not.
                if (idist1 != null && idist1.Count > 0 && idist2 != null && idist2.Count > 0)
                {
                    Collection<String> idist3 = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.X_EST" + "." + idist1[0], "child_ids"));
                    Collection<String> idist4 = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Output.X" + "." + idist2[0], "child_ids"));
                    if(idist3 != null && idist4 != null)
                    {
                        foreach (string idist3Comp in idist3)
                        {
                            if (!idist4.Contains(idist3Comp))
                            {
                                bXComps = true;
                                break;
                            }
                        }                        
                    }
                }
                // elayers is the component count under the first X_EST stage and scales the
                // composition progress count; if X_EST is empty it stays null and nFracs stays 0.
                Int32? elayers = null;
                if (idist1 != null && idist1.Count > 0)
                {
                    Int32? elayers2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.X_EST" + "." + idist1[0], "child_count"));
                    if (elayers2 != null) { elayers = (int)elayers2; }
                }
                if (bNewX == false)
                {
                    // SPECIFIED mode needs both X_EST and Y_EST non-empty. Example: 3 X_EST stages
                    // with 4 components under the first gives nFracs 12.
                    Int32? ncomps = CxsConverter.ValueToInt32(ExpandDataPathAndGet(yest_node, "child_count"));
                    if (nfracs2 != null && nfracs2 != 0 && ncomps != null && ncomps != 0)
                    {
                        if (elayers != null)
                        { nFracs = (int)nfracs2 * (int)elayers; }
                    }
                    else { bYFrac = true; }
                }
                // Both X and Y results must be non-empty in every mode. In CUSTOM or PROFILE the
                // work is nStages times elayers, so 4 listed stages with 3 estimate components
                // give nFracs 12.
                Int32? ycomps2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet(yres_node, "child_count"));
                if (ycomps2 != null && ycomps2 != 0 && ncomps2 != null && ncomps2 != 0)
                {
                    if (bNewX == true)
                    {
                        if (elayers != null)
                        { nFracs = nStages * (int)elayers; }
                    }
                }
                else {bXFrac = true;}
            }

            // Checks run in a fixed order and only the first failing group's message is shown:
            // missing estimates, then missing results, then stage-count mismatch, then component
            // mismatch.
            if (bYFrac || bFFlow || bFTemp) { this.ShowMessageBox(new ShowMessageBoxEventArgs { Message = Resources.MMExtract_Estima_Genera_ViewModel_FracError, Title = GetProductI18nName() }); return; }
            if (bXFrac || bVFlow || bBTemp) { this.ShowMessageBox(new ShowMessageBoxEventArgs { Message = Resources.MMExtract_Estima_Genera_ViewModel_ResultError, Title = GetProductI18nName() }); return; }
            if (bNStage) { this.ShowMessageBox(new ShowMessageBoxEventArgs { Message = Resources.MMExtract_Estima_Genera_ViewModel_NStageError, Title = GetProductI18nName() }); return; }
            if (bXComps) { this.ShowMessageBox(new ShowMessageBoxEventArgs { Message = Resources.MMExtract_Estima_Genera_ViewModel_NCompsError, Title = GetProductI18nName() }); return; }
            
            // disable command
            this.UpdateGenerateCommandStatus(false);

            // Suspends the refresh operation for better performance
            ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions", "SuspendRefresh", false, new object[] { true });

            // Driver dialog
            nResult = nTemps + nFlows + nFracs;
            // Called after the command has been disabled and refresh suspended, so from here every
            // exit must pass through Post_Generate. The total passed is nTemps plus nFlows plus
            // nFracs; each item loop that polls the dialog with step 2 stops on a non-zero return.
            this.GxDriveDialog2NR("ProgressBar", 1, 0, nResult, 1);

            // Update temperatures
            if (fract == "YES" && bBTemp == false)
            {
                // Rebuild mode: every TEMP_EST row is deleted, then one row is written per result
                // row id, so rows whose result is null are absent afterwards.
                if (bNewX == true)
                {
                    // The path is expanded once and reused for every DeleteChild call on this
                    // table.
                    String uptm_path = ExpandDataPath(test_node);
                    Collection<String> idlist2 = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.BatchGet(uptm_path, "child_ids"));
                    if (idlist2 != null)
                    {
                        // Children are deleted from the last id to the first.
                        foreach (String childid in Enumerable.Reverse(idlist2))
                        {
                            ResolvedCxsProvider.InvokeAction(uptm_path, "DeleteChild", false, new object[] { childid });
                        }
                    }
                    
                    {
                        // The loop is bounded by ntemps2, which the bBTemp check guarantees is
                        // non-null and non-zero here, and indexes the result id array with it.
                        String[] idarray;
                        // Use actual id list
                        idarray = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(tres_node, "child_ids"));
                        for (int index = 0; index < (int)ntemps2; index++) 
                        {
                            // A non-zero return from the progress poll cancels the run after the
                            // rows already written; Post_Generate still restores refresh and the
                            // command.
                            if (this.GxDriveDialog2WithResultNR("ProgressBar", 2) != 0) { Post_Generate(); return; }
                            String mycr_ID = idarray[index];
                            Double? btemp = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.B_TEMP." + mycr_ID, "value"));
                            if (btemp != null)
                            {
                                // The value is written together with the result node's unit, so it
                                // is stored in the units it was read in.
                                String gridresultuom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.B_TEMP." + mycr_ID, "uom"));
                                String mypath = ExpandDataPath("@main.Input.TEMP_EST" + "." + mycr_ID);
                                // Each value goes in its own batch through BatchSetNoRefresh,
                                // relying on the suspended refresh for speed. With DIGITS NO,
                                // Round(x, -1) keeps one decimal: 352.46 becomes 3524.6, then
                                // 3525, then 352.5.
                                CxsBatchRequestData updatetemp = new CxsBatchRequestData();
                                updatetemp.AddRequest(new CxsBatchRequest
                                {
                                    Path = mypath,
                                    Property = "value",
                                    UOM = gridresultuom,
                                    Value =
                                        (digits == "YES")
                                            ? btemp
                                            : Round((double)btemp, -1)
                                });
                                ResolvedCxsProvider.BatchSetNoRefresh(updatetemp);
                            }
                        }
                    }
                }
                else
                {
                    // SPECIFIED mode: walks the existing TEMP_EST ids and looks up the result with
                    // the same id; rows without a result value keep their old estimate. This loop
                    // does not poll the progress dialog.
                    String[] idarray;
                    // Use specified id list
                    idarray = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(test_node, "child_ids"));
                    for (int index = 0; index < (int)ntemps; index++)
                    {
                        String mycr_ID = idarray[index];
                        Double? btemp = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.B_TEMP." + mycr_ID, "value"));
                        if (btemp != null)
                        {
                            // Uses the unit of the result node, as in the rebuild branch above.
                            String gridresultuom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.B_TEMP." + mycr_ID, "uom"));
                            String mypath = ExpandDataPath("@main.Input.TEMP_EST" + "." + mycr_ID);
                            CxsBatchRequestData updatetemp = new CxsBatchRequestData();
                            updatetemp.AddRequest(new CxsBatchRequest
                            {
                                Path = mypath,
                                Property = "value",
                                UOM = gridresultuom,
                                Value =
                                    (digits == "YES")
                                        ? btemp
                                        : Round((double)btemp, -1)
                            });
                            ResolvedCxsProvider.BatchSetNoRefresh(updatetemp);
                        }
                    }
                }
            }

            // Update liquid and vapor flows
            if (flow == "YES" && bVFlow == false)
            {
                // Rebuild mode for flows deletes only the L_MOLE_FLOW rows before writing both
                // liquid and vapor values keyed by the result liquid ids.
                if (bNewX == true)
                {
                    String uptm_path = ExpandDataPath(lest_node);
                    Collection<String> idlist2 = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.BatchGet(uptm_path, "child_ids"));
                    if (idlist2 != null)
                    {
                        foreach (String childid in Enumerable.Reverse(idlist2))
                        {
                            ResolvedCxsProvider.InvokeAction(uptm_path, "DeleteChild", false, new object[] { childid });
                        }
                    }
                    {
                        String[] idarray;
                        // Use actual id list
                        idarray = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(lres_node, "child_ids"));
                        // Bounded by nflows2, which the bVFlow check guarantees is non-null and
                        // non-zero; vapor results are read using the same ids as the liquid
                        // results.
                        for (int index = 0; index < (int)nflows2; index++)
                        {
                            if (this.GxDriveDialog2WithResultNR("ProgressBar", 2) != 0) { Post_Generate(); return; }
                            String mycr_ID = idarray[index];
                            Double? lflow = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.LIQ_FLOW" + "." + mycr_ID, "value"));
                            Double? vflow = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.VAP_FLOW" + "." + mycr_ID, "value"));
                            // Don't try to generate flow if it doesn't exist
                            if (lflow != null)
                            {
                                // Unlike temperatures, flow units are read from the input estimate
                                // node at the same id rather than from the result node.
                                String gridresultuom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.L_MOLE_FLOW" + "." + mycr_ID, "uom"));
                                String mypath = ExpandDataPath("@main.Input.L_MOLE_FLOW" + "." + mycr_ID);
                                CxsBatchRequestData lflow1 = new CxsBatchRequestData();
                                // With DIGITS NO, SigFigs(x, 4) keeps four significant figures,
                                // for example 1234.567 becomes 1235.
                                lflow1.AddRequest(new CxsBatchRequest
                                {
                                    Path = mypath,
                                    Property = "value",
                                    UOM = gridresultuom,
                                    Value =
                                        (digits == "YES")
                                            ? lflow
                                            : SigFigs((double)lflow, 4)
                                });
                                ResolvedCxsProvider.BatchSetNoRefresh(lflow1);
                            }
                            // Don't try to generate flow if it doesn't exist
                            if (vflow != null)
                            {
                                String lmgridresultuom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.V_MOLE_FLOW" + "." + mycr_ID, "uom"));
                                // The vapor value is written here through ExpandDataPathAndSet and
                                // again below through a batch request with the same path, unit and
                                // value.
                                ExpandDataPathAndSet("@main.Input.V_MOLE_FLOW" + "." + mycr_ID, "value", lmgridresultuom,
                                    (digits == "YES")
                                        ? vflow
                                        : SigFigs((double)vflow, 4));

                                String mypath = ExpandDataPath("@main.Input.V_MOLE_FLOW" + "." + mycr_ID);
                                CxsBatchRequestData vflow2 = new CxsBatchRequestData();
                                vflow2.AddRequest(new CxsBatchRequest
                                {
                                    Path = mypath,
                                    Property = "value",
                                    UOM = lmgridresultuom,
                                    Value =
                                        (digits == "YES")
                                            ? vflow
                                            : SigFigs((double)vflow, 4)
                                });
                                ResolvedCxsProvider.BatchSetNoRefresh(vflow2);
                            }
                        }
                    }
                }
                else
                {
                    // SPECIFIED mode: iterates existing L_MOLE_FLOW ids for nflows entries and
                    // reads both liquid and vapor results at each id. V_MOLE_FLOW rows are
                    // addressed by the liquid ids, and this loop does not poll the progress
                    // dialog.
                    String[] idarray;
                    // Use specified id list
                    idarray = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(lest_node, "child_ids"));
                    for (int index = 0; index < (int)nflows; index++)
                    {
                        String mycr_ID = idarray[index];
                        Double? lflow = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.LIQ_FLOW" + "." + mycr_ID, "value"));
                        Double? vflow = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.VAP_FLOW" + "." + mycr_ID, "value"));
                        // Don't try to generate flow if it doesn't exist
                        if (lflow != null)
                        {
                            String gridresultuom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.L_MOLE_FLOW" + "." + mycr_ID, "uom"));
                            String mypath = ExpandDataPath("@main.Input.L_MOLE_FLOW" + "." + mycr_ID);
                            CxsBatchRequestData lflow1 = new CxsBatchRequestData();
                            lflow1.AddRequest(new CxsBatchRequest
                            {
                                Path = mypath,
                                Property = "value",
                                UOM = gridresultuom,
                                Value =
                                    (digits == "YES")
                                        ? lflow
                                        : SigFigs((double)lflow, 4)
                            });
                            ResolvedCxsProvider.BatchSetNoRefresh(lflow1);
                        }
                        // Don't try to generate flow if it doesn't exist
                        if (vflow != null)
                        {
                            // The vapor unit comes from the V_MOLE_FLOW estimate row with the same
                            // id.
                            String lmgridresultuom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.V_MOLE_FLOW" + "." + mycr_ID, "uom"));
                            String mypath = ExpandDataPath("@main.Input.V_MOLE_FLOW" + "." + mycr_ID);
                            CxsBatchRequestData vflow2 = new CxsBatchRequestData();
                            vflow2.AddRequest(new CxsBatchRequest
                            {
                                Path = mypath,
                                Property = "value",
                                UOM = lmgridresultuom,
                                Value =
                                    (digits == "YES")
                                        ? vflow
                                        : SigFigs((double)vflow, 4)
                            });
                            ResolvedCxsProvider.BatchSetNoRefresh(vflow2);
                        }
                    }
                }
            }

            // Update all X,Y for stages in MyStages
            if (frac == "YES" && bXFrac == false)
            {
                // Rebuild mode: X_EST and Y_EST are both emptied, then refilled for each entry of
                // MyStages, with component ids taken from Output.X and used for Y as well.
                if (bNewX == true)
                {
                    String uptm_path = ExpandDataPath(xest_node);
                    Collection<String> idlist2 = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.BatchGet(uptm_path, "child_ids"));
                    if (idlist2 != null)
                    {
                        foreach (String childid in Enumerable.Reverse(idlist2))
                        {
                            ResolvedCxsProvider.InvokeAction(uptm_path, "DeleteChild", false, new object[] { childid });
                        }
                    }
                    uptm_path = ExpandDataPath(yest_node);
                    idlist2 = CxsConverter.ValueToStringCollection(ResolvedCxsProvider.BatchGet(uptm_path, "child_ids"));
                    if (idlist2 != null)
                    {
                        foreach (String childid in Enumerable.Reverse(idlist2))
                        {
                            ResolvedCxsProvider.InvokeAction(uptm_path, "DeleteChild", false, new object[] { childid });
                        }
                    }
                    for (int stageIndex = 0; stageIndex < nStages; stageIndex++)
                    {
                        // Stage numbers become path ids through the current culture, matching the
                        // ids read from the result tables as numbers.
                        String mycr_ID = MyStages[stageIndex].ToString(CultureInfo.CurrentCulture);
                        // mycomps and idarray2 describe the components listed under this stage in
                        // Output.X; Output.Y is read at the same component ids.
                        Int32? mycomps = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.X" + "." + mycr_ID, "child_count"));
                        String[] idarray2;
                        // Use actual id list
                        idarray2 = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.X" + "." + mycr_ID, "child_ids"));
                        // A stage whose X entry gives no count or no ids is skipped entirely,
                        // without writing its Y values either.
                        if (mycomps != null && idarray2 != null)
                        {
                            for (int mycr_index2 = 0; mycr_index2 < (int)mycomps; mycr_index2++)
                            {
                                if (this.GxDriveDialog2WithResultNR("ProgressBar", 2) != 0) { Post_Generate(); return; }
                                String mycr_ID2 = idarray2[mycr_index2];
                                // XFRAC
                                Double? xfrac = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.X" + "." + mycr_ID + "." + mycr_ID2, "value"));
                                if (xfrac != null)
                                {
                                    fFrac = (double)xfrac;
                                    // Skip bad XFrac
                                    if (fFrac < 10E34 && fFrac > 1E-25)
                                    {
                                        // The stage-level "id" request is sent in its own call
                                        // before the component value; the same request object is
                                        // then cleared and reused for the value.
                                        String mypath = ExpandDataPath("@main.Input.X_EST" + "." + mycr_ID);
                                        CxsBatchRequestData xfrac1 = new CxsBatchRequestData();
                                        xfrac1.AddRequest(new CxsBatchRequest
                                        {
                                            Path = mypath,
                                            Property = "id",
                                            Value = mycr_ID
                                        });
                                        ResolvedCxsProvider.BatchSetNoRefresh(xfrac1);
                                        mypath += "." + mycr_ID2;
                                        // Clearing keeps the id request from being sent again with
                                        // the component value.
                                        xfrac1.Clear();
                                        xfrac1.AddRequest(new CxsBatchRequest
                                        {
                                            Path = mypath,
                                            Property = "value",
                                            Value =
                                                (digits == "YES")
                                                    ? fFrac
                                                    : SigFigs(fFrac, 5)
                                        });
                                        ResolvedCxsProvider.BatchSetNoRefresh(xfrac1);
                                    }
                                }
                                // YFRAC
                                Double? yfrac = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.Y" + "." + mycr_ID + "." + mycr_ID2, "value"));
                                if (yfrac != null)
                                {
                                    fFrac = (double)yfrac;
                                    // Skip bad YFrac
                                    if (fFrac < 10E34 && fFrac > 1E-25)
                                    {
                                        // Y_EST is addressed by the same stage and component ids
                                        // as X_EST, and its stage id is set before the component
                                        // value in the same way.
                                        String mypath = ExpandDataPath("@main.Input.Y_EST" + "." + mycr_ID);
                                        CxsBatchRequestData yfrac1 = new CxsBatchRequestData();
                                        yfrac1.AddRequest(new CxsBatchRequest
                                        {
                                            Path = mypath,
                                            Property = "id",
                                            Value = mycr_ID
                                        });
                                        ResolvedCxsProvider.BatchSetNoRefresh(yfrac1);
                                        mypath += "." + mycr_ID2;
                                        yfrac1.Clear();
                                        yfrac1.AddRequest(new CxsBatchRequest
                                        {
                                            Path = mypath,
                                            Property = "value",
                                            Value =
                                                (digits == "YES")
                                                    ? fFrac
                                                    : SigFigs(fFrac, 5)
                                        });
                                        ResolvedCxsProvider.BatchSetNoRefresh(yfrac1);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // SPECIFIED mode: iterates the existing X_EST stage entries and, within each,
                    // its existing component ids; results are read from X and Y at those same ids
                    // and written back to X_EST and Y_EST.
                    String[] idarray;
                    // Use specified id list
                    idarray = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(xest_node, "child_ids"));
                    for (int index = 0; index < (int)nfracs2; index++)
                    {
                        String mycr_ID = idarray[index];
                        // Despite its name, mynstages is the child count of one X_EST stage entry,
                        // so it bounds the component loop for that stage.
                        Int32? mynstages = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.X_EST" + "." + mycr_ID, "child_count"));
                        if (mynstages != null)
                        {
                            String[] idarray2;
                            // Use actual id list
                            idarray2 = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.X_EST" + "." + mycr_ID, "child_ids"));
                            for (int mycr_index2 = 0; mycr_index2 < (int)mynstages; mycr_index2++)
                            {
                                if (this.GxDriveDialog2WithResultNR("ProgressBar", 2) != 0) { Post_Generate(); return; }
                                String mycr_ID2 = idarray2[mycr_index2];
                                // XFRAC
                                Double? xfrac = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.X" + "." + mycr_ID + "." + mycr_ID2, "value"));
                                if (xfrac != null)
                                {
                                    fFrac = (double)xfrac;
                                    // Skip bad XFrac
                                    if (fFrac < 10E34 && fFrac > 1E-25)
                                    {
                                        String mypath = ExpandDataPath("@main.Input.X_EST" + "." + mycr_ID);
                                        CxsBatchRequestData xfrac1 = new CxsBatchRequestData();
                                        xfrac1.AddRequest(new CxsBatchRequest
                                        {
                                            Path = mypath,
                                            Property = "id",
                                            Value = mycr_ID
                                        });
                                        ResolvedCxsProvider.BatchSetNoRefresh(xfrac1);
                                        mypath += "." + mycr_ID2;
                                        xfrac1.Clear();
                                        xfrac1.AddRequest(new CxsBatchRequest
                                        {
                                            Path = mypath,
                                            Property = "value",
                                            Value =
                                                (digits == "YES")
                                                    ? fFrac
                                                    : SigFigs(fFrac, 5)
                                        });
                                        ResolvedCxsProvider.BatchSetNoRefresh(xfrac1);
                                    }
                                }
                                // YFRAC
                                Double? yfrac = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.Y" + "." + mycr_ID + "." + mycr_ID2, "value"));
                                if (yfrac != null)
                                {
                                    fFrac = (double)yfrac;
                                    // Skip bad YFrac
                                    if (fFrac < 10E34 && fFrac > 1E-25)
                                    {
                                        String mypath = ExpandDataPath("@main.Input.Y_EST" + "." + mycr_ID);
                                        CxsBatchRequestData yfrac1 = new CxsBatchRequestData();
                                        yfrac1.AddRequest(new CxsBatchRequest
                                        {
                                            Path = mypath,
                                            Property = "id",
                                            Value = mycr_ID
                                        });
                                        ResolvedCxsProvider.BatchSetNoRefresh(yfrac1);
                                        mypath += "." + mycr_ID2;
                                        yfrac1.Clear();
                                        yfrac1.AddRequest(new CxsBatchRequest
                                        {
                                            Path = mypath,
                                            Property = "value",
                                            Value =
                                                (digits == "YES")
                                                    ? fFrac
                                                    : SigFigs(fFrac, 5)
                                        });
                                        ResolvedCxsProvider.BatchSetNoRefresh(yfrac1);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Normal end of the run, reached when no cancellation occurred; the cleanup is the
            // same as on cancellation.
            Post_Generate();
        }

        /// <summary>
        /// Cleanup shared by normal completion and cancellation: sends progress step 3, closes the
        /// form, resumes refresh, re-enables the command and calls UpdateAll. It assumes refresh
        /// was suspended and the command disabled earlier in the same run.
        /// </summary>
        private void Post_Generate()
        {
            // Call after generate called
            this.GxDriveDialog2NR("ProgressBar", 3);
            // OnViewClosing repeats the progress step and the resume, so both also happen when the
            // form is closed by other means.
            this.CloseForm();

            // Resume the refresh operation and refresh window
            ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions", "SuspendRefresh", false, new object[] { false });
            // re-enable generate command
            this.UpdateGenerateCommandStatus(true);
            // Called last so the view refreshes after refresh has been resumed and the command
            // state restored.
            this.UpdateAll();
        }

        /// <summary>
        /// Rounds to a number of significant figures by scaling the value to about one digit before
        /// the point. Example SigFigs(1234.567, 4): the power is 3, the value is scaled to 1.234567
        /// and rounded to 1.235, then scaled back to 1235.
        /// </summary>
        private static double SigFigs(double value, int places)
        {
            int power = 0;
            // Exactly 0 or exactly 1E35 return 0.0 before the logarithm; without the zero test
            // Log(0) would produce negative infinity.
            if (value == 0.0 || value == 1E35) return 0.0;
            // Decimal exponent from natural logarithms, truncated toward zero by the int cast;
            // negative values use their absolute value, so the sign is kept by the scaling.
            power = (int)(System.Math.Log(System.Math.Abs(value)) / System.Math.Log(10));
            // Round is called with a negative count, which means places after the decimal point;
            // places minus 1 keeps one digit before the point plus places minus 1 after it.
            return Round(value * System.Math.Pow(10, -power), -(places - 1)) *
                   System.Math.Pow(10, power);
        }
        /// <summary>
        /// A negative places counts digits after the decimal point, and a positive one rounds to
        /// tens, hundreds and so on: Round(1234, 2) gives 12.34, then 12, then 1200.
        /// </summary>
        private static double Round(double value, int places)
        {
            // Convert.ToInt64 rounds halves to the even neighbour, so Round(0.25, -1) gives 0.2;
            // scaled values outside the Int64 range throw OverflowException.
            return System.Convert.ToDouble(System.Convert.ToInt64(value * System.Math.Pow(10, -places))) /
                   System.Math.Pow(10, -places);
        }
        #endregion cmdGenerate

        #region cmdClose

        /// <summary>
        /// Created on first access and reused; unlike the generate command it has no can-execute
        /// property, so it is never disabled here.
        /// </summary>
        private ICommand _cmdClose_Command;

        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
            }
        }

        /// <summary>
        /// Only closes the form; resuming refresh and the final progress step happen in
        /// OnViewClosing.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
        #endregion cmdClose

        /// <summary>
        /// Runs the same progress step 3 and refresh resume as Post_Generate, even when no generate
        /// run took place, and then defers to the base class for its result.
        /// </summary>
        public override bool OnViewClosing()
        {
            // Repeats the call Post_Generate makes, so a form closed during or after a run still
            // ends the progress display.
            this.GxDriveDialog2NR("ProgressBar", 3);

            // Resume the refresh operation and refresh window
            ResolvedCxsProvider.InvokeAction("Top.appModelV8.Custom Actions", "SuspendRefresh", false, new object[] { false });

            return base.OnViewClosing();
        }
    }
}
