/*
 * Runs the electrolyte wizard window and holds static state that the wizard pages and helper
 * methods share. The constructor stores the caller's flag in a static field and adds five pages,
 * in order, to the wizard control. The two static Generate methods choose the chemistry and
 * Henry's record names through message boxes and ID dialogs, and leave the chosen names in static
 * fields. Both return false as soon as the user cancels. Finishing or cancelling the wizard clears
 * spec and reaction selections and allocated reaction space before the window closes.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Dialogs;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Unity;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for ElecWizardMain.xaml
    /// </summary>
    public partial class ElecWizardMain : Window
    {
        //Global variables used by all Wizards
        public static int g_refStateFlag = 0; //1 if Eform12 is complete
        /// <summary>
        /// Because these fields are static, their values persist across wizard windows. In the code
        /// here only the constructor writes this one, and only the Generate methods write the two
        /// record names, so the rest keep whatever earlier runs or other code set.
        /// </summary>
        public static int g_localUsedAped = 0;
        public static int g_reactions = 0; //# of reactions defined by wizards
        public static string g_optSet = ""; //OPTION SET record ID for electrolytes
        public static string g_chem_record_name = "";
        public static string g_hcomp_record_name = "";
        public static int g_dbankmsgs = 0;
        public static int g_setglobal = 0;
        public static int g_approach = 0;
        // Flag to show that the previous invocation of Eform12 went to the next step
        public static int g_eform12nextcheck = 0; // 1 if Eform12 goes to the next step

        #region GenerateSpeciesReactions
        //Creates Chemistry and Henry's Components for global applications
        //Returns false if the user cancels
        public static bool GenerateSpeciesReactions()
        {
            // The product name is used only as a parameter of each ID dialog created below.
            string lProductName = MMVersionHelper.MVGetI18nProductNameM();

            //Generate chemistry record.  Ask user for name if record already exists
            g_chem_record_name = "GLOBAL";
            // A nonzero result means a chemistry record with that name already exists; otherwise
            // the name stays GLOBAL and no prompt appears.
            if (SmgeHelper.HasChemRecordM(g_chem_record_name) != 0)
            {
                bool bRenameRecord;
                // Each pass asks whether to reuse the existing record. Yes keeps the current name
                // and leaves the loop, No asks for a new ID, and Cancel or a dismissed ID dialog
                // ends the whole method with false.
                do
                {
                    // See if user wants to use existing CHEM and HENRY records
                    MMMessageBoxResult result = MMMessageBox.Show(
                        string.Format(Localization.WpfFindComponentResources.ChemistryExists, g_chem_record_name),
                        Localization.WpfFindComponentResources.ChemistryExistsTitle,
                        MMMessageBoxButton.YesNoCancel, MMMessageBoxImage.Question);

                    if (result == MMMessageBoxResult.Cancel)
                    {
                        return false;
                    }
                    else if (result == MMMessageBoxResult.No)
                    {
                        OneIdDialog dlg = new OneIdDialog(FindComponentModule.Container,
                           Localization.WpfFindComponentResources.EnterChemID, "", null, OneIdDialog.maskType.ID, lProductName);
                        bool? dlgResult = dlg.ShowDialog();

                        if (dlgResult == true)
                        {
                            g_chem_record_name = dlg.NewID;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (result == MMMessageBoxResult.Yes)
                    {
                        break; //continue to use the existing CHEM record
                    }

                    // The new ID is checked again, so picking another taken name repeats the
                    // prompt for that name. For example, GLOBAL exists, the user answers No and
                    // types CHEM1, which also exists, so the question is asked about CHEM1. A
                    // result other than Yes, No or Cancel also falls through here, and because the
                    // name is unchanged the question repeats.
                    bRenameRecord = SmgeHelper.HasChemRecordM(g_chem_record_name) != 0;
                } while (bRenameRecord);
            }

            //Generate Henry's record.  Ask user for name if record already exists
            g_hcomp_record_name = "GLOBAL";
            // Henry's record is checked only when HasHcompCompsM(0) returns a non-empty string and
            // a record with the name exists; otherwise GLOBAL is kept without asking.
            if (!string.IsNullOrEmpty(SmgeHelper.HasHcompCompsM(0)) && SmgeHelper.HasHcompRecordM(g_hcomp_record_name) != 0)
            {
                bool bRenameRecord;
                // Same reuse, rename or cancel loop as for the chemistry record, applied to the
                // Henry's record name.
                do
                {
                    MMMessageBoxResult result = MMMessageBox.Show(
                      string.Format(Localization.WpfFindComponentResources.HenryCompExists, g_hcomp_record_name),
                      Localization.WpfFindComponentResources.HenryCompExistsTitle,
                      MMMessageBoxButton.YesNoCancel, MMMessageBoxImage.Question);

                    if (result == MMMessageBoxResult.Cancel)
                    {
                        return false;
                    }
                    else if (result == MMMessageBoxResult.No)
                    {
                        OneIdDialog dlg = new OneIdDialog(FindComponentModule.Container,
                           Localization.WpfFindComponentResources.EnterHenryID, "", null, OneIdDialog.maskType.ID, lProductName);
                        bool? dlgResult = dlg.ShowDialog();

                        if (dlgResult == true)
                        {
                            g_hcomp_record_name = dlg.NewID;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else if (result == MMMessageBoxResult.Yes)
                    {
                        break; //continue to use the existing HENRY record                        
                    }

                    bRenameRecord = SmgeHelper.HasHcompRecordM(g_hcomp_record_name) != 0;
                } while (bRenameRecord);
            }

            // Reached once both names are settled: each is either GLOBAL, a reused existing name
            // or a new ID the user entered.
            return true;
        }
        #endregion

        #region GenerateChemHenrySpecs
        /// <summary>
        /// Unlike GenerateSpeciesReactions, this always asks for a chemistry ID instead of starting
        /// from GLOBAL, rejects IDs containing a space, and offers reuse only when the entered ID
        /// already names a record. It returns false on any cancel.
        /// </summary>
        public static bool GenerateChemHenrySpecs()
        {
            string lProductName = MMVersionHelper.MVGetI18nProductNameM();
            int renameFlag = 0;

            do
            {
                // Cleared first, so a cancelled dialog returns false with an empty name rather
                // than one left from an earlier call.
                g_chem_record_name = "";
                OneIdDialog dlg = new OneIdDialog(FindComponentModule.Container,
                    Localization.WpfFindComponentResources.EnterChemID, "",
                     null, OneIdDialog.maskType.ID, lProductName);
                bool? dlgResult = dlg.ShowDialog();

                if (dlgResult == true)
                {
                    g_chem_record_name = dlg.NewID;
                }
                else
                {
                    return false;
                }

                // An empty ID skips all checks and leaves renameFlag as the previous pass set it.
                // On the first pass the flag is 0, so the loop ends with an empty chemistry name;
                // after a rejected ID it is still 1 and the dialog is shown again.
                if (!string.IsNullOrEmpty(g_chem_record_name))
                {
                    // Only the space character is tested; tabs and other whitespace pass.
                    if (g_chem_record_name.Contains(' '))
                    {
                        MMMessageBox.Show(
                        Localization.WpfFindComponentResources.BlankNotAllowedForChemistryID,
                        Localization.WpfFindComponentResources.ElectrolyteWizard,
                        MMMessageBoxButton.OK, MMMessageBoxImage.Stop);
                        renameFlag = 1; //ask again for an ID without blanks
                    }
                    else //if no blanks in ID, then we can continue gracefully
                    {
                        renameFlag = 0; //clear flag

                        // A free name ends the loop with renameFlag 0. A taken name asks whether
                        // to reuse it, and No sets the flag so the ID dialog appears again.
                        if (SmgeHelper.HasChemRecordM(g_chem_record_name) != 0)
                        {
                            MMMessageBoxResult result = MMMessageBox.Show(
                              string.Format(Localization.WpfFindComponentResources.ChemistryExists, g_chem_record_name),
                              Localization.WpfFindComponentResources.ChemistryExistsTitle,
                              MMMessageBoxButton.YesNoCancel, MMMessageBoxImage.Question);

                            if (result == MMMessageBoxResult.Cancel)
                            {
                                return false;
                            }
                            else if (result == MMMessageBoxResult.No)
                            {
                                renameFlag = 1; //need to allow user to provide a different ID
                            }
                            else if (result == MMMessageBoxResult.Yes)
                            {
                                // The break leaves the do-while at once, keeping the typed name as
                                // the existing record to use.
                                break; //continue to use the existing CHEM record
                            }
                        }
                    }  //end of no blanks in ID
                }
            } while (renameFlag != 0);

            //Generate Henry's Records
            renameFlag = 0; //clear flag
            // Henry's prompts are skipped entirely when HasHcompCompsM(0) returns null or empty,
            // leaving g_hcomp_record_name with whatever value it held before this call.
            if (!string.IsNullOrEmpty(SmgeHelper.HasHcompCompsM(0)))
            {
                do
                {
                    g_hcomp_record_name = "";
                    OneIdDialog dlg = new OneIdDialog(FindComponentModule.Container,
                        Localization.WpfFindComponentResources.EnterHenryID, "",
                         null, OneIdDialog.maskType.ID, lProductName);
                    bool? dlgResult = dlg.ShowDialog();

                    if (dlgResult == true)
                    {
                        g_hcomp_record_name = dlg.NewID;
                    }
                    else
                    {
                        return false;
                    }

                    // Same empty-ID, blank and existing-record rules as the chemistry loop above.
                    if (!string.IsNullOrEmpty(g_hcomp_record_name))
                    {
                        if (g_hcomp_record_name.Contains(' '))
                        {
                            MMMessageBox.Show(
                              Localization.WpfFindComponentResources.BlankNotAllowedForHenryID,
                              Localization.WpfFindComponentResources.ElectrolyteWizard,
                              MMMessageBoxButton.OK, MMMessageBoxImage.Stop);
                            renameFlag = 1; //ask again for an ID without blanks
                        }
                        else
                        { //no blanks in the ID!
                            renameFlag = 0; //clear flag

                            if (SmgeHelper.HasHcompRecordM(g_hcomp_record_name) != 0)
                            {
                                MMMessageBoxResult result = MMMessageBox.Show(
                                  string.Format(Localization.WpfFindComponentResources.HenryCompExists, g_hcomp_record_name),
                                  Localization.WpfFindComponentResources.HenryCompExistsTitle,
                                  MMMessageBoxButton.YesNoCancel, MMMessageBoxImage.Question);

                                if (result == MMMessageBoxResult.Cancel)
                                {
                                    return false;
                                }
                                else if (result == MMMessageBoxResult.No)
                                {
                                    renameFlag = 1;
                                }
                                else if (result == MMMessageBoxResult.Yes)
                                {
                                    break; //continue to use the existing HENRY record
                                }
                            }
                        }
                    }
                } while (renameFlag != 0);
            }

            return true;
        }
        #endregion

        #region ResetAll
        /// <summary>
        /// Clears selection flags through SmgeHelper, passing the arguments 2 and 3 as they stand.
        /// Both the finish and cancel handlers call this before freeing reaction space.
        /// </summary>
        public static void ResetAll()
        {
            //Reset everything
            SmgeHelper.SetAllSpecsSelected(2, 0);
            SmgeHelper.SetAllSpecsSelected(3, 0);
            SmgeHelper.SetAllRxnsSelected(0);
        }
        #endregion

        #region Wizard pages
        /// <summary>
        /// Field initializers run before the constructor body, so each page exists by the time it
        /// is added to the wizard, and every window gets its own set of pages.
        /// </summary>
        ElectrolyteForm7 welcomePage = new ElectrolyteForm7();
        ElectrolyteForm11 stepPage1 = new ElectrolyteForm11();
        ElectrolyteForm12 stepPage2 = new ElectrolyteForm12();
        ElectrolyteForm10 stepPage3 = new ElectrolyteForm10();
        ElectrolyteForm6 stepPage4 = new ElectrolyteForm6();
        #endregion

        public ElecWizardMain(int localUseAped)
        {
            // Stored in a static field rather than an instance field, so it is visible outside
            // this window and overwrites any value left by an earlier window.
            g_localUsedAped = localUseAped;
            InitializeComponent();

            // Pages are added in display order: the welcome page first, then the four steps.
            theWizard.Items.Add(welcomePage);
            theWizard.Items.Add(stepPage1);
            theWizard.Items.Add(stepPage2);
            theWizard.Items.Add(stepPage3);
            theWizard.Items.Add(stepPage4);
        }

        private void theWizard_Finished(object sender, RoutedEventArgs e)
        {
            ResetAll();
            SmgeHelper.ClearAllocatedRxnSpaceM();
            // Setting DialogResult to true makes ShowDialog report success to the caller. The
            // cancel handler closes without setting it, so ShowDialog returns false there.
            this.DialogResult = true;
            Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            ResetAll();
            SmgeHelper.ClearAllocatedRxnSpaceM();
            Close();
        }


    }
}
