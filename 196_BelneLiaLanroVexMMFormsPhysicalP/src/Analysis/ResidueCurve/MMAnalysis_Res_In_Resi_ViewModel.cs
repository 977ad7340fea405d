/*
 * View model for a residue-curve analysis input page, where static property declarations tie each
 * on-page field to a data path under the main block and read-only wrapper properties expose those
 * values to bindings. Two lazily created commands drive the page. Running first checks the
 * selected Henry component set and the selected chemistry, and stops with a warning if either is
 * incomplete. It then runs the residue simulation and opens the plot wizard on the main block.
 * Saving asks for confirmation and, once accepted, is refused on later clicks for the life of this
 * view model instance.
 */
using static BelneLia.CydaRa.CxsConverter;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using System;
using System.Collections;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.ResidueCurve
{
    /// <summary>
    /// Inherits value lookup, data-path expansion, message boxes and the simulation and save
    /// helpers from MMTabPageViewModel; only the bindings and the two command handlers are defined
    /// here.
    /// </summary>
    public class MMAnalysis_Res_In_Resi_ViewModel : MMTabPageViewModel
    {
        #region Commands

        private ICommand _cmdRunAnalysis_Command;
        public ICommand cmdRunAnalysis_Command
        {
            get
            {
                // The command is built on first access and then cached, so every binding that
                // reads the property gets the same instance wired to
                // cmdRunAnalysis_CommandExecute.
                if (this._cmdRunAnalysis_Command == null)
                {
                    this._cmdRunAnalysis_Command = new CxvDelegateCommand<object>(cmdRunAnalysis_CommandExecute);
                }

                return this._cmdRunAnalysis_Command;
            }
        }

        private ICommand _cmdSaveAnalysis_Command;
        public ICommand cmdSaveAnalysis_Command
        {
            get
            {
                if (this._cmdSaveAnalysis_Command == null)
                {
                    // Built lazily and cached like the run command; executing it calls
                    // cmdSaveAnalysis_CommandExecute.
                    this._cmdSaveAnalysis_Command = new CxvDelegateCommand<object>(cmdSaveAnalysis_CommandExecute);
                }

                return this._cmdSaveAnalysis_Command;
            }
        }

        #endregion

        #region Variables

        /// <summary>
        /// Plain variable binding to the pressure input of the main block, with no type override
        /// and no enable or visibility condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPressure_pres_Property = CxvPropertyDeclaration.Register("lbtuPressure_pres", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvVariableProperty()
        {
            DataPath = @"@main.Input.PRES"
        });

        public static readonly CxvPropertyDeclaration cboValidPhases_MultiMap_Property = CxvPropertyDeclaration.Register("cboValidPhases_MultiMap", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvMultiMapProperty()
        {
            Variables = { new CxvMultiMapVariable()
                    {
                        Name = @"cboValidPhases_var1" ,
                        DataPath = @"@main.Input.NPHASE"
                    } },

            Options =
            {
                new CxvMultiMapOption()
                {
                    Display = "Vapor-Liquid", DisplayResourceKey = "MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid", Value = "cboValidPhases_MultiMapOption_1",
                    Values = { new CxvMultiMapValue()
                        {
                            Variable = @"cboValidPhases_var1",
                            Value = "2"
                        } }
                },
                new CxvMultiMapOption()
                {
                    Display = "Vapor-Liquid-Liquid", DisplayResourceKey = "MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_Vapor_Liquid_Liquid", Value = "cboValidPhases_MultiMapOption_2",
                    Values = { new CxvMultiMapValue()
                        {
                            Variable = @"cboValidPhases_var1",
                            Value = "3"
                        } }
                }
            }

        });

        public static readonly CxvPropertyDeclaration optNumberOfCurves_MultiMap_Property = CxvPropertyDeclaration.Register("optNumberOfCurves_MultiMap", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvMultiMapProperty()
        {
            Variables = { new CxvMultiMapVariable()
                    {
                        Name = @"optNumberOfCurves_ngrid" ,
                        DataPath = @"@main.Input.NGRID"
                    } },

            Options =
            {
                new CxvMultiMapOption()
                {
                    Display = "3 - 5 curves", DisplayResourceKey = "MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_3___5_curves", Value = "optNumberOfCurves_MultiMapOption_1",
                    Values = { new CxvMultiMapValue()
                        {
                            Variable = @"optNumberOfCurves_ngrid",
                            Value = "LOW"
                        } }
                },
                new CxvMultiMapOption()
                {
                    Display = "10 - 15 curves", DisplayResourceKey = "MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_10___15_curves", Value = "optNumberOfCurves_MultiMapOption_2",
                    Values = { new CxvMultiMapValue()
                        {
                            Variable = @"optNumberOfCurves_ngrid",
                            Value = "MEDIUM"
                        } }
                },
                new CxvMultiMapOption()
                {
                    Display = "15 - 20 curves", DisplayResourceKey = "MMAnalysis_Res_In_Resi_ViewModel__CxvMultiMapOption_Display_15___20_curves", Value = "optNumberOfCurves_MultiMapOption_3",
                    Values = { new CxvMultiMapValue()
                        {
                            Variable = @"optNumberOfCurves_ngrid",
                            Value = "HIGH"
                        } }
                }
            }

        });

        /// <summary>
        /// Component selections are exposed as strings so that the combo boxes can work with
        /// component names taken from COMP3, COMP2 and COMPS.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboComponent3_comp3_Property = CxvPropertyDeclaration.Register("cboComponent3_comp3", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.COMP3"
        });

        public static readonly CxvPropertyDeclaration cboComp2Gibbs_comp2_Property = CxvPropertyDeclaration.Register("cboComp2Gibbs_comp2", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.COMP2"
        });

        public static readonly CxvPropertyDeclaration cboComp1Gibbs_comps_Property = CxvPropertyDeclaration.Register("cboComp1Gibbs_comps", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.COMPS"
        });

        public static readonly CxvPropertyDeclaration cmdRunAnalysis_var1_Property = CxvPropertyDeclaration.Register("cmdRunAnalysis_var1", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvCmdButtonProperty()
        {
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.RESD"
            }
        });

        public static readonly CxvPropertyDeclaration cmdSaveAnalysis_var1_Property = CxvPropertyDeclaration.Register("cmdSaveAnalysis_var1", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvCmdButtonProperty()
        {
            IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = @"@main.Input.ADHOC_FORM"
            }
        });

        /// <summary>
        /// The chemistry name selected here is read back through cboChemistryGibbs_chemistry.Value
        /// when the analysis runs and is used to build the reaction-check path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboChemistryGibbs_chemistry_Property = CxvPropertyDeclaration.Register("cboChemistryGibbs_chemistry", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.CHEMISTRY"
        });

        /// <summary>
        /// Enablement follows the HENRYL node, the same node that decides whether
        /// cmdRunAnalysis_CommandExecute validates this Henry component selection.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboHenryCompsGibbs_henry_comps_Property = CxvPropertyDeclaration.Register("cboHenryCompsGibbs_henry_comps", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.HENRY_COMPS",
            IsEnabledCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest()
            {
                DataPath = @"@main.CC Nodes.HENRYL"
            }
        });

        public static readonly CxvPropertyDeclaration cboMethodsGibbs_localprop_Property = CxvPropertyDeclaration.Register("cboMethodsGibbs_localprop", typeof(MMAnalysis_Res_In_Resi_ViewModel), new CxvVariableProperty()
        {
            ExposeAs = CxvVariableTypeCode.String,
            DataPath = @"@main.Input.LOCALPROP"
        });

        #endregion

        #region Public Properties

        /// <summary>
        /// Every wrapper below is get-only and returns the current value of its declaration through
        /// GetValue as an untyped object.
        /// </summary>
        public object lbtuPressure_pres
        {
            get
            {
                return this.GetValue(lbtuPressure_pres_Property);
            }
        }
        public object cboValidPhases_MultiMap
        {
            get
            {
                return this.GetValue(cboValidPhases_MultiMap_Property);
            }
        }
        public object optNumberOfCurves_MultiMap
        {
            get
            {
                return this.GetValue(optNumberOfCurves_MultiMap_Property);
            }
        }
        public object cboComponent3_comp3
        {
            get
            {
                return this.GetValue(cboComponent3_comp3_Property);
            }
        }
        public object cboComp2Gibbs_comp2
        {
            get
            {
                return this.GetValue(cboComp2Gibbs_comp2_Property);
            }
        }
        public object cboComp1Gibbs_comps
        {
            get
            {
                return this.GetValue(cboComp1Gibbs_comps_Property);
            }
        }
        public object cmdRunAnalysis_var1
        {
            get
            {
                return this.GetValue(cmdRunAnalysis_var1_Property);
            }
        }
        public object cmdSaveAnalysis_var1
        {
            get
            {
                return this.GetValue(cmdSaveAnalysis_var1_Property);
            }
        }
        public object cboChemistryGibbs_chemistry
        {
            get
            {
                return this.GetValue(cboChemistryGibbs_chemistry_Property);
            }
        }
        public object cboHenryCompsGibbs_henry_comps
        {
            get
            {
                return this.GetValue(cboHenryCompsGibbs_henry_comps_Property);
            }
        }
        public object cboMethodsGibbs_localprop
        {
            get
            {
                return this.GetValue(cboMethodsGibbs_localprop_Property);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Raised when the ‘Run Analysis’ button is clicked.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        private void cmdRunAnalysis_CommandExecute(object parameter)
        {
            // A missing or non-numeric HENRYL value becomes 0, so the Henry component check is
            // skipped unless the node is exactly 1.
            int CCHenryL = ValueToInt32(this.ExpandDataPathAndGet(@"@main.CC Nodes.HENRYL", "value")) ?? 0;
            if (CCHenryL == 1)
            {
                string gibbs_HenryComp = ValueToString(this.ResolveViewPropertyPath(@"cboHenryCompsGibbs_henry_comps.Value"));
                // An empty selection passes. A named set whose first component ID (index #0) is
                // empty fails. For example, if a set named HC-1 has no first entry, a warning with
                // HC-1 is shown and nothing runs.
                if (!string.IsNullOrEmpty(gibbs_HenryComp) && string.IsNullOrEmpty(ValueToString(this.ExpandDataPathAndGet(@"Top.AppModelV8.Components.Henry-Comps." + gibbs_HenryComp + ".Input.CID.#0", "value"))))
                {
                    var args = new ShowMessageBoxEventArgs()
                    {
                        Message = string.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message10, gibbs_HenryComp),
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Exclamation,
                        Title = GetProductI18nName()
                    };

                    this.ShowMessageBox(args);
                    return;
                }
            }
            // Starts at 0 so that a chemistry whose REAC node cannot be read counts as having no
            // reactions.
            int CCReaction = 0;
            string gibbs_Chemistry = ValueToString(this.ResolveViewPropertyPath(@"cboChemistryGibbs_chemistry.Value"));
            // When no chemistry is selected, the reaction check is skipped entirely and the run
            // goes straight on.
            if (!string.IsNullOrEmpty(gibbs_Chemistry))
            {
                // The product code picks where chemistries live in the model tree: code 1 looks
                // under Reactions.Chemistry, and any other code looks directly under Chemistry.
                int productCode = (int)this.ResolvedCxsProvider.BatchGet("Top.appModelV8", "product_code", null);
                string chemistryPath = string.Empty;
                if (productCode == 1)
                {
                    chemistryPath = @"Top.AppModelV8.Reactions.Chemistry." + gibbs_Chemistry + ".CC Nodes.REAC";
                }
                else
                {
                    chemistryPath = @"Top.AppModelV8.Chemistry." + gibbs_Chemistry + ".CC Nodes.REAC";
                }

                // A null result leaves CCReaction at 0. For example, if chemistry C-1 has no
                // readable REAC value, the warning below fires with C-1 and the run is abandoned.
                var reactionValue = ValueToInt32(this.ExpandDataPathAndGet(chemistryPath, "value"));
                if (reactionValue.HasValue)
                {
                    CCReaction = reactionValue.Value;
                }

                if (CCReaction == 0)
                {
                    var args = new ShowMessageBoxEventArgs()
                    {
                        Message = string.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message12, gibbs_Chemistry),
                        MsgBoxButton = MessageBoxButton.OK,
                        MsgBoxImage = MessageBoxImage.Exclamation,
                        Title = GetProductI18nName()
                    };

                    this.ShowMessageBox(args);
                    return;
                }
            }

            // Only the simulation and plot steps are inside this block; any exception they raise
            // is shown as a bare message with its text, and no wizard opens.
            try
            {
                string mainBlockId = ValueToString(this.ExpandDataPathAndGet("@main", "id"));
                // A false result ends the handler here, so the plot wizard opens only after the
                // simulation reports success.
                if (!this.SimResidueAnalysis(mainBlockId))
                {
                    return;
                }

                // The plot wizard gets the block ID with a "$" suffix, the Residue plot type, a
                // title made from the block ID and the residue-curves resource text, and the
                // expanded path of the main block.
                string mainDataPath = this.ExpandDataPath(@"@main");
                string mainTitle = mainBlockId + @" " + TormedorResources.TormedorShellResidueCurves;
                var e = new DisplayPlotWizardEventArgs(mainBlockId + @"$", "Residue", mainTitle, mainDataPath, "WpfPLANALYSIS.RibbonPlotWizardMgr", (ArrayList)null, (string)null, true);
                this.DisplayPlotWizard(e);
            }
            catch (Exception ex)
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Message = ex.Message
                });
            }
        }

        /// <summary>
        /// Per-instance flag that is set only when the user confirms a save. Nothing in this class
        /// clears it, so the first confirmed save is the only one this view model performs.
        /// </summary>
        bool _saved = false;
        private void cmdSaveAnalysis_CommandExecute(object parameter)
        {
            // The block ID is read first because both the refusal message and the confirmation
            // message are formatted with it.
            string mainId = ValueToString(this.ExpandDataPathAndGet("@main", "id"));
            // After a confirmed save, every later click shows MsgBox_Message15 and returns without
            // saving again.
            if (_saved)
            {
                this.ShowMessageBox(new ShowMessageBoxEventArgs()
                {
                    Message = string.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message15, mainId),
                    MsgBoxButton = MessageBoxButton.OK,
                    MsgBoxImage = MessageBoxImage.Exclamation,
                    Title = GetProductI18nName()
                });
                return;
            }

            var eMsg = new ShowMessageBoxEventArgs()
            {
                Message = string.Format(BelneLia.LanroVex.Localization.Properties.Resources.MsgBox_Message14, mainId)
            };
            this.ShowMessageBox(eMsg);
            // The dialog result is read from the same event-args object after ShowMessageBox
            // returns. Any result other than OK leaves the flag false, so the user can try again.
            if (eMsg.DialogResult == MessageBoxResult.OK)
            {
                // The flag is set before ResidueSaveAsForm runs, so it stays true even if that
                // call does not complete.
                _saved = true;
                this.ResidueSaveAsForm();
            }
        }

        #endregion
    }
}
