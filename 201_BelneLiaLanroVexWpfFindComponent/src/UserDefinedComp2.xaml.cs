/*
 * Drives one wizard page for a user-defined component: the user enters or opens heat capacity,
 * molar volume and vapor pressure data or coefficient records, and chooses between two estimation
 * modes. Init sets the labels from the component type, sets the radio buttons from g_iHasMolStru,
 * and sends the chosen mode to the native helper through SMestiUserDefM. Each data or coefficient
 * button finds or creates a record, then publishes a DriveDialogEvent with a form path so that a
 * subscriber opens the input form. Each button then sets a g_iHas flag in the static state it
 * shares with UserDefinedCompWizardMain. btnTDE_Click gathers those flags into a
 * RetrieveTDEPureDataEvent and finishes the wizard, so the data buttons must run before it for
 * their flags to be sent.
 */
using System.Windows;

using Microsoft.Practices.Unity;

using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMDialogs;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for UserDefinedComp2.xaml
    /// </summary>
    public partial class UserDefinedComp2 : WizardControlItem
    {
        /// <summary>
        /// InitializeComponent must run before Init, because Init reads and sets the named controls
        /// (lblSHCD, radioEstde, btnTDE and the rest), which exist only after the XAML is loaded.
        /// </summary>
        public UserDefinedComp2()
        {
            InitializeComponent();
            Init();
        }

        /// <summary>
        /// Reads only static state on UserDefinedCompWizardMain. g_CompType is compared with
        /// "Conventional" and "Solid" exactly, so any other value leaves both labels as the XAML
        /// defines them.
        /// </summary>
        public void Init()
        {
            if (UserDefinedCompWizardMain.g_CompType == "Conventional")
            {
                lblSHCD.Content =
                       WpfFindComponentResources.ShcdText_Conv;
                lblSHCC.Content =
                       WpfFindComponentResources.ShccText_Conv;
            }
            else if (UserDefinedCompWizardMain.g_CompType == "Solid")
            {
                lblSHCD.Content =
                       WpfFindComponentResources.ShcdText_Solid;
                lblSHCC.Content =
                       WpfFindComponentResources.ShccText_Solid;
            }

            // Finish and Back are allowed by default. Only the branch that selects radioEstde
            // turns CanFinish off, and on that path the wizard is finished by btnTDE_Click
            // instead.
            CanFinish = true;  //default this to true

            CanBackward = true; //default to true

            // The shared load flag is reset to 0 here, and btnHCC_Click and btnVPC_Click reset it
            // the same way before they publish their forms.
            UserDefinedCompWizardMain.g_loadformflag = 0;

            //Set the default use estimation or calvovan
            UnmanagedWrapper.SmgeHelper.SMestiUserDefM(-1);
            // The TDE button starts disabled, and only the g_iHasMolStru == 1 branch enables it.
            // For a value with no branch, such as 2, the native mode stays at -1, this code checks
            // no radio button, and CanFinish stays true.
            btnTDE.IsEnabled = false;

            // With value 0, radioEstde is disabled and the page is put in the same state that
            // radioEsaspen_Click produces: mode 1, button off, Finish allowed.
            if (UserDefinedCompWizardMain.g_iHasMolStru == 0)
            {
                radioEstde.IsEnabled = false;
                btnTDE.IsEnabled = false;
                radioEsaspen.IsChecked = true;
                UnmanagedWrapper.SmgeHelper.SMestiUserDefM(1);
            }
            else if (UserDefinedCompWizardMain.g_iHasMolStru == 1)
            {
                // With value 1, the page matches radioEstde_Click: mode 0, TDE button on, Finish
                // blocked.
                radioEstde.IsEnabled = true;
                radioEstde.IsChecked = true;
                btnTDE.IsEnabled = true;
                UnmanagedWrapper.SmgeHelper.SMestiUserDefM(0);
                CanFinish = false;
            }
            else if (UserDefinedCompWizardMain.g_iHasMolStru == 3)
            {
                // With value 3, radioEstde is enabled only if IsMolFileExistM returns a positive
                // value for the component ID. Either way the page starts on radioEsaspen with mode
                // 1 and Finish allowed.
                if (UnmanagedWrapper.SmgeHelper.IsMolFileExistM(
                      UserDefinedCompWizardMain.g_CompIdText) > 0)
                {
                    radioEstde.IsEnabled = true;
                }
                else
                {
                    radioEstde.IsEnabled = false;
                }
                radioEstde.IsChecked = false;
                radioEsaspen.IsChecked = true;
                btnTDE.IsEnabled = false;
                CanFinish = true;
                UnmanagedWrapper.SmgeHelper.SMestiUserDefM(1);
            }
        }

        /// <summary>
        /// Calls UserDefinedCompWizardMain.ReadParameters before the base class handles the move
        /// back, then returns the base result unchanged, so ReadParameters has run even if the base
        /// refuses the move.
        /// </summary>
        protected override bool OnBackward(WizardControlItem targetItem)
        {
            UserDefinedCompWizardMain.ReadParameters();
            return base.OnBackward(targetItem);
        }
      
        /// <summary>
        /// Picks the heat capacity table from the component type ("CPIG" for Conventional, "CPS"
        /// for Solid). It asks the native helper whether a record already exists; if none does, it
        /// prompts for a new ID and creates the record. It then asks a subscriber to open the
        /// pure-data input form on that record.
        /// </summary>
        private void btnHC_Click(object sender, RoutedEventArgs e)
        {
            string sTblName = "";
            //defaults with a valid table name and no record id
            if (UserDefinedCompWizardMain.g_CompType == "Conventional")
            {
                sTblName = "CPIG";
            }
            else if (UserDefinedCompWizardMain.g_CompType == "Solid")
            {
                sTblName = "CPS";
            }

            string sDialogTitle = WpfFindComponentResources.Header_HC
                                  + " - " + UserDefinedCompWizardMain.g_CompIdText;
            string sData3 = "";
            int iRetFlag;
            // sData3 starts empty and is passed by ref. When the result is nonzero, the form is
            // opened on whatever value the call leaves in it. A result of 0 sends control into the
            // prompt loop.
            iRetFlag = UnmanagedWrapper.SmgeHelper.ChkDataRecordM(
                ref sData3,
                ref UserDefinedCompWizardMain.g_CompIdText, ref sTblName);
            if (iRetFlag == 0)
            {
                // The loop ends only when CreateDataRecordM returns something other than -1. An
                // empty ID reprompts silently. A -1 result shows the already-exists message and
                // reprompts. Cancel returns without opening the form or setting the flag. An ID
                // that contains a space shows an error and abandons the whole click rather than
                // reprompting. Example: "CP 1" gives the error and a return, "" gives a new
                // prompt, and "CP1" returning -1 gives a message and a new prompt.
                while (true)
                {
                    IDBoxDlg dlgBox = new IDBoxDlg(WpfFindComponentResources.EnterID,
               WpfFindComponentResources.EnterHeatID,
                         IDBoxDlg.IDType.PropertyData,
                // Allow enter ID or not
                         0);
                    // Setting the owner keeps the modal ID dialog on top of the window that hosts
                    // this wizard page.
                    dlgBox.Owner = Window.GetWindow(this);

                    if (dlgBox.ShowDialog() == true)
                    {
                        sData3 = dlgBox.ID;
                        if (sData3.Contains(" "))
                        {
                            MMMessageBox.Show(Window.GetWindow(this),
                                  WpfFindComponentResources.BlankNotAllowedForRecordID,
                                  TormedorResources.UserDefWizard_Title,
                                  MMMessageBoxButton.OK,
                                  MMMessageBoxImage.Error);
                            return;
                        }
                        if (!string.IsNullOrEmpty(sData3))
                        {
                            if (UnmanagedWrapper.SmgeHelper.CreateDataRecordM(ref sData3,
                                   ref UserDefinedCompWizardMain.g_CompIdText,
                                   ref sTblName) == -1)
                            {
                                MMMessageBox.Show(Window.GetWindow(this),
                                  WpfFindComponentResources.HeatIDAlreadyExist,
                                  TormedorResources.UserDefWizard_Title,
                                  MMMessageBoxButton.OK,
                                  MMMessageBoxImage.Error);
                            }
                            else
                            {
                                break;
                            }
                        }

                    }
                    else
                    {
                        return;
                    }
                }
            }

            //for ideal gas heat capacity data the sDialogDefId parametr=="MMData_Pure.MMData_Pure_Input"
            //for solid heat capacity data the sDialogDefId parametr=="MMData_Pure.MMData_Pure_Input"
            DriveDialogEventArgs e2 = new DriveDialogEventArgs() {
                DialogType = FindComponentModule.Container.Resolve<MMFormsCatalog>().LookupControlType("MMData_Pure.MMData_Pure_Input"),
                DialogTitle = sDialogTitle,
                Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument
            };
            // The form path is the record ID appended to a fixed prefix. For example, ID "CP1"
            // gives "Top.appModelV8.Properties.Data.CP1".
            e2.FormParameters.Add("main", @"Top.appModelV8.Properties.Data." + sData3);
            // The event aggregator is resolved from FindComponentModule.Container, and the dialog
            // opens in whichever subscriber handles DriveDialogEvent. The flag below is set as
            // soon as the event is published, not from anything the form reports back.
            FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(e2);
            //record that there is heat capacity data
            UserDefinedCompWizardMain.g_iHasHc = 1;
        }

        /// <summary>
        /// Unlike the data buttons, no ID is prompted for. A fixed record name is chosen from the
        /// component type ("CPIG-1" or "CPSPO1-1"), created with CreateRecordM, and opened in the
        /// coefficient parameter form.
        /// </summary>
        private void btnHCC_Click(object sender, RoutedEventArgs e)
        {
            string sDialogTitle = "";
            string sRecName = "";
            if (UserDefinedCompWizardMain.g_CompType == "Conventional")
            {
                sDialogTitle = WpfFindComponentResources.IdealGasHeatCapacityPolynomialCoefficientsTitle +
                          " - " + UserDefinedCompWizardMain.g_CompIdText;
                UserDefinedCompWizardMain.g_loadformflag = 0;
                sRecName = "CPIG-1";
            }
            else if (UserDefinedCompWizardMain.g_CompType == "Solid")
            {
                sDialogTitle = WpfFindComponentResources.SolidHeatCapacityPolynomialCoefficientsTitle +
                          " - " + UserDefinedCompWizardMain.g_CompIdText;
                UserDefinedCompWizardMain.g_loadformflag = 0;
                sRecName = "CPSPO1-1";
            }
            UnmanagedWrapper.SmgeHelper.CreateRecordM(ref sRecName,
                  ref UserDefinedCompWizardMain.g_CompIdText);
          
            DriveDialogEventArgs e2 = new DriveDialogEventArgs() {
                DialogType = FindComponentModule.Container.Resolve<MMFormsCatalog>().LookupControlType("MMParam_PureCor.MMParam_PureCor_In_Para"),
                DialogTitle = sDialogTitle,
                Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument
            };
            // For example, a Conventional component gives
            // "Top.appModelV8.Properties.Parameters.Pure Components.CPIG-1"; the space in "Pure
            // Components" is part of the path.
            e2.FormParameters.Add("main", @"Top.appModelV8.Properties.Parameters.Pure Components." + sRecName);
            FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(e2);
       
            // btnTDE_Click passes this flag on as iHasCpCoe.
            UserDefinedCompWizardMain.g_iHasHcC = 1;
        }

        /// <summary>
        /// Follows the same find, prompt, create, then publish sequence as btnHC_Click, using
        /// tables "VL" or "VS" and the liquid ID prompt and messages. Here sRecName carries the
        /// record ID.
        /// </summary>
        private void btnLRHO_Click(object sender, RoutedEventArgs e)
        {
            string sTblName = "";
            string sRecName = "";
            if (UserDefinedCompWizardMain.g_CompType == "Conventional")
            {
                sTblName = "VL";
            }
            else if (UserDefinedCompWizardMain.g_CompType == "Solid")
            {
                sTblName = "VS";
            }

            string sDialogTitle = WpfFindComponentResources.MolarVolumeDataTitle +
                                     " - " + UserDefinedCompWizardMain.g_CompIdText;

            int iRetFlag;
            iRetFlag = UnmanagedWrapper.SmgeHelper.ChkDataRecordM(ref sRecName,
             ref UserDefinedCompWizardMain.g_CompIdText, ref sTblName);
            // As in btnHC_Click, a result of 0 starts the prompt loop; otherwise sRecName, as left
            // by the by-ref call, names the record to open.
            if (iRetFlag == 0)
            {
                while (true)
                {
                    IDBoxDlg dlgBox = new IDBoxDlg(WpfFindComponentResources.EnterID,
                   WpfFindComponentResources.EnterLiquidID, IDBoxDlg.IDType.PropertyData,
                // Allow enter ID or not
                         0);
                    dlgBox.Owner = Window.GetWindow(this);

                    if (dlgBox.ShowDialog() == true)
                    {
                        sRecName = dlgBox.ID;
                        if (sRecName.Contains(" "))
                        {
                            MMMessageBox.Show(Window.GetWindow(this),
                                  WpfFindComponentResources.BlankNotAllowedForRecordID,
                                  TormedorResources.UserDefWizard_Title,
                                  MMMessageBoxButton.OK,
                                  MMMessageBoxImage.Error);
                            return;
                        }
                        if (!string.IsNullOrEmpty(sRecName))
                        {
                            if (UnmanagedWrapper.SmgeHelper.CreateDataRecordM(ref sRecName,
                                   ref UserDefinedCompWizardMain.g_CompIdText,
                                   ref sTblName) == -1)
                            {
                                MMMessageBox.Show(Window.GetWindow(this),
                                  WpfFindComponentResources.LiquidIDAlreadyExist,
                                  TormedorResources.UserDefWizard_Title,
                                  MMMessageBoxButton.OK,
                                  MMMessageBoxImage.Error);
                            }
                            else
                            {
                                break;
                            }
                        }

                    }

                    else
                    {
                        return;
                    }

                }
            }
            DriveDialogEventArgs e2 = new DriveDialogEventArgs() {
                //for liquid molar volume data the sDialogDefId parameter == "MMData_Pure.MMData_Pure_Input"
                //for solid molar volume data the sDialogDefId parameter == "MMData_Pure.MMData_Pure_Input"
                DialogType = FindComponentModule.Container.Resolve<MMFormsCatalog>().LookupControlType("MMData_Pure.MMData_Pure_Input"),
                DialogTitle = sDialogTitle,
                Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument
            };
            // For example, ID "VL1" opens "Top.appModelV8.Properties.Data.VL1" in the same
            // pure-data form that heat capacity uses.
            e2.FormParameters.Add("main", @"Top.appModelV8.Properties.Data." + sRecName);
            FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(e2);
           
            // btnTDE_Click sends this flag as iHasLiqRho.
            UserDefinedCompWizardMain.g_iHasLrho = 1;
        }

        /// <summary>
        /// Same sequence as btnLRHO_Click, with tables "PL" or "PS" and the vapor ID prompt and
        /// messages.
        /// </summary>
        private void btnVP_Click(object sender, RoutedEventArgs e)
        {
            string sTblName = "";
            string sRecName = "";
            if (UserDefinedCompWizardMain.g_CompType == "Conventional")
            {
                sTblName = "PL";
            }
            else if (UserDefinedCompWizardMain.g_CompType == "Solid")
            {
                sTblName = "PS";
            }

            string sDialogTitle = WpfFindComponentResources.Header_VP +
                  " - " + UserDefinedCompWizardMain.g_CompIdText;

            int iRetFlag;
            iRetFlag = UnmanagedWrapper.SmgeHelper.ChkDataRecordM(ref sRecName,
                  ref UserDefinedCompWizardMain.g_CompIdText, ref sTblName);
            // A zero result from ChkDataRecordM means a new record ID has to be obtained from the
            // user before the form can open.
            if (iRetFlag == 0)
            {
                while (true)
                {
                    IDBoxDlg dlgBox = new IDBoxDlg(WpfFindComponentResources.EnterID,
                   WpfFindComponentResources.EnterVaporID, IDBoxDlg.IDType.PropertyData,
                // Allow enter ID or not
                         0);
                    dlgBox.Owner = Window.GetWindow(this);

                    if (dlgBox.ShowDialog() == true)
                    {
                        sRecName = dlgBox.ID;
                        if (sRecName.Contains(" "))
                        {
                            MMMessageBox.Show(Window.GetWindow(this),
                                  WpfFindComponentResources.BlankNotAllowedForRecordID,
                                  TormedorResources.UserDefWizard_Title,
                                  MMMessageBoxButton.OK,
                                  MMMessageBoxImage.Error);
                            return;
                        }
                        if (!string.IsNullOrEmpty(sRecName))
                        {
                            if (UnmanagedWrapper.SmgeHelper.CreateDataRecordM(ref sRecName,
                                   ref UserDefinedCompWizardMain.g_CompIdText,
                                   ref sTblName) == -1)
                            {
                                MMMessageBox.Show(Window.GetWindow(this),
                                  WpfFindComponentResources.VaporIDAlreadyExist,
                                  TormedorResources.UserDefWizard_Title,
                                  MMMessageBoxButton.OK,
                                  MMMessageBoxImage.Error);
                            }
                            else
                            {
                                break;
                            }
                        }

                    }
                    else
                    {
                        return;
                    }
                }
            }

            //for vapor pressure data the sDialogDefId parametr=="MMData_Pure.MMData_Pure_Input"
            //for solid sublimation pressure data the sDialogDefId parameter=="MMData_Pure.MMData_Pure_Input"
            DriveDialogEventArgs e2 = new DriveDialogEventArgs() {
                DialogType = FindComponentModule.Container.Resolve<MMFormsCatalog>().LookupControlType("MMData_Pure.MMData_Pure_Input"),
                DialogTitle = sDialogTitle,
                Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument
            };
            // The record ID entered or returned above is appended to the data path.
            e2.FormParameters.Add("main", @"Top.appModelV8.Properties.Data." + sRecName);
            FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(e2);
        
            // btnTDE_Click sends this flag as iHasVapPres.
            UserDefinedCompWizardMain.g_iHasVp = 1;
        }

        /// <summary>
        /// Creates and opens a fixed coefficient record, "PLXANT-1" for Conventional or "PSXANT-1"
        /// for Solid. Both types build the title from SvpcText_Conv_Header, with " - " before the
        /// ID for Conventional and "-" for Solid.
        /// </summary>
        private void btnVPC_Click(object sender, RoutedEventArgs e)
        {
            string sDialogTitle = "";
            string sRecName = "";
            if (UserDefinedCompWizardMain.g_CompType == "Conventional")
            {
                sDialogTitle = WpfFindComponentResources.SvpcText_Conv_Header +
                        " - " + UserDefinedCompWizardMain.g_CompIdText;

                UserDefinedCompWizardMain.g_loadformflag = 0;
                sRecName = "PLXANT-1";
            }
            else if (UserDefinedCompWizardMain.g_CompType == "Solid")
            {
                sDialogTitle = WpfFindComponentResources.SvpcText_Conv_Header +
                        "-" + UserDefinedCompWizardMain.g_CompIdText;

                UserDefinedCompWizardMain.g_loadformflag = 0;
                sRecName = "PSXANT-1";
            }
            UnmanagedWrapper.SmgeHelper.CreateRecordM(ref sRecName,
                  ref UserDefinedCompWizardMain.g_CompIdText);
            

            DriveDialogEventArgs e2 = new DriveDialogEventArgs() {
                DialogType = FindComponentModule.Container.Resolve<MMFormsCatalog>().LookupControlType("MMParam_PureCor.MMParam_PureCor_In_Para"),
                DialogTitle = sDialogTitle,
                Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument
            };
            // Same parameter-form path as btnHCC_Click, with the chosen fixed record name
            // appended.
            e2.FormParameters.Add("main", @"Top.appModelV8.Properties.Parameters.Pure Components." + sRecName);
            FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(e2);
          
            // btnTDE_Click sends this flag as iHasAntoine.
            UserDefinedCompWizardMain.g_iHasVpC = 1;
        }

        /// <summary>
        /// Copies the component ID, formula, g_iHasMolStru and the four data flags and two
        /// coefficient flags into the event arguments. iHasscale is always 1. The event is
        /// published while the wizard is still open, and only then is the wizard finished.
        /// CanFinish is set to true first because the radioEstde path had set it to false.
        /// </summary>
        private void btnTDE_Click(object sender, RoutedEventArgs e)
        {
          
            TDEPureDataEventArgs e2 = new TDEPureDataEventArgs();
            e2.Name = UserDefinedCompWizardMain.g_CompIdText;
            e2.iHasMolStru = UserDefinedCompWizardMain.g_iHasMolStru;
            e2.iHasscale = 1;
            e2.iHasLiqRho = UserDefinedCompWizardMain.g_iHasLrho;
            e2.iHasVapPres = UserDefinedCompWizardMain.g_iHasVp;
            e2.iHasAntoine = UserDefinedCompWizardMain.g_iHasVpC;
            e2.iHasCpData = UserDefinedCompWizardMain.g_iHasHc;
            e2.iHasCpCoe = UserDefinedCompWizardMain.g_iHasHcC;
            e2.Formula = UserDefinedCompWizardMain.g_CompFormula;
            FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<RetrieveTDEPureDataEvent>().Publish(e2);
            //Finish wizard
            CanFinish = true;
            ParentWizard.Finish();
        }

        /// <summary>
        /// Selects native mode 1, disables the TDE button and allows Finish. This is the same state
        /// Init sets for g_iHasMolStru values 0 and 3.
        /// </summary>
        private void radioEsaspen_Click(object sender, RoutedEventArgs e)
        {
            btnTDE.IsEnabled = false;
            UnmanagedWrapper.SmgeHelper.SMestiUserDefM(1);
            CanFinish = true;
        }

        /// <summary>
        /// Selects native mode 0 and enables the TDE button. It blocks the normal Finish, so the
        /// wizard can end only through btnTDE_Click, which publishes the TDE request first.
        /// </summary>
        private void radioEstde_Click(object sender, RoutedEventArgs e)
        {
            btnTDE.IsEnabled = true;
            UnmanagedWrapper.SmgeHelper.SMestiUserDefM(0);
            CanFinish = false;
        }
    }

}
