/*
 * Backs a calculator input tab whose option group writes 0, 1 or 2 into @main.Input.METHOD to
 * choose Fortran, Excel or Neural Network, and whose buttons and group boxes show or hide through
 * logical tests on the CC Nodes data. The browse command copies a chosen .fnn file into a per-user
 * folder and stores its bare, length-limited name in @main.Input.FNN_FILE. When Excel_Visible is
 * true, the view's Excel host gets the data provider, the expanded @main path and an object from
 * the EmbeddedExcelObject action. The model then listens to case messages and refreshes the sheet
 * on matching grid changes, until Unload detaches it.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using Microsoft.Win32;
using System;
using System.IO;
using System.Windows.Input;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    /// <summary>
    /// Each public property reads its value through GetValue from a static CxvPropertyDeclaration
    /// registered for this type, so data paths and display rules live in the declaration and the
    /// getter only fetches the current state. Several members cast View to MMCalcul_Input_Calcul to
    /// reach its ExcelHost, so the view bound to this model must be of that type.
    /// </summary>
    public class MMCalcul_Input_Calcul_ViewModel : MMTabPageViewModel
    {
        #region  Event Handler

        /// <summary>
        /// Created on the first read of cmdBrowse_Command and reused after that, so every binding
        /// that reads the property gets the same command instance.
        /// </summary>
        private System.Windows.Input.ICommand _cmdBrowse_Command;
        /// <summary>
        /// Gets the command bound to a user interface event such as a button 
        /// click or a menu item click.
        /// </summary>
        /// <value>The command called when the user clicks on the related UI element.</value>
        public System.Windows.Input.ICommand cmdBrowse_Command
        {
            get
            {
                if (this._cmdBrowse_Command == null)
                {
                    this._cmdBrowse_Command = new CxvDelegateCommand<object>(this.cmdBrowse_CommandExecute);
                }
                return this._cmdBrowse_Command;
            }
        }
        /// <summary>
        /// Handles execution of the corresponding element's commands.  This method
        /// defines what happens when the command is executed as well as the heart of
        /// its implementation.
 
        /// </summary>
        /// <param name="parameter">Command parameters specified in the *.xaml
        /// file.</param>
        private void cmdBrowse_CommandExecute(object parameter)
        {
            // Opens a file picker limited to .fnn files; nothing below runs unless the user
            // confirms a choice.
            Microsoft.Win32.OpenFileDialog openFileDialog1 = new Microsoft.Win32.OpenFileDialog();
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Filter = TormedorResources.NeuralNetworkFiles + " (*.fnn)|*.fnn";
            openFileDialog1.Title = TormedorResources.SelectNeuralNetworkFile;
            openFileDialog1.ReadOnlyChecked = true;
            var result = openFileDialog1.ShowDialog();
            // ShowDialog returns a nullable bool, so comparing with true treats both a cancel
            // (false) and a null result as no selection.
            if (result == true)
            {
                string fileName = openFileDialog1.FileName;
                if (fileName != null && !fileName.Equals(string.Empty))
                {
                    // Any failure while creating the folder or copying is swallowed, and the file
                    // name is still stored in the data below.
                    try
                    {
                        // Builds a per-user folder under the local application data directory and
                        // creates it on first use; CreateDirectory also creates any missing parent
                        // folders.
                        var nnFilesDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\BelneLia\\AIModeling\\MergeNNFiles";
                        if (!Directory.Exists(nnFilesDir))
                        {
                            Directory.CreateDirectory(nnFilesDir);
                        }
                        // Only the file name is kept for the copy, so an existing file of the same
                        // name in that folder is never overwritten, even if it came from another
                        // source folder.
                        var fileToCopy = Path.Combine(nnFilesDir, Path.GetFileName(fileName));
                        if(!File.Exists(fileToCopy))
                        {
                            File.Copy(fileName, fileToCopy);
                        }
                    }
                    catch(Exception)
                    {
                        //Do Not copy the file as there might be any other process using the same file concurrently.
                    }

                    // Only the bare file name is stored, so the folder the user browsed to is not
                    // kept in the data.
                    fileName = System.IO.Path.GetFileName(fileName);
                    // Names of 219 characters or more are cut to their first 219; for example a
                    // 250-character name keeps characters 0 to 218, while a 219-character name
                    // comes through unchanged.
                    if (fileName.Length >= 219)
                    {
                        fileName = fileName.Substring(0, 219);
                    }
                    // Writes to the value of the same FNN_FILE data path that _txtFnnName_FNN_FILE
                    // is declared on, so that property reads the new name.
                    ExpandDataPathAndSet("@main.Input.FNN_FILE", "value", fileName);
                }
            }
        }


        /// <summary>
        /// Lazily created and cached in the same way as the browse command; executing it opens the
        /// declarations form.
        /// </summary>
        private System.Windows.Input.ICommand _cmdFortranDe_Command;
        /// <summary>
        /// Gets the command bound to a user interface event such as a button 
        /// click or a menu item click.
        /// </summary>
        /// <value>The command called when the user clicks on the related UI element.</value>
        public System.Windows.Input.ICommand cmdFortranDe_Command
        {
            get
            {
                if (this._cmdFortranDe_Command == null)
                {
                    this._cmdFortranDe_Command = new CxvDelegateCommand<object>(this.cmdFortranDe_CommandExecute);
                }
                return this._cmdFortranDe_Command;
            }
        }
        /// <summary>
        /// Handles execution of the corresponding element's commands.  This method
        /// defines what happens when the command is executed as well as the heart of
        /// its implementation.
        /// </summary>
        /// <param name="parameter">Command parameters specified in the *.xaml
        /// file.</param>
        private void cmdFortranDe_CommandExecute(object parameter)
        {
            // Describes the form to open: its program id, help topic and help file, a localized
            // short name, and the DECL data path it completes. DisplayForm then hands this
            // description to the base class.
            DisplayFormEventArgs e = new DisplayFormEventArgs();
            e.FormProgId = globalConstants.MMCalcul_Declar;
            e.LegacyFlags = 0;
            e.HelpId = 18;
            e.ShowPrompts = true;
            e.ShortName = global::BelneLia.LanroVex.Localization.Properties.Resources.MMCalcul_Input_Calcul_ViewModel__ShortName_FortranDeclarations;
            e.CompleteDataPaths = new string[] { "DECL" };
            e.HelpFile = globalConstants.Hlpflwop_hlp;
            this.DisplayForm(e);
        }


        private System.Windows.Input.ICommand _cmdEditExcel_Command;
        /// <summary>
        /// Gets the command bound to a user interface event such as a button 
        /// click or a menu item click.
        /// </summary>
        /// <value>The command called when the user clicks on the related UI element.</value>
        public System.Windows.Input.ICommand cmdEditExcel_Command
        {
            get
            {
                if (this._cmdEditExcel_Command == null)
                {
                    this._cmdEditExcel_Command = new CxvDelegateCommand<object>(this.cmdEditExcel_CommandExecute);
                }
                return this._cmdEditExcel_Command;
            }
        }
        /// <summary>
        /// Handles execution of the corresponding element's commands.  This method
        /// defines what happens when the command is executed as well as the heart of
        /// its implementation.
        /// </summary>
        /// <param name="parameter">Command parameters specified in the *.xaml
        /// file.</param>
        private void cmdEditExcel_CommandExecute(object parameter)
        {
            // View must be set and be an MMCalcul_Input_Calcul for this cast to work; Edit is only
            // called when the view actually has an Excel host.
            if (((MMCalcul_Input_Calcul)View).ExcelHost == null)
                return;
            ((MMCalcul_Input_Calcul)View).ExcelHost.Edit();
        }
        #endregion

        #region  Property Declarations

        public static readonly CxvPropertyDeclaration MMOptionGroup1_MultiMap_Property = CxvPropertyDeclaration.Register(
            "MMOptionGroup1_MultiMap",
            typeof(MMCalcul_Input_Calcul_ViewModel),
            new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable
                    {
                        // This name is only a key; every option's Values entry refers back to the
                        // variable by it.
                        Name="MMOptionGroup1_var1",
                        DataPath="@main.Input.METHOD",
                    },
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        Display="Fortran",
                        DisplayResourceKey="MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Fortran",
                        Value="MMOptionGroup1_MultiMapOption_1",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable="MMOptionGroup1_var1",
                                Value="0",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display="Excel",
                        DisplayResourceKey="MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_Excel",
                        Value="MMOptionGroup1_MultiMapOption_2",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable="MMOptionGroup1_var1",
                                Value="1",
                            },
                        },
                    },
                    new CxvMultiMapOption
                    {
                        Display="Neural Network",
                        DisplayResourceKey="MMCalcul_Input_Calcul_ViewModel__CxvMultiMapOption_Display_NeuralNetwork",
                        Value="MMOptionGroup1_MultiMapOption_3",
                        Values =
                        {
                            new CxvMultiMapValue
                            {
                                Variable="MMOptionGroup1_var1",
                                Value="2",
                            },
                        },
                    },
                },
            } );
        /// <summary>
        /// Gets the value of the button 'MMOptionGroup1' stored in the data
        /// provider.
        /// </summary>
        /// <value>Value stored in the data provider as represented
        /// through the underlying property.</value>

        public object MMOptionGroup1_MultiMap
        {
            get
            {
                return this.GetValue(MMCalcul_Input_Calcul_ViewModel.MMOptionGroup1_MultiMap_Property);
            }
        }
        /// <summary>
        /// The Fortran declarations button is shown by a logical test on the FORTR node; MMFrame1
        /// below uses the same path, so the button and the frame follow the same condition.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdFortranDe_var1_Property = CxvPropertyDeclaration.Register(
            "cmdFortranDe_var1",
            typeof(MMCalcul_Input_Calcul_ViewModel),
            new CxvCmdButtonProperty
            {
                IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.FORTR",
                },
            } );
        /// <summary>
        /// Gets the value of the button 'cmdFortranDe_var1' stored in the data
        /// provider.
        /// </summary>
        /// <value>Value stored in the data provider as represented
        /// through the underlying property.</value>

        public object cmdFortranDe_var1
        {
            get
            {
                return this.GetValue(MMCalcul_Input_Calcul_ViewModel.cmdFortranDe_var1_Property);
            }
        }
        /// <summary>
        /// The Excel edit button's visibility follows the EXCEL node, the same path that
        /// Excel_Visible compares with 1.
        /// </summary>
        public static readonly CxvPropertyDeclaration cmdEditExcel_var1_Property = CxvPropertyDeclaration.Register(
            "cmdEditExcel_var1",
            typeof(MMCalcul_Input_Calcul_ViewModel),
            new CxvCmdButtonProperty
            {
                IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.EXCEL",
                },
            } );
        /// <summary>
        /// Gets the value of the button 'cmdEditExcel_var1' stored in the data
        /// provider.
        /// </summary>
        /// <value>Value stored in the data provider as represented
        /// through the underlying property.</value>

        public object cmdEditExcel_var1
        {
            get
            {
                return this.GetValue(MMCalcul_Input_Calcul_ViewModel.cmdEditExcel_var1_Property);
            }
        }
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register(
            "MMFrame1_state",
            typeof(MMCalcul_Input_Calcul_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.FORTR",
                },
            } );
        /// <summary>
        /// Gets the value of the group box 'MMFrame1' stored in the data
        /// provider.
        /// </summary>
        /// <value>Value stored in the data provider as represented
        /// through the underlying property.</value>

        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMCalcul_Input_Calcul_ViewModel.MMFrame1_state_Property);
            }
        }
        /// <summary>
        /// Static, so the cached result is shared by all instances; once it is set, later reads
        /// skip the feature toggle and registry lookups for the rest of the process.
        /// </summary>
        private static Visibility? _EmbeddedAIOptionVisibility = null;
        public static Visibility EmbeddedAIOptionVisibility
        {
            get
            {
                if (_EmbeddedAIOptionVisibility == null)
                {
                    try
                    {
                        // The feature toggle is checked first, with a default of off; only if this
                        // call throws does the registry fallback below run.
                        _EmbeddedAIOptionVisibility = FeatureToggle.FeatureToggle.Instance.IsEnabled("LanroVex-EmbeddedAI", false)
                            ? Visibility.Visible
                            : Visibility.Hidden;
                    }
                    catch
                    {
                        try
                        {
                            // The fallback reads a per-user registry value. If the key is missing,
                            // the cache stays null, so the next read runs the whole lookup again.
                            Microsoft.Win32.RegistryKey hkcu = Registry.CurrentUser.OpenSubKey("Software\\BelneLia\\LanroVex\\38.0\\mmgini");

                            if (hkcu != null)
                            {
                                // The value counts only when it is stored as a 32-bit integer; any
                                // other type gives null through the as cast and hides the option.
                                // For example, a DWORD of 1 gives Visible and 0 gives Hidden.
                                int? embeddedAIFlagSet = hkcu.GetValue("EnableEmbeddedAI") as int?;

                                _EmbeddedAIOptionVisibility = (embeddedAIFlagSet != null && embeddedAIFlagSet == 1) ? Visibility.Visible : Visibility.Hidden;
                            }
                        }
                        catch (Exception)
                        {
                            // Any registry error hides the option and caches that choice.
                            _EmbeddedAIOptionVisibility = Visibility.Hidden;
                        }
                    }
                }
                // When the registry key was missing the field is still null here, and Hidden is
                // returned without being cached.
                return _EmbeddedAIOptionVisibility ?? Visibility.Hidden;
            }
        }
        /// <summary>
        /// The embedded AI group box follows the EMBEDAI node; this is separate from the static
        /// EmbeddedAIOptionVisibility above.
        /// </summary>
        public static readonly CxvPropertyDeclaration grpEmbed_var_Property = CxvPropertyDeclaration.Register(
            "grpEmbed_var",
            typeof(MMCalcul_Input_Calcul_ViewModel),
            new CxvGroupBoxProperty
            {
                IsVisibleCondition = new BelneLia.CydaRa.CxsViewModel.CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.EMBEDAI",
                },
            });

        public object grpEmbed_var
        {
            get
            {
                return this.GetValue(MMCalcul_Input_Calcul_ViewModel.grpEmbed_var_Property);
            }
        }

        /// <summary>
        /// Text box on the same FNN_FILE path that the browse command writes; AsEntered shows the
        /// stored text in the case it was entered.
        /// </summary>
        public static readonly CxvPropertyDeclaration _txtFnnName_FNN_FILE_Property = CxvPropertyDeclaration.Register(
            "_txtFnnName_FNN_FILE",
            typeof(MMCalcul_Input_Calcul_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.FNN_FILE",
                DisplayedCase=CxsDisplayedCase.AsEntered,
            } );
        /// <summary>
        /// Gets the value of the text box '_txtFnnName' stored in the data
        /// provider.
        /// </summary>
        /// <value>Value stored in the data provider as represented
        /// through the underlying property.</value>

        public object _txtFnnName_FNN_FILE
        {
            get
            {
                return this.GetValue(MMCalcul_Input_Calcul_ViewModel._txtFnnName_FNN_FILE_Property);
            }
        }
        #endregion

        /// <summary>
        /// Logical property that is true when the EXCEL node equals 1. OnViewChanged and
        /// OnSubPropertyDataChanged read its Value to decide whether to attach the embedded Excel
        /// object.
        /// </summary>
        public static readonly CxvPropertyDeclaration Excel_Visible_Property = CxvPropertyDeclaration.Register(
            "Excel_Visible",
            typeof(MMCalcul_Input_Calcul_ViewModel),
            new CxvLogicalProperty
            {
                Value=1,
                Operator=BelneLia.CydaRa.CxsViewModel.CxvLogicalOperator.Equal,
                DataPath="@main.CC Nodes.EXCEL",
            } );

        public object Excel_Visible
        {
            get
            {
                return this.GetValue(MMCalcul_Input_Calcul_ViewModel.Excel_Visible_Property);
            }
        }

        /// <summary>
        /// Exposes the FORTRAN_EXEC data as a string.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFortran1_var1_Property = CxvPropertyDeclaration.Register(
            "MMFortran1_var1",
            typeof(MMCalcul_Input_Calcul_ViewModel),
            new CxvVariableProperty
            {
                DataPath="@main.Input.FORTRAN_EXEC",
                ExposeAs=CxvVariableTypeCode.String,
            } );
        /// <summary>
        /// MM Fortran 1.
        /// </summary>
        /// <value>Value stored in the data provider.</value>

        public object MMFortran1_var1
        {
            get
            {
                return this.GetValue(MMCalcul_Input_Calcul_ViewModel.MMFortran1_var1_Property);
            }
        }

        protected override void OnViewChanged()
        {
            base.OnViewChanged();
            // The as cast yields null if the property data is of another type, which skips the
            // whole Excel setup.
            CxvLogicalPropertyData logicalPropertyData = this.Excel_Visible as CxvLogicalPropertyData;
            if (logicalPropertyData != null && logicalPropertyData.Value && this.View != null)
            {
                ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.DataProvider = this.ResolvedCxsProvider;
                try
                {
                    var path = ExpandDataPath("@main");
                    ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.Path = path;
                    // If the action reports failure, ExcelObject keeps its previous value and no
                    // handler is added; a CxsException from expanding the path or invoking the
                    // action clears ExcelObject instead.
                    var result = this.InvokeAction("Top.appModelV8.Custom Actions", "EmbeddedExcelObject", false, path);
                    if (result.Succeeded)
                    {
                        ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.ExcelObject = result.Result;
                        if (this.ResolvedCxsProvider != null)
                        {
                            this.ResolvedCxsProvider.Case.Message += Case_Message;
                        }
                    }
                }
                catch (CxsException)
                {
                    ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.ExcelObject = null;
                }
            }
        }
        /// <summary>
        /// Reacts only to changes of Excel_Visible's Value. Turning true repeats the setup from
        /// OnViewChanged, and turning false clears the Excel object and removes the message
        /// handler. Every change, including ones to other properties, is passed on to the base
        /// class at the end.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {

            if (pd == MMCalcul_Input_Calcul_ViewModel.Excel_Visible_Property && subPropertyName == "Value")
            {
                CxvLogicalPropertyData logicalPropertyData = this.Excel_Visible as CxvLogicalPropertyData;
                if (logicalPropertyData != null && logicalPropertyData.Value)
                {
                    if (this.View != null)
                    {
                        try
                        {
                            var path = ExpandDataPath("@main");
                            ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.Path = path;
                            var result = this.InvokeAction("Top.appModelV8.Custom Actions", "EmbeddedExcelObject", false, path);
                            // Here DataProvider is assigned only after the action succeeds, while
                            // OnViewChanged assigns it before invoking the action.
                            if (result.Succeeded)
                            {
                                ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.DataProvider = this.ResolvedCxsProvider;
                                ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.ExcelObject = result.Result;
                                if (this.ResolvedCxsProvider != null)
                                {
                                    this.ResolvedCxsProvider.Case.Message += Case_Message;
                                }
                            }
                        }
                        catch (CxsException)
                        {
                            ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.ExcelObject = null;
                        }
                    }
                }
                else
                {
                    if (this.View != null)
                    {
                        ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.ExcelObject = null;
                        if (this.ResolvedCxsProvider != null)
                        {
                            // Removing a handler that was never added has no effect, so this
                            // branch also works when the earlier setup did not subscribe.
                            this.ResolvedCxsProvider.Case.Message -= Case_Message;
                        }
                    }
                }
            }
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Handles each batch of case messages. It only looks at Cf messages numbered 1005 and
        /// queues a refresh of the embedded sheet when one names a grid code listed below; each
        /// matching message queues its own refresh.
        /// </summary>
        private void Case_Message(object sender, CxsMessageEventArgs e)
        {
            foreach (CxsMessage message in e.Messages)
            {
                if (message.MessageType == CxsMessageType.Cf)
                {
                    // check message for what grid was changed, refresh embedded excel for grids on the form.
                    int progCode = 0;
                    int tempCode;
                    // The program code comes from the first item of MessageData; if that item is
                    // missing, null or not an integer, progCode stays 0 and matches no case. For
                    // example, "111" gives 111 and triggers a refresh, while "abc" gives 0 and is
                    // ignored.
                    if (message.MessageData != null && message.MessageData.Count > 0 && message.MessageData[0] != null && int.TryParse(message.MessageData[0].ToString(), out tempCode))
                        progCode = tempCode;
                    if (message.Number == 1005) //refresh
                    {
                        switch (progCode)
                        {
                            case 109: //flash stream class grid
                            case 111: // mixed stream class grid
                            case 102:// streams grid (just total stream)
                                //refresh the embedded excel
                                ((MMCalcul_Input_Calcul)(object)this.View).Dispatcher.BeginInvoke(new Action(() =>
                                {
                                    // This runs later on the view's dispatcher thread through
                                    // BeginInvoke, whatever thread raised the message, so
                                    // ExcelHost is checked when the queued action runs rather than
                                    // when it was queued.
                                    if (((MMCalcul_Input_Calcul)(object)this.View).ExcelHost != null)
                                    {
                                        ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.Refresh();
                                    }
                                }));
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Detaches from case messages before clearing the Excel object and calling the base
        /// Unload. The null-conditional check skips unsubscribing when no provider or case is
        /// resolved, but View must still be set because it is cast without a check.
        /// </summary>
        public override void Unload()
        {
            if (ResolvedCxsProvider?.Case != null)
            {
                ResolvedCxsProvider.Case.Message -= Case_Message;
            }
            if (((MMCalcul_Input_Calcul)(object)this.View).ExcelHost != null)
            {
                ((MMCalcul_Input_Calcul)(object)this.View).ExcelHost.ExcelObject = null;
            }
            base.Unload();
        }
    }
}
