/*
 * Loads the component record picked by index through SmgeHelper.GetComponentM and fills the ID and
 * formula boxes from it. Its entries live in static fields of UserDefinedCompWizardMain, which the
 * rest of the wizard also reads. The type combo maps index 0 to Conventional, 1 to Solid and 2 to
 * Nonconventional, and the handlers keep the combo, the formula box's enabled state and the
 * Forward/Finish buttons in step with those fields. On Forward the page rejects non-ASCII input
 * and calls ProcessNext to validate and write the component. It then reads g_storecompflag to
 * choose between showing the type-change message and moving on to UserDefinedComp1, whose Init it
 * calls first.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// This is a Wizard control item that will query the data for 
    /// the Find Component control
    /// </summary>
    public partial class UserDefinedComp0 : WizardControlItem
    {
        #region Members

        /// <summary>
        /// gets /private set
        /// </summary>
        public int CurrentRecord { get; private set; }

        #endregion

        #region Construct|Destruct

        /// <summary>
        /// This is a Wizard control item for a custom wizard based off of WizardControl
        /// </summary>
        /// <param name="index">index is the index of the component being edited.</param>
        public UserDefinedComp0(int index)
        {
            // InitializeComponent has to run before Init, because Init writes straight into
            // txtCompID, tbFormula, cboType and grpCompTypeText.
            InitializeComponent();
            // CurrentRecord is set before Init because Init passes it to GetComponentM as the
            // record to load.
            CurrentRecord = index;

            Init();
        }

        /// <summary>
        /// Set default value for component ID and Formula
        /// </summary>
        /// <returns></returns>
        private bool Init()
        {
            // Start as empty strings because GetComponentM fills them through ref parameters.
            String strCompID = "";
            String strFormula = "";
            String strCompType = "";

            // Loads ID, formula and short type code for the record at CurrentRecord.
            SmgeHelper.GetComponentM(ref strCompID, ref strFormula, ref strCompType, CurrentRecord);

            // Only these three type codes copy anything into the shared fields. With any other
            // code the shared fields keep what the wizard already held, and the boxes below show
            // those older values.
            if (strCompType == "CONV" || strCompType == "NC" || strCompType == "SOLID")
            {
                // An empty ID or formula from the record leaves the matching shared field
                // unchanged instead of blanking it.
                if (!String.IsNullOrEmpty(strCompID))
                {
                    txtCompID.Text = strCompID;
                    UserDefinedCompWizardMain.g_CompIdText = strCompID;
                }

                if (!String.IsNullOrEmpty(strFormula))
                {
                    tbFormula.Text = strFormula;
                    UserDefinedCompWizardMain.g_CompFormula = strFormula;
                }

                // Converts the short code into the long type name that every other method in this
                // class compares against.
                if (strCompType == "CONV")
                {
                    UserDefinedCompWizardMain.g_CompType = "Conventional";
                }

                else if (strCompType == "NC")
                {
                    UserDefinedCompWizardMain.g_CompType = "Nonconventional";
                    // Only the Nonconventional branch copies the ID into g_Curstr and sets
                    // g_Curset to 1.
                    UserDefinedCompWizardMain.g_Curstr = UserDefinedCompWizardMain.g_CompIdText;
                    UserDefinedCompWizardMain.g_Curset = 1;
                }
                else if (strCompType == "SOLID")
                {
                    UserDefinedCompWizardMain.g_CompType = "Solid";
                }
            }

            // The boxes are always refilled from the shared fields, so they show the loaded record
            // when the type was recognised and the earlier wizard state otherwise.
            txtCompID.Text = UserDefinedCompWizardMain.g_CompIdText;
            tbFormula.Text = UserDefinedCompWizardMain.g_CompFormula;


            // Runs after g_CompType is settled so that the combo and the header match it.
            SetDefaultComboTypeText();

            // only allow letter.
            txtCompID.ParseStyle = ParsStyles.LETTERS;
            tbFormula.ParseStyle = ParsStyles.LETTERS;

            // Always returns true.
            return true;
        }

        /// <summary>
        /// This function sets default component type text.
        /// </summary>
        private void SetDefaultComboTypeText()
        {
            // If g_CompType holds none of the three names, nothing here changes, and the header,
            // selection and formula state keep their XAML values.
            if (UserDefinedCompWizardMain.g_CompType == "Conventional")
            {
                grpCompTypeText.Header = WpfFindComponentResources.ConventionalsText;
                cboType.SelectedIndex = 0;
                tbFormula.IsEnabled = true;
            }
            else if (UserDefinedCompWizardMain.g_CompType == "Nonconventional")
            {
                grpCompTypeText.Header = WpfFindComponentResources.NonConventionalsText;
                // The combo order is Conventional 0, Solid 1, Nonconventional 2, which is not the
                // order of these branches.
                cboType.SelectedIndex = 2;
                // The formula is disabled for Nonconventional components; ProcessNext likewise
                // skips the formula checks for that type.
                tbFormula.IsEnabled = false;
            }
            else if (UserDefinedCompWizardMain.g_CompType == "Solid")
            {
                grpCompTypeText.Header = WpfFindComponentResources.SolidsText;
                cboType.SelectedIndex = 1;
                tbFormula.IsEnabled = true;
            }
        }

        /// <summary>
        /// This function sets default static text.
        /// </summary>
        /// <param name="index">It is the index of the selected member.</param>
        private void SetDefaultStaticComboText(int index)
        {
            // Uses the same index map as cboType_SelectionChanged, and unlike
            // SetDefaultComboTypeText it also fills the required-parameters text. An index outside
            // 0 to 2, such as -1 when nothing is selected, changes nothing.
            if (index == 0)
            {
                grpCompTypeText.Header = WpfFindComponentResources.ConventionalsText;
                txtReqParams.Text = WpfFindComponentResources.ConvReqParams;
                tbFormula.IsEnabled = true;
            }

            else if (index == 2)
            {
                grpCompTypeText.Header = WpfFindComponentResources.NonConventionalsText;
                txtReqParams.Text = WpfFindComponentResources.NonconvReqParams;
                tbFormula.IsEnabled = false;
            }
            else if (index == 1)
            {
                grpCompTypeText.Header = WpfFindComponentResources.SolidsText;
                txtReqParams.Text = WpfFindComponentResources.SolidReqParams;
                tbFormula.IsEnabled = true;
            }
        }

        /// <summary>
        /// This function sets CompIDButton status.
        /// </summary>
        /// <param name="strCompIDText"> It is string for CompID.</param>
        private void SetCompIDButtonStatus(string strCompIDText)
        {
            // The ID is stored before the buttons are set, so callers that test g_CompIdText
            // afterwards see the new value.
            UserDefinedCompWizardMain.g_CompIdText = strCompIDText;

            // Forward and Finish are both enabled only when the ID is non-empty; the type and the
            // formula play no part.
            if (String.IsNullOrEmpty(strCompIDText))
            {
                CanForward = false;
                CanFinish = false;
            }
            else
            {
                CanForward = true;
                CanFinish = true;
            }
        }
        #endregion

		#region Callbacks
        /// <summary>
        /// Event handler for when the list selection changes.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Event arguments</param>
        private void cboType_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Header, help text and formula state are updated first, then the shared type name is
            // set.
            SetDefaultStaticComboText(cboType.SelectedIndex);

            // There is no default case, so an index of -1 leaves g_CompType unchanged.
            switch (cboType.SelectedIndex)
            {
                case 0:
                    UserDefinedCompWizardMain.g_CompType = "Conventional";
                    break;
                case 2:
                    UserDefinedCompWizardMain.g_CompType = "Nonconventional";
                    break;
                case 1:
                    UserDefinedCompWizardMain.g_CompType = "Solid";
                    break;
            }

            // Button state depends only on the ID, matching SetCompIDButtonStatus.
            if (String.IsNullOrEmpty(UserDefinedCompWizardMain.g_CompIdText))
            {
                CanForward = false;
                CanFinish = false;
            }
            else
            {
                CanForward = true;
                CanFinish = true;
            }
        }

        /// <summary>
        /// Event handler for when text is entered into the text box
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Event arguments</param>
        private void txtCompID_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Cleared first; SetCompIDButtonStatus below stores the upper-cased text back.
            UserDefinedCompWizardMain.g_CompIdText = "";
            // Typing "ab" shows and stores "AB".
            string strTemp = txtCompID.Text.ToUpper();
            txtCompID.Text = strTemp;
            SetCompIDButtonStatus(strTemp);

            // An emptied ID also clears the formula, both in the shared field and in the box.
            if (String.IsNullOrEmpty(UserDefinedCompWizardMain.g_CompIdText))
            {
                UserDefinedCompWizardMain.g_CompFormula = "";
                tbFormula.Text = "";
            }
        }

        /// <summary>
        /// Event handler for when text is entered into the formula button.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Event arguments</param>
        private void tbFormula_TextChanged(object sender, TextChangedEventArgs e)
        {
            // The box shows the upper-cased text with spaces kept, while the shared field keeps it
            // without spaces. For example, "h2 o" shows as "H2 O" and is stored as "H2O".
            string strCompFormula = tbFormula.Text.ToUpper();
            tbFormula.Text = strCompFormula;
            UserDefinedCompWizardMain.g_CompFormula = strCompFormula.Replace(" ", "");

            // Same rule as the other handlers: Forward and Finish follow only whether an ID
            // exists.
            if (String.IsNullOrEmpty(UserDefinedCompWizardMain.g_CompIdText))
            {
                CanForward = false;
                CanFinish = false;
            }
            else
            {
                CanForward = true;
                CanFinish = true;
            }
            
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Callback for when the Forward button is pressed.
        /// </summary>
        /// <param name="targetItem">The WizardControlItem that will be displayed.</param>
        protected override bool OnForward(WizardControlItem targetItem)
        {
            // Reject Unicode non-ASCII characters, which may cause problems in Apmb...
            if (Regex.IsMatch(UserDefinedCompWizardMain.g_CompIdText, @"[^\u0000-\u007F]") ||
                Regex.IsMatch(UserDefinedCompWizardMain.g_CompFormula, @"[^\u0000-\u007F]"))
            {
                // Shows the helper's message and keeps the wizard on this page.
                MaskingAndValidatingHelper.PopupNoneAsciiCharMsg();
                return false;
            }

            int iRetv;

            // The Nonconventional path always returns false, so base.OnForward never runs for it.
            // Whether the wizard moves on is left to UpdateWizard.
            if (UserDefinedCompWizardMain.g_CompType == "Nonconventional")
            {
                iRetv = ProcessNext();
                // ProcessNext sets the flag to -1 when the stored ID belongs to another type. Any
                // other failure, including a return of 0, also leads to the CannotChangeCompType
                // message.
                if (1 == iRetv && -1 != UserDefinedCompWizardMain.g_storecompflag)
                {
                    UserDefinedCompWizardMain.UpdateWizard();
                }
                else // report error
                {
                    MMMessageBox.Show(
                        Window.GetWindow(this),
                        WpfFindComponentResources.CannotChangeCompType,
                        TormedorResources.UserDefWizard_Title,
                        MMMessageBoxButton.Ok,
                        MMMessageBoxImage.None,
                        false, 1, "tormedor.chm",
                        -1);
                }

                // Resets the flag so that the next Forward press starts from 0.
                UserDefinedCompWizardMain.g_storecompflag = 0;

                return false;
            }

            // Path for Conventional, Solid or any other value of g_CompType.
            iRetv = ProcessNext();
            // The value -2 is iChangeCompTypeFlag, which ProcessNext stores when the saved type
            // differs from the selected one.
            if (1 == iRetv && 
                -2 == UserDefinedCompWizardMain.g_storecompflag)
            {
                MMMessageBox.Show(
                        Window.GetWindow(this),
                        WpfFindComponentResources.CannotChangeCompType,
                        TormedorResources.UserDefWizard_Title,
                        MMMessageBoxButton.Ok,
                        MMMessageBoxImage.None,
                        false, 1, "tormedor.chm",
                        -1);

                // Reset so that a later press is not judged by this outcome.
                UserDefinedCompWizardMain.g_storecompflag = 0;    
                return false;
            }
            // A return of 0 means a check or the write failed. ProcessNext has already shown a
            // message for most of those cases.
            if (0 == iRetv)
            {
                return false;
            }

            // Only a UserDefinedComp1 target is initialised from the shared fields before the page
            // changes; other targets go straight to the base.
            var userDefinedComp1 = targetItem as UserDefinedComp1;
            if (userDefinedComp1 != null)
            {
                userDefinedComp1.Init();
            }

            // Lets the base wizard do the actual move to targetItem.
            return base.OnForward(targetItem);
        }

        /// <summary>
        /// Validates and stores the component entered on this page.
        /// </summary>
        /// <returns>1 if the wizard may go on, 0 otherwise.</returns>
        public int ProcessNext()
        {
            // Filled by GetComponentM in the same parameter order as in Init. After the call
            // strCompIDTemp holds the formula and strCompFormulaTemp holds the type code, which is
            // why the latter is compared with "NC", "CONV" and "SOLID".
            String strCompIDTemp = "";
            String strCompFormulaTemp = "";
            int iRetv;
            // Becomes 1 only when the stored type code matches the type selected on this page.
            int iFlag = 0;  
            // The value OnForward looks for to report that the component type cannot be changed.
            int iChangeCompTypeFlag = -2;

            // An empty ID fails without any message.
            if (string.IsNullOrEmpty(UserDefinedCompWizardMain.g_CompIdText))
            {
                return 0;
            }

            if (UserDefinedCompWizardMain.g_CompIdText.Contains(" "))
            {
                MMMessageBox.Show(
                    Window.GetWindow(this),
                    WpfFindComponentResources.BlankNotAllowdForCompID,
                    TormedorResources.UserDefWizard_Title,
                    MMMessageBoxButton.Ok,
                    MMMessageBoxImage.None,
                    false, 1, "tormedor.chm",
                    -1);

                // A blank inside the ID fails after the message.
                return 0;
            }

            //for NON CONVENTIONAL
            if (UserDefinedCompWizardMain.g_CompType == "Nonconventional")
            {
                // Mode 0 checks and writes the component. Mode 1, marked as edit mode, returns 1
                // at once. Any other value falls through to the Conventional/Solid checks below.
                if (UserDefinedCompWizardMain.g_loadformflag == 0)
                {
                    // A false result returns 0 with no message from this method.
                    if (!UserDefinedCompWizardMain.ComponentIDPresent())
                    {
                        return 0;
                    }

                    // WriteUserDefComp returns 0 on failure and -1 for an ID that already exists;
                    // any other value counts as success here.
                    iRetv = UserDefinedCompWizardMain.WriteUserDefComp();

                    if (0 == iRetv)
                    {
                        MMMessageBox.Show(
                            Window.GetWindow(this),
                            WpfFindComponentResources.SetNCCompIDError,
                            TormedorResources.UserDefWizard_Title,
                            MMMessageBoxButton.Ok,
                            MMMessageBoxImage.None,
                            false, 1, "tormedor.chm",
                            -1);

                        // Stores 0 in the flag.
                        UserDefinedCompWizardMain.g_storecompflag = iRetv;

                        return 0;
                    }
                    if (-1 == iRetv) //user may key in other type of compID.
                    {
                        // Called with record -1 and the current ID, to read the type already
                        // stored for that ID.
                        SmgeHelper.GetComponentM(ref UserDefinedCompWizardMain.g_CompIdText, ref strCompIDTemp, ref strCompFormulaTemp, -1);

                        // An existing NC record gives flag 0 and the wizard proceeds. Any other
                        // stored type gives -1, which OnForward reports as CannotChangeCompType.
                        if (strCompFormulaTemp == "NC")
                        {
                            UserDefinedCompWizardMain.g_storecompflag = 0;  // can change component type
                        }
                        else
                        {
                            UserDefinedCompWizardMain.g_storecompflag = iRetv;
                        }
                    }
                    // Every result except 0 reaches here and returns 1.
                    return 1;
                }               
                else if (UserDefinedCompWizardMain.g_loadformflag == 1) // edit mode, skip check
                {                    
                    return 1;
                }
                
            }

            // for other component type

            if (UserDefinedCompWizardMain.g_CompFormula.Contains(" "))
            {
                // Rejects a formula that contains blanks; typed spaces are already removed in
                // tbFormula_TextChanged.
                MMMessageBox.Show(
                    Window.GetWindow(this),
                    WpfFindComponentResources.BlankNotAllowdForCompFormula,
                    TormedorResources.UserDefWizard_Title,
                    MMMessageBoxButton.Ok,
                    MMMessageBoxImage.None,
                    false, 1, "tormedor.chm",
                    -1);
                return 0;
            }

            // Both presence checks return 0 without a message from this method.
            if (!UserDefinedCompWizardMain.ComponentIDPresent())
            {
                return 0;
            }

            if (!UserDefinedCompWizardMain.FormulaPresent(Window.GetWindow(this)))
            {
                return 0;
            }

            // Same return convention as the Nonconventional write above.
            iRetv = UserDefinedCompWizardMain.WriteUserDefComp();

            if (0 == iRetv)
            {
                MMMessageBox.Show(
                    Window.GetWindow(this),
                    WpfFindComponentResources.SetConvSolidCompIDError,
                    TormedorResources.UserDefWizard_Title,
                    MMMessageBoxButton.Ok,
                    MMMessageBoxImage.None,
                    false, 1, "tormedor.chm",
                    -1);

                // Stores 0 in the flag.
                UserDefinedCompWizardMain.g_storecompflag = iRetv;

                return 0;
            }
            //check if type owner

            SmgeHelper.GetComponentM(ref UserDefinedCompWizardMain.g_CompIdText, ref strCompIDTemp, ref strCompFormulaTemp, -1);

            // strCompFormulaTemp holds the stored type code. For example, a stored "CONV" with
            // "Conventional" selected gives iFlag 1, while a stored "SOLID" with "Conventional"
            // selected leaves it 0.
            if (strCompFormulaTemp == "CONV" && UserDefinedCompWizardMain.g_CompType == "Conventional")
            {
                iFlag = 1;
            }
            else if (strCompFormulaTemp == "SOLID" && UserDefinedCompWizardMain.g_CompType == "Solid")
            {
                iFlag = 1;
            }

            if (iFlag == 0)//cannot change Comp Type
            {
                // Still returns 1, so OnForward sees 1 together with -2 and shows the type-change
                // message instead of advancing.
                UserDefinedCompWizardMain.g_storecompflag = iChangeCompTypeFlag;
                return 1;  //roll back wizard to 0
            }

            if (iFlag == 1)//can change Comp Type
            {
                // On a type match the write result becomes the flag, and ReadParameters runs
                // before the wizard moves on.
                UserDefinedCompWizardMain.g_storecompflag = iRetv;
                UserDefinedCompWizardMain.ReadParameters();
                return 1;
            } 
            
            return 1;

        }

        #endregion
    }
}
