/*
 * Copies stage temperatures and liquid and vapor flows from a block's output tree into its input
 * estimate tree, strip by strip, rounding them unless full precision is chosen. The dialog's
 * checkboxes and option group are registered as view-model properties. They store the strings
 * YES/NO or SPECIFIED/PROFILE in the parameters TEMP, FLOW, DIGITS and UPDATE, and the generate
 * command reads these back through ResolveParameter. In PROFILE mode the stage ids come from the
 * output lists. Otherwise they come from the existing input estimates, and output values are
 * looked up by those ids. All writes happen with provider notifications suspended, and then the
 * form closes and UpdateAll runs.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_SEstim_Genera_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Backing fields for the commands; each stays null until its property is first read.
        /// </summary>
        private ICommand _cmdGenerate_Command;
        private ICommand _cmdClose_Command;

        /// <summary>
        /// Data paths into the block's input and output trees; the per-strip code below builds
        /// indexed forms of these paths such as ".#i" and ".#i.#j" from string literals.
        /// </summary>
        private const string nstrip_node = "@main.Input.NSTRIP";
        private const string nstage_node = "@main.Input.ST_NSTAGE";
        private const string test_node = "@main.Input.ST_TEMP_EST";
        private const string tres_node = "@main.Output.B_TEMP3";
        private const string lest_node = "@main.Input.ST_L_MOLE_FL";
        private const string vest_node = "@main.Input.ST_V_MOLE_FL";
        private const string lres_node = "@main.Output.LIQ_FLOW3";
        private const string vres_node = "@main.Output.VAP_FLOW";

        /// <summary>
        /// Created on first access and cached, so every later read returns the same command
        /// instance; the new modifier hides a base member of the same name.
        /// </summary>
        public new ICommand cmdGenerate_Command
        {
            get
            {
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command = new CxvDelegateCommand<object>(cmdGenerate_CommandExecute);
                }
                return _cmdGenerate_Command;
            }
        }

        /// <summary>
        /// Same lazy pattern; executing this command closes the form and writes nothing.
        /// </summary>
        public new ICommand cmdClose_Command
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
        /// Works in three phases: it checks the selections, then checks whether the output tree has
        /// any results for each chosen variable, then writes estimates strip by strip. A variable
        /// with no results is skipped without a message.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
            /* Check if anything to do. */

            bool TNoData        = false;
            bool LVNoData       = false;
            bool UpdateProfile  = false;
            int  nCount         = 0;
            string strWhich     = null;
            // Each parameter holds the string stored by the matching bound property declared
            // below, so the comparisons against YES, NO and PROFILE are exact string matches.
            string temp         = CxsConverter.ValueToString(ResolveParameter("TEMP"));
            string flow         = CxsConverter.ValueToString(ResolveParameter("FLOW"));
            string sigfigs      = CxsConverter.ValueToString(ResolveParameter("DIGITS"));
            // Only the exact string PROFILE selects output-driven mode. SPECIFIED, null or any
            // other value means the existing input estimates decide which stages are filled.
            if (CxsConverter.ValueToString(ResolveParameter("UPDATE")) == "PROFILE")
            {
                UpdateProfile = true;
            }
            // The message appears only when both parameters are exactly NO. If either one is null
            // or holds some other value, its YES branch below does not run, and the form still
            // closes.
            if (temp == "NO" && flow == "NO")
            {
                ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Message = Resources.MMExtract_Estima_Genera_ViewModel_SelectOneVarToGenerate,
                    MsgBoxButton = MessageBoxButton.OK,
                    Title = GetProductI18nName()
                });
                return;
            }

            // A missing strip count becomes zero, so every per-strip loop below runs zero times
            // and nothing is written.
            int? nstrip = CxsConverter.ValueToInt32(ExpandDataPathAndGet(nstrip_node, CxsDataKeyword.value));
            if (nstrip == null)
            {
                nstrip = 0;
            }
            
            /* Check input descriptor data, if any */
            if (temp == "YES")
            {
                //Users want to generate estimates for TEMP
                //Check to see if input exists.
                for (var i = 0; i < nstrip; i++)
                {
                    int? ninstage = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ST_NSTAGE.#" + i, CxsDataKeyword.value));
                    if (ninstage == null)
                    {
                        ninstage = 0;
                    }
                    int? noutstage = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.B_TEMP3.#" + i, CxsDataKeyword.child_count));
                    if (noutstage == null)
                    {
                        noutstage = 0;
                    }
                }
                
                // In specified mode, nCount totals the existing temperature estimates across
                // strips; the top-level child count is checked first, so an empty or missing list
                // skips the per-strip reads.
                if (!UpdateProfile)
                {
                    int? nTestCount = CxsConverter.ValueToInt32(ExpandDataPathAndGet(test_node, CxsDataKeyword.child_count));
                    if (nTestCount != null) {
                        if (nTestCount != 0) {
                            nCount = 0;
                            for (int i = 0; i < nstrip; i++) {
                                int? nTest = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ST_TEMP_EST.#" + i,
                                    CxsDataKeyword.child_count));
                                if (nTest == null) {
                                    nTest = 0;
                                }

                                nCount += nTest.Value;
                            }
                        }
                    }
                }
                // A null or zero child count on the output temperature list sets TNoData, which
                // prevents the temperature write phase below.
                int? nTres = CxsConverter.ValueToInt32(ExpandDataPathAndGet(tres_node, CxsDataKeyword.child_count));
                if (nTres == null || nTres == 0) {
                    TNoData = true;
                } else {
                    // In profile mode nCount is reset and rebuilt from the output per-strip child
                    // counts instead of the input ones.
                    if (UpdateProfile) {
                        nCount = 0;
                        for (int i = 0; i < nstrip; i++) {
                            int? nTres2 = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.B_TEMP3.#" + i,
                                CxsDataKeyword.child_count));
                            if (nTres2 == null) {
                                nTres2 = 0;
                            }
                            nCount += nTres2.Value;
                        }
                    }
                }
            }

            if (flow == "YES")
            {
                //Users want to generate estimates for FLOW
                //Check to see if input exists.
                for (var i = 0; i < nstrip; i++)
                {
                    int? ninstage   = CxsConverter.ValueToInt32    (ExpandDataPathAndGet ("@main.Input.ST_NSTAGE.#"     + i, CxsDataKeyword.value)) ?? 0;
                    int? noutstage  = CxsConverter.ValueToInt32    (ExpandDataPathAndGet ("@main.Output.LIQ_FLOW3.#"    + i, CxsDataKeyword.child_count)) ?? 0;
                }
                if (!UpdateProfile)
                {
                    // Both input estimate lists are counted, and a null result counts as zero.
                    int? nLestCount = CxsConverter.ValueToInt32     (ExpandDataPathAndGet ("@main.Input.ST_L_MOLE_FL", CxsDataKeyword.child_count));
                    int? nVestCount = CxsConverter.ValueToInt32     (ExpandDataPathAndGet ("@main.Input.ST_V_MOLE_FL", CxsDataKeyword.child_count));
                    if (nLestCount == null) {
                        nLestCount = 0;
                    }
                    if (nVestCount == null) {
                        nVestCount = 0;
                    }
                    // Per-strip counts are summed only when either input list is non-empty, and
                    // only the liquid counts are added.
                    if (nLestCount != 0 || nVestCount != 0) {
                        for (int i = 0; i < nstrip; i++)
                        {
                            int? nLest = CxsConverter.ValueToInt32 (ExpandDataPathAndGet ("@main.Input.ST_L_MOLE_FL.#" + i, CxsDataKeyword.child_count));
                            if (nLest == null) {
                                nLest = 0;
                            }
                            nCount += nLest.Value;
                        }
                    }
                }
                // Missing counts become zero, so the test below treats absent lists and empty
                // lists alike.
                int? nVres = CxsConverter.ValueToInt32 (ExpandDataPathAndGet (vres_node, CxsDataKeyword.child_count));
                if (nVres == null) {
                    nVres = 0;
                }
                int? nLres = CxsConverter.ValueToInt32 (ExpandDataPathAndGet (lres_node, CxsDataKeyword.child_count));
                if (nLres == null) {
                    nLres = 0;
                }
                // LVNoData is set only when both the liquid and the vapor output lists are empty,
                // so results for just one phase still let the flow phase run.
                if (nLres == 0 && nVres == 0) {
                    LVNoData = true;
                } else {
                    if (UpdateProfile) {
                        nCount = 0;
                        for (int i = 0; i < nstrip; i++) {
                            int? nL2res = CxsConverter.ValueToInt32 (ExpandDataPathAndGet ("@main.Output.LIQ_FLOW3.#" + i, CxsDataKeyword.child_count));
                            if (nL2res == null) {
                                nL2res = 0;
                            }
                            nCount += nL2res.Value;
                        }
                    }
                }
            }
            
            /* generate estimates for all strippers */
            if (temp == "YES" && !TNoData) {
                // Notifications are suspended for the whole batch of writes, and the finally block
                // resumes them even if a read or write throws.
                ResolvedCxsProvider.SuspendNotifications();
                try {
                for (int i = 0; i < nstrip; i++) {
                    string[] child_Id = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.ST_TEMP_EST.#" + i, CxsDataKeyword.child_ids));
                    if (UpdateProfile) {
                        // Profile mode walks the output stage ids, so each stage with a result
                        // gets an input estimate at position j, matching its place in the output
                        // list.
                        child_Id = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.B_TEMP3.#" + i, CxsDataKeyword.child_ids));
                        int nIds = child_Id == null ? 0 : child_Id.Length;
                        
                        for (int j = 0; j < nIds; j++) {
                            strWhich = child_Id[j];
                            double? dval = CxsConverter.ValueToDouble((ExpandDataPathAndGet("@main.Output.B_TEMP3.#" + i + "." + strWhich, "value")));
                            // A stage whose output value is missing is skipped, but j still
                            // advances, so input slot j for that stage is not written.
                            if (dval == null) { continue; }
                            
                            string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.B_TEMP3.#" + i + "." + strWhich, "uom"));
                            // The id and the value go to the same positional index j, which ties
                            // the input entry to the output stage id it was read from.
                            ExpandDataPathAndSet("@main.Input.ST_TEMP_EST.#" + i + ".#" + j, "id", strWhich);
                            // With DIGITS set to YES the value is copied unrounded; otherwise
                            // Round(x, -1) keeps one decimal, e.g. 351.27 becomes 351.3. The unit
                            // read from the output is passed along with the value.
                            ExpandDataPathAndSet("@main.Input.ST_TEMP_EST.#" + i + ".#" + j, "value",
                                uom, sigfigs == "YES" ? dval.Value : Round((dval ?? 0), -1));
                        }
                    }
                    else {
                        // Specified mode reuses the ids already present in the input list and
                        // looks each one up in the output, so only stages that already have
                        // estimates are refreshed.
                        child_Id = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.ST_TEMP_EST.#" + i, CxsDataKeyword.child_ids));
                        int nIds = child_Id == null ? 0 : child_Id.Length;
                        
                        for (int j = 0; j < nIds; j++) {
                            strWhich = child_Id[j];
                            // If the output has no value for an input stage id, that input entry
                            // keeps its current content.
                            double? dval = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.B_TEMP3.#" + i + "." + strWhich, "value"));
                            if (dval == null) { continue; }
                            
                            string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.B_TEMP3.#" + i + "." + strWhich, "uom"));
                            ExpandDataPathAndSet("@main.Input.ST_TEMP_EST.#" + i + ".#" + j, "id", strWhich);
                            ExpandDataPathAndSet("@main.Input.ST_TEMP_EST.#" + i + ".#" + j, "value",
                                uom, sigfigs == "YES" ? dval.Value : Round(dval ?? 0, -1));
                        }
                    }
                }
                } finally {
                    ResolvedCxsProvider.ResumeNotifications();
                }
            }

            if (flow == "YES" && !LVNoData) {
                ResolvedCxsProvider.SuspendNotifications();
                try {
                for (int i = 0; i < nstrip; i++) {
                    if (UpdateProfile) {
                        // Profile mode takes the stage ids from the liquid output list, and the
                        // vapor output is looked up with these same ids rather than its own.
                        var child_Id = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.LIQ_FLOW3.#" + i, CxsDataKeyword.child_ids));
                        var count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.LIQ_FLOW3.#" + i, CxsDataKeyword.child_count));
                        // The strip is skipped unless the id array and the reported child count
                        // are both present and agree, which also keeps the child_Id indexing below
                        // within bounds.
                        if (count != null && child_Id != null && child_Id.Length == count.Value)
                        {
                            // count is int?, but the check above has already ensured it is not
                            // null.
                            for (var j = 0; j < count; j++)
                            {
                                strWhich = child_Id[j];
                                // Both phases are looked up by the same stage id, and each one is
                                // written only when its own value exists.
                                double? dvall = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.LIQ_FLOW3.#" + i + "." + strWhich, "value"));
                                double? dvalv = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.VAP_FLOW.#" + i + "." + strWhich, "value"));
                                if (dvall != null)
                                {
                                    string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.LIQ_FLOW3.#" + i + "." + strWhich, "uom"));
                                    ExpandDataPathAndSet("@main.Input.ST_L_MOLE_FL.#" + i + ".#" + j, "id", strWhich);
                                    // Without DIGITS set to YES, flows keep four significant
                                    // figures through SigFigs, e.g. 1234.56 becomes 1235.
                                    ExpandDataPathAndSet("@main.Input.ST_L_MOLE_FL.#" + i + ".#" + j, "value", uom,
                                        sigfigs == "YES" ? dvall.Value : SigFigs(dvall ?? 0, 4));
                                }
                                if (dvalv != null)
                                {
                                    string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.VAP_FLOW.#" + i + "." + strWhich, "uom"));
                                    ExpandDataPathAndSet("@main.Input.ST_V_MOLE_FL.#" + i + ".#" + j, "id", strWhich);
                                    // A CxsException from this vapor value write is caught and
                                    // dropped so the remaining stages are still processed; the id
                                    // written just before it stays in place.
                                    try {
                                        ExpandDataPathAndSet("@main.Input.ST_V_MOLE_FL.#" + i + ".#" + j, "value", uom,
                                            sigfigs == "YES" ? dvalv.Value : SigFigs(dvalv ?? 0, 4));
                                    } catch (CxsException) {
                                    }
                                }
                            }
                        }
                    } else {
                        // Specified mode drives both phases from the liquid input estimate ids, so
                        // stages present only in the vapor input list are not visited.
                        var child_Id = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.ST_L_MOLE_FL.#" + i, CxsDataKeyword.child_ids));
                        var count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ST_L_MOLE_FL.#" + i, CxsDataKeyword.child_count));
                        if (count != null && child_Id != null && child_Id.Length == count.Value)
                        {
                            for (var j = 0; j < count; j++)
                            {
                                strWhich = child_Id[j];
                                double? dvall = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.LIQ_FLOW3.#" + i + "." + strWhich, "value"));
                                double? dvalv = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.VAP_FLOW.#" + i + "." + strWhich, "value"));
                                if (dvall != null)
                                {
                                    string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.LIQ_FLOW3.#" + i + "." + strWhich, "uom"));
                                    ExpandDataPathAndSet("@main.Input.ST_L_MOLE_FL.#" + i + ".#" + j, "id", strWhich);
                                    // Written back at index j of the list the id came from, so the
                                    // existing input entry is overwritten in place.
                                    ExpandDataPathAndSet("@main.Input.ST_L_MOLE_FL.#" + i + ".#" + j, "value", uom,
                                        sigfigs == "YES" ? dvall.Value : SigFigs(dvall ?? 0, 4));
                                }
                                if (dvalv != null)
                                {
                                    string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.VAP_FLOW.#" + i + "." + strWhich, "uom"));
                                    // The vapor estimate goes to the same index j as the liquid
                                    // one, so both input lists stay aligned by position with the
                                    // liquid ids.
                                    ExpandDataPathAndSet("@main.Input.ST_V_MOLE_FL.#" + i + ".#" + j, "id", strWhich);
                                    // Unlike the profile branch, a CxsException here is not caught
                                    // and leaves the loop; the finally block still resumes
                                    // notifications.
                                    ExpandDataPathAndSet("@main.Input.ST_V_MOLE_FL.#" + i + ".#" + j, "value", uom,
                                        sigfigs == "YES" ? dvalv.Value : SigFigs(dvalv ?? 0, 4));
                                }
                            }
                        }
                    }
                }
                } finally {
                    ResolvedCxsProvider.ResumeNotifications();
                }
            }

            /* Close the dialog. Update. */
            CloseForm();
            // Runs whenever the early return was not taken and no exception escaped, including
            // when nothing was written.
            UpdateAll();
        }

        private void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }

        /// <summary>
        /// Binds the temperature checkbox to parameter TEMP, storing YES or NO, which
        /// cmdGenerate_CommandExecute compares against.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkTemperature_var1_Property =
            CxvPropertyDeclaration.Register("chkTemperature_var1", typeof(MMPetrofrac_SEstim_Genera_ViewModel),
                new CxvBooleanProperty()
                {
                   Parameter= "TEMP",
                   TrueValue = "YES",
                   FalseValue = "NO",
                });

        /// <summary>
        /// Read-only accessor; the value is resolved through the registered property declaration.
        /// </summary>
        public object chkTemperature_var1
        {
            get { return GetValue(chkTemperature_var1_Property); }
        }

        /// <summary>
        /// Binds the flow checkbox to parameter FLOW, with the same YES or NO strings.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property =
            CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMPetrofrac_SEstim_Genera_ViewModel),
                new CxvBooleanProperty()
                {
                   Parameter= "FLOW",
                   TrueValue = "YES",
                   FalseValue = "NO",
                });

        public object MMCheckBox1_var1
        {
            get { return GetValue(MMCheckBox1_var1_Property); }
        }

        /// <summary>
        /// Maps the two radio options onto one variable that writes UPDATE: SPECIFIED for current
        /// stages and PROFILE for all stages. The generate command only tests for PROFILE.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property =
            CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMPetrofrac_SEstim_Genera_ViewModel),
            new CxvMultiMapProperty()
            {
                Variables =
                { new CxvMultiMapVariable()
                {
                    Name = "MMOptionGroup1_var1",
                    Parameter= "UPDATE"
                }},
                Options =
                {
                    new CxvMultiMapOption()
                    {
                        Display = "Currently specified stages",
                        DisplayResourceKey = "MMPetrofrac_SEstim_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages",
                        Value = "MMOptionGroup1_MultiMapOption_1",
                        Values = { new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "SPECIFIED" } }
                    },
                    new CxvMultiMapOption()
                    {
                        Display = "All stages",
                        DisplayResourceKey = "MMPetrofrac_SEstim_Genera_ViewModel__CxvMultiMapOption_Display_All_stages",
                        Value = "MMOptionGroup1_MultiMapOption_2",
                        Values = { new CxvMultiMapValue() { Variable = "MMOptionGroup1_var1", Value = "PROFILE" } }
                    }
                }
            });

        public object MMOptionGroup1_MultiMap
        {
            get { return GetValue(MMOptionGroup1_MultiMap_Property); }
        }



        /// <summary>
        /// DIGITS set to YES makes the generate command copy values at full precision; NO applies
        /// Round to temperatures and SigFigs to flows.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property =
            CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMPetrofrac_SEstim_Genera_ViewModel), 
                new CxvBooleanProperty()
                {
                   Parameter= "DIGITS",
                   TrueValue = "YES",
                   FalseValue = "NO",
                });

        public object MMCheckBox3_var1
        {
            get { return GetValue(MMCheckBox3_var1_Property); }
        }

        /// <summary>
        /// Rounds to a number of significant figures by scaling the value down to a mantissa near
        /// its leading digit, rounding that to places-1 decimals with Round, and scaling back. Zero
        /// returns early because Log(0) is negative infinity; an input of exactly 1.0e35 also
        /// returns 0.
        /// </summary>
        private static double SigFigs(double value, int places)
        {
            int power = 0;
            if ((value == 0) || (value == 1.0e35))
            {
                return 0;
            }
            // The cast truncates toward zero: for 1234.56, power is 3 and the mantissa 1.23456
            // rounds to 1.235, giving 1235. For 0.012345, power is -1, the mantissa 0.12345 rounds
            // to 0.123, and the result is 0.0123.
            power = (int) (Math.Log(Math.Abs(value)) / Math.Log(10));
            return (Round(value * Math.Pow(10, -power), -(places - 1)) * Math.Pow(10, power));
        }

        private static double Round(double value, int places)
        {
            // Negative places count digits after the point. For places -1 the value is scaled by
            // 10, rounded to a whole number by Convert.ToInt64 (which sends ties to the even
            // neighbour) and divided back, so 351.27 becomes 3512.7, then 3513, then 351.3. A
            // scaled value outside the Int64 range makes Convert.ToInt64 throw OverflowException.
            return (Convert.ToDouble(Convert.ToInt64(value * Math.Pow(10, -places))) / Math.Pow(10, -places));
        }
    }
}
