/*
 * Backs a dialog that copies stage results from the Output tree (B_TEMP5, LIQ_FLOW5, VAP_FLOW3)
 * into the Input estimate vectors (TEMP_EST, L_MOLE_FLOW, V_MOLE_FLOW). Four form parameters,
 * TEMP, FLOW, DIGITS and UPDATE, are bound to check boxes and an option group through registered
 * property declarations. The generate command reads these parameters back through
 * ResolveParameter. It first checks counts and raises at most one message box, returning with the
 * form still open. Only when no check fails does it write values with notifications suspended,
 * then close the form and call UpdateAll; SigFigs and Round shape the written numbers unless
 * DIGITS is YES.
 */
using System;
using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public class MMPetrofrac_Estima_Genera_ViewModel : MMTabPageViewModel
    {
        private ICommand _cmdGenerate_Command;
        /// <summary>
        /// Created on first read and cached, so every binding gets the same command instance, which
        /// runs cmdGenerate_CommandExecute.
        /// </summary>
        public ICommand cmdGenerate_Command
        {
            get 
            { 
                if (_cmdGenerate_Command == null)
                {
                    _cmdGenerate_Command = new CxvDelegateCommand<object>(this.cmdGenerate_CommandExecute);
                }

                return _cmdGenerate_Command; 
            }
        }
        
        private ICommand _cmdClose_Command;
        /// <summary>
        /// Cached the same way as the generate command; it runs cmdClose_CommandExecute.
        /// </summary>
        public ICommand cmdClose_Command
        {
            get 
            { 
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(this.cmdClose_CommandExecute);
                }

                return _cmdClose_Command; 
            }
        }
        
        /// <summary>
        /// Ties the FLOW form parameter to a check box: checked stores YES and unchecked stores NO,
        /// the exact strings the generate command compares against.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof(MMPetrofrac_Estima_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "FLOW",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public object MMCheckBox1_var1
        {
            get { return this.GetValue(MMPetrofrac_Estima_Genera_ViewModel.MMCheckBox1_var1_Property); }
        }
        /// <summary>
        /// Ties the TEMP parameter to a check box with the same YES/NO strings; TEMP decides
        /// whether temperatures are checked and written.
        /// </summary>
        public static readonly CxvPropertyDeclaration chkTemperature_var1_Property = CxvPropertyDeclaration.Register("chkTemperature_var1", typeof(MMPetrofrac_Estima_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "TEMP",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public object chkTemperature_var1
        {
            get { return this.GetValue(MMPetrofrac_Estima_Genera_ViewModel.chkTemperature_var1_Property); }
        }
        /// <summary>
        /// Maps the UPDATE parameter to a two-choice option group: the first option stores
        /// SPECIFIED and the second PROFILE, and only PROFILE switches the generate command to
        /// walking the result vectors instead of the existing estimate rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register("MMOptionGroup1_MultiMap", typeof(MMPetrofrac_Estima_Genera_ViewModel), new CxvMultiMapProperty
        {
            Variables = 
            {
                new CxvMultiMapVariable
                {
                    Name = "MMOptionGroup1_var1",
                    Parameter = "UPDATE"
                }
            },
            Options = 
            {
                new CxvMultiMapOption
                {
                    Display = "Currently specified stages",
                    DisplayResourceKey = "MMPetrofrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_Currently_specified_stages",
                    Value = "MMOptionGroup1_MultiMapOption_1",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "MMOptionGroup1_var1",
                            Value = "SPECIFIED"
                        }
                    }
                },
                new CxvMultiMapOption
                {
                    Display = "All stages",
                    DisplayResourceKey = "MMPetrofrac_Estima_Genera_ViewModel__CxvMultiMapOption_Display_All_stages",
                    Value = "MMOptionGroup1_MultiMapOption_2",
                    Values = 
                    {
                        new CxvMultiMapValue
                        {
                            Variable = "MMOptionGroup1_var1",
                            Value = "PROFILE"
                        }
                    }
                }
            }
        });
        public object MMOptionGroup1_MultiMap
        {
            get { return this.GetValue(MMPetrofrac_Estima_Genera_ViewModel.MMOptionGroup1_MultiMap_Property); }
        }
        /// <summary>
        /// DIGITS YES writes values unrounded; otherwise temperatures go through Round to one
        /// decimal and flows through SigFigs to four significant figures.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox3_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox3_var1", typeof(MMPetrofrac_Estima_Genera_ViewModel), new CxvBooleanProperty
        {
            Parameter = "DIGITS",
            TrueValue = "YES",
            FalseValue = "NO"
        });
        public object MMCheckBox3_var1
        {
            get { return this.GetValue(MMPetrofrac_Estima_Genera_ViewModel.MMCheckBox3_var1_Property); }
        }

        private const string nstage_node = "@main.Input.NSTAGE";
        private const string test_node = "@main.Input.TEMP_EST";
        private const string tres_node = "@main.Output.B_TEMP5";
        private const string lest_node = "@main.Input.L_MOLE_FLOW";
        private const string vest_node = "@main.Input.V_MOLE_FLOW";
        private const string lres_node = "@main.Output.LIQ_FLOW5";
        private const string vres_node = "@main.Output.VAP_FLOW3";

        /// <summary>
        /// Runs in two phases: every selected quantity is checked first and the error flags are
        /// collected, then a single message is shown, or, if nothing failed, the values are written
        /// and the form closes.
        /// </summary>
        private void cmdGenerate_CommandExecute(object parameter)
        {
        // Local Variables for error conditions
        bool TtestErr = false;
        bool FtestErr = false;
        bool TresErr = false;
        bool FresErr = false;
        bool StageErr = false;
        bool NCompsErr = false;
        bool IsProfile = false;
        
        string streamid = null;
        
        // Get value of parameters
        string GenTemp = CxsConverter.ValueToString(ResolveParameter("TEMP"));
        string GenFlow = CxsConverter.ValueToString(ResolveParameter("FLOW"));
        string MaxSigFig = CxsConverter.ValueToString(ResolveParameter("DIGITS"));
        // Any UPDATE value other than PROFILE, including null, leaves IsProfile false, so only
        // stages already listed in the estimate vectors are updated.
        if (CxsConverter.ValueToString(ResolveParameter("UPDATE")) == "PROFILE")
        {
                IsProfile = true;
        }

        if (GenTemp == "NO" && GenFlow == "NO")
        {
            // No variables selected
            this.ShowMessageBox(new ShowMessageBoxEventArgs
            {
                Message = Localization.Properties.Resources.MMExtract_Estima_Genera_ViewModel_SelectOneVarToGenerate, 
                MsgBoxButton = MessageBoxButton.OK, 
                Title = base.GetProductI18nName()
            });
            // Returns before any data path is read, leaving the form open so a variable can be
            // ticked.
            return;
        }
        
        int? numStages;
        int? nres_temp;
        int? nres_lflow;
        int? nres_vflow;
        int? ntest_temp;
        int? ntest_lflow;
        int? ntest_vflow;
        // Check estimates
        if (GenTemp == "YES")
        {
            // NSTAGE is compared with the number of B_TEMP5 results, with a missing value or count
            // taken as 0; for example, NSTAGE 10 against 8 results sets StageErr.
            numStages = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.NSTAGE", "value"));
            nres_temp = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.B_TEMP5", "child_count"));
            if (numStages == null)
            {
                numStages = 0;
            }

            if (nres_temp == null)
            {
                nres_temp = 0;
            }

            if (numStages != nres_temp)
            {
                StageErr = true;
            }

            // Only SPECIFIED mode needs TEMP_EST to have entries already, because it updates those
            // rows; PROFILE mode writes rows taken from the results.
            if (IsProfile == false)
            {
                ntest_temp = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.TEMP_EST", "child_count"));
                if (ntest_temp != null)
                {
                    if (ntest_temp == 0)
                    {
                        TtestErr = true;
                    }
                }
                else
                {
                    TtestErr = true;
                }
            }

            // An empty result vector leaves nothing to copy.
            if (nres_temp == null || nres_temp == 0)
            {
                TresErr = true;
            }
        }

        if (GenFlow == "YES")
        {
            // For flows the stage check is made against the liquid result count only; the vapour
            // result count is not compared with NSTAGE.
            numStages = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.NSTAGE", "value"));
            nres_lflow = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.LIQ_FLOW5", "child_count"));
            if (numStages == null)
            {
                numStages = 0;
            }

            if (nres_lflow == null)
            {
                nres_lflow = 0;
            }

            if (numStages != nres_lflow)
            {
                StageErr = true;
            }

            if (IsProfile == false)
            {
                ntest_lflow = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.L_MOLE_FLOW", "child_count"));
                ntest_vflow = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.V_MOLE_FLOW", "child_count"));
                
                if (ntest_lflow == null)
                {
                    ntest_lflow = 0;
                }

                if (ntest_vflow == null)
                {
                    ntest_vflow = 0;
                }

                // An existing liquid or vapour estimate list is enough in SPECIFIED mode; the
                // error is raised only when both are empty.
                if (ntest_lflow == 0 && ntest_vflow == 0)
                {
                    FtestErr = true;
                }
            }

            nres_vflow = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.VAP_FLOW3", "child_count"));
            if (nres_vflow == null)
            {
                nres_vflow = 0;
            }

            // Flow results fail only when both the liquid and the vapour result vectors are empty.
            if (nres_lflow == 0 && nres_vflow == 0)
            {
                FresErr = true;
            }
        }

        // The checks are tested in this order of priority, so with several failures only the first
        // message shows; for example, an empty estimate list hides a stage-count mismatch.
        if (TtestErr || FtestErr)
        {
            // Fractionator estimate error
            this.ShowMessageBox(new ShowMessageBoxEventArgs
            {
                Message = Localization.Properties.Resources.MMExtract_Estima_Genera_ViewModel_FracError,
                MsgBoxButton = MessageBoxButton.OK,
                Title = base.GetProductI18nName()
            });
            return;
        }
        else if (TresErr || FresErr)
        {
            // Result error
            this.ShowMessageBox(new ShowMessageBoxEventArgs
            {
                Message = Localization.Properties.Resources.MMExtract_Estima_Genera_ViewModel_ResultError,
                MsgBoxButton = MessageBoxButton.OK,
                Title = base.GetProductI18nName()
            });
            return;
        }
        else if (StageErr)
        {
            // Number of stages error
            this.ShowMessageBox(new ShowMessageBoxEventArgs
            {
                Message = Localization.Properties.Resources.MMExtract_Estima_Genera_ViewModel_NStageError,
                MsgBoxButton = MessageBoxButton.OK,
                Title = base.GetProductI18nName()
            });
            return;
        }
        else if (NCompsErr)
        {
            // Number of components error
            this.ShowMessageBox(new ShowMessageBoxEventArgs
            {
                Message = Localization.Properties.Resources.MMExtract_Estima_Genera_ViewModel_NCompsError,
                MsgBoxButton = MessageBoxButton.OK,
                Title = base.GetProductI18nName()
            });
            return;
        }
        else
        {
            // Write estimates for temperatures
            if ((GenTemp == "YES") && (TresErr == false))
            {
                string[] ntest_temp_ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.TEMP_EST", "child_ids"));

                // Notifications are held back during the batch of writes and resumed afterwards,
                // also when a write throws.
                this.ResolvedCxsProvider.SuspendNotifications();
                try
                {
                // PROFILE mode walks the B_TEMP5 child ids and writes the i-th result into slot #i
                // of TEMP_EST, storing the result id with it so each row names its stage.
                if (IsProfile)
                {
                    string[] nres_temp_ids = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.B_TEMP5", "child_ids"));
                    int marker;
                    int nres = ((nres_temp_ids == null) ?  0 : nres_temp_ids.Length);
                    for (marker = 0; marker < nres; marker++)
                    {
                        streamid = nres_temp_ids[marker];
                        double? temperature = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.B_TEMP5." + streamid, "value"));
                        // A result with no value is skipped, and its slot keeps whatever id and
                        // value it held before.
                        if (temperature != null)
                        {
                            string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.B_TEMP5." + streamid, "uom"));
                            ExpandDataPathAndSet("@main.Input.TEMP_EST.#" + marker, "id", streamid);
                            // The result's uom is passed so the value is set in that unit. With
                            // DIGITS off, Round(t, -1) keeps one decimal: 351.27 scales to 3512.7,
                            // Convert.ToInt64 gives 3513, and dividing by 10 gives 351.3.
                            ExpandDataPathAndSet("@main.Input.TEMP_EST.#" + marker, "value", uom, ((MaxSigFig == "YES") ? (double)temperature : Round((double)temperature, -1)));
                        }
                    }
                }
                else
                {
                    // SPECIFIED mode walks the ids already in TEMP_EST and looks each one up in
                    // B_TEMP5, so only the listed stages change, each in its own slot.
                    string[] resTestIDs = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.TEMP_EST", "child_ids"));
                    int marker;
                    int numRes = ((resTestIDs == null) ?  0 : resTestIDs.Length);
                    for (marker = 0; marker < numRes; marker++)
                    {
                        streamid = resTestIDs[marker];
                        double? temperature = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.B_TEMP5." + streamid, "value"));
                        if (temperature != null)
                        {
                            string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.B_TEMP5." + streamid, "uom"));
                            ExpandDataPathAndSet("@main.Input.TEMP_EST.#" + marker, "id", streamid);
                            ExpandDataPathAndSet("@main.Input.TEMP_EST.#" + marker, "value", uom, ((MaxSigFig == "YES") ? (double)temperature : Round((double)temperature, -1)));
                        }
                    }
                }
                }
                finally
                {
                    this.ResolvedCxsProvider.ResumeNotifications();
                }
            }

            if ((GenFlow == "YES") && (FresErr == false))
            {
                this.ResolvedCxsProvider.SuspendNotifications();
                try
                {
                // Stage ids come from LIQ_FLOW5. For each id, the vapour value is read from
                // VAP_FLOW3, and both values go to the same slot index in their estimate vectors.
                if (IsProfile)
                {
                    string[] residIDs = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Output.LIQ_FLOW5", "child_ids"));
                    int? numRes = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.LIQ_FLOW5", "child_count"));
                    // Nothing is written when the id list is missing or its length differs from
                    // the child count; the equal length also keeps residIDs[marker] in range.
                    if (numRes != null && residIDs != null && residIDs.Length == (int)numRes)
                    {
                        int marker = 0;
                        while (marker < numRes)
                        {
                            streamid = residIDs[marker];
                            double? liq_flow = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.LIQ_FLOW5." + streamid, "value"));
                            double? vap_flow = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.VAP_FLOW3." + streamid, "value"));
                            if (liq_flow != null)
                            {
                                string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.LIQ_FLOW5." + streamid, "uom"));
                                ExpandDataPathAndSet("@main.Input.L_MOLE_FLOW.#" + marker, "id", streamid);
                                // With DIGITS off, SigFigs(x, 4) keeps four significant figures,
                                // so 12345.6 is written as 12350 and 0.0123456 as 0.01235.
                                ExpandDataPathAndSet("@main.Input.L_MOLE_FLOW.#" + marker, "value", uom, ((MaxSigFig == "YES") ? (double)liq_flow : SigFigs((double)liq_flow, 4)));
                            }

                            if (vap_flow != null)
                            {
                                string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.VAP_FLOW3." + streamid, "uom"));
                                ExpandDataPathAndSet("@main.Input.V_MOLE_FLOW.#" + marker, "id", streamid);
                                // A CxsException from this vapour value write is caught and
                                // dropped, so the loop goes on to the remaining stages. The id set
                                // just above stays written.
                                try
                                {
                                    ExpandDataPathAndSet("@main.Input.V_MOLE_FLOW.#" + marker, "value", uom, ((MaxSigFig == "YES") ? (double)vap_flow : SigFigs((double)vap_flow, 4)));
                                }
                                catch (CxsException)
                                {
                                }
                            }

                            marker++;
                        }
                    }
                }
                else
                {
                    // Ids come from the existing L_MOLE_FLOW estimates, so V_MOLE_FLOW is filled
                    // at the same indexes using the liquid list's ids.
                    string[] residIDs = CxsConverter.ValueToStringArray(ExpandDataPathAndGet("@main.Input.L_MOLE_FLOW", "child_ids"));
                    int? numRes = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.L_MOLE_FLOW", "child_count"));
                    if (numRes != null && residIDs != null && residIDs.Length == (int)numRes)
                    {
                        int marker;
                        for (marker = 0; marker < numRes; marker++)
                        {
                            streamid = residIDs[marker];
                            double? liq_flow = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.LIQ_FLOW5." + streamid, "value"));
                            double? vap_flow = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Output.VAP_FLOW3." + streamid, "value"));
                            if (liq_flow != null)
                            {
                                string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.LIQ_FLOW5." + streamid, "uom"));
                                ExpandDataPathAndSet("@main.Input.L_MOLE_FLOW.#" + marker, "id", streamid);
                                ExpandDataPathAndSet("@main.Input.L_MOLE_FLOW.#" + marker, "value", uom, ((MaxSigFig == "YES") ? (double)liq_flow : SigFigs((double)liq_flow, 4)));
                            }

                            if (vap_flow != null)
                            {
                                string uom = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Output.VAP_FLOW3." + streamid, "uom"));
                                ExpandDataPathAndSet("@main.Input.V_MOLE_FLOW.#" + marker, "id", streamid);
                                // Here a CxsException is not caught: it passes through the finally
                                // block, which resumes notifications, and leaves the command, so
                                // the form does not close.
                                ExpandDataPathAndSet("@main.Input.V_MOLE_FLOW.#" + marker, "value", uom, ((MaxSigFig == "YES") ? (double)vap_flow : SigFigs((double)vap_flow, 4)));
                            }
                        }
                    }
                }
                }
                finally
                {
                    this.ResolvedCxsProvider.ResumeNotifications();
                }
            }
        }

        // Reached only when no check failed, since each error path returned earlier and left the
        // dialog open for the options to be changed.
        CloseForm();

        // Synchronize controllers so that the refresh all icon reappears
        UpdateAll();
        }
        
        /// <summary>
        /// Closes without writing anything and without the UpdateAll call that follows a generate.
        /// </summary>
        private void cmdClose_CommandExecute(object parameter)
        {
                    // Close form
            CloseForm();
        }
        
        /// <summary>
        /// Rounds to a number of significant figures by scaling into [1, 10), rounding there and
        /// scaling back. With places 4, 12345.6 has exponent 4 and normalizes to 1.23456;
        /// Round(1.23456, -3) gives 1.235, and multiplying by 10^4 gives 12350.
        /// </summary>
        private static double SigFigs(double value, int places)
        {
            int exponent = 0;
            // Throw out zeros and indeterminates
            if (value == 0.0 || value == 1e+35)
                return 0.0;
            // Get exponent
            exponent = (int)Math.Floor(Math.Log(Math.Abs(value)) / Math.Log(10));
            // Normalize number to 1 <= value < 10
            // Then shift decimal to left
            // Round number to specified number of places
            // Then shift decimal right by same amount
            // Then apply original exponent
            return (Round(value * Math.Pow(10, -exponent), (-places + 1)) * Math.Pow(10, exponent));
        }
        
        /// <summary>
        /// places is the power of ten to round to, negative for decimals: -1 rounds to 0.1 and 2
        /// rounds to hundreds. Convert.ToInt64 rounds halves to the even neighbour, so 0.25 with
        /// places -1 scales to 2.5, rounds to 2 and gives 0.2. A scaled value outside the Int64
        /// range throws OverflowException.
        /// </summary>
        private static double Round(double value, int places)
        {
            return (Convert.ToDouble(Convert.ToInt64(value * Math.Pow(10, -places)))) / Math.Pow(10, -places);
        }
    }
}
