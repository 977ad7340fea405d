/*
 * Shows the closing summary of the electrolyte wizard and offers two buttons that open related
 * input forms. On load it builds message text from the bits of ElecWizardMain.g_dbankmsgs. When
 * g_eform12nextcheck is 0 it fills the property fields from globals the earlier pages set; for 1
 * or 2 it blanks and disables them. Each button resolves a form type, a title and the active
 * document through FindComponentModule.Container, then publishes a DriveDialogEvent with a "main"
 * data path built from a stored record name. OnFinished returns the shared globals to their
 * starting values.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.ModelLibrary.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Page 6
    /// </summary>
    public partial class ElectrolyteForm6 : WizardControlItem
    {
        public ElectrolyteForm6()
        {
            InitializeComponent();
            this.Loaded += new RoutedEventHandler(ElectrolyteForm6_Loaded);
        }

        private void ElectrolyteForm6_Loaded(object sender, RoutedEventArgs e)
        {
            // Entry i is shown when bit i of g_dbankmsgs is set; entries 1 to 3 are empty, so
            // those bits add no text. Example: g_dbankmsgs of 17 (bits 0 and 4) shows ElecHelp0
            // and then ElecHelp4. Bits from 6 upward are never tested.
            List<string> listMsgSummary = new List<string>();

            listMsgSummary.Add(WpfFindComponentResources.ElecHelp0 + System.Environment.NewLine + System.Environment.NewLine);
            listMsgSummary.Add("");
            listMsgSummary.Add("");
            listMsgSummary.Add("");
            listMsgSummary.Add(WpfFindComponentResources.ElecHelp4 + System.Environment.NewLine + System.Environment.NewLine);
            listMsgSummary.Add(WpfFindComponentResources.ElecHelp5 + System.Environment.NewLine + System.Environment.NewLine);

            StringBuilder returnString = new StringBuilder();
            for (int i = 0; i < 6; i++)
            {
                if ((1 << i & ElecWizardMain.g_dbankmsgs) != 0)
                {
                    returnString.Append(listMsgSummary[i]);
                }
            }
            lblFinishElec.Text = returnString.ToString();

            // Only path 0 has an option set, approach and record names to show; paths 1 and 2
            // blank the fields and disable the group.
            if (ElecWizardMain.g_eform12nextcheck == 0)
            {
                grpProperties.IsEnabled = true;
                if (!string.IsNullOrEmpty(ElecWizardMain.g_optSet))
                {
                    txtBaseOption.Text = ElecWizardMain.g_optSet;
                }
                else
                {
                    // An empty g_optSet falls back to ELECNRTL, the first set ElectrolyteForm12
                    // offers when g_refStateFlag is 0.
                    txtBaseOption.Text = "ELECNRTL";
                }

                // Approach values other than 0 or 1 leave txtSimApproach unchanged.
                if (ElecWizardMain.g_approach == 0)
                {
                    txtSimApproach.Text = WpfFindComponentResources.ApparentComponent;
                }
                else if (ElecWizardMain.g_approach == 1)
                {
                    txtSimApproach.Text = WpfFindComponentResources.TrueComponent;
                }
                txtChemID.Text = ElecWizardMain.g_chem_record_name;
                txtHenryID.Text = ElecWizardMain.g_hcomp_record_name;
            }
            else if (ElecWizardMain.g_eform12nextcheck == 1)
            {
                txtBaseOption.Text = String.Empty;
                txtSimApproach.Text = String.Empty;
                txtChemID.Text = String.Empty;
                txtHenryID.Text = String.Empty;
                grpProperties.IsEnabled = false;
            }
            else if (ElecWizardMain.g_eform12nextcheck == 2)
            {
                txtBaseOption.Text = String.Empty;
                txtSimApproach.Text = String.Empty;
                txtChemID.Text = String.Empty;
                txtHenryID.Text = String.Empty;
                grpProperties.IsEnabled = false;
            }

            // From here the wizard can only finish, because Back and Cancel are turned off.
            this.CanFinish = true;
            this.CanBackward = false;
            this.CanCancel = false;

        }

        /// <summary>
        /// Opens the Henry component review form for g_hcomp_record_name. The "main" parameter is
        /// that record's data path, and whatever subscribes to DriveDialogEvent shows the dialog.
        /// </summary>
        private void btnReviewHenryList_Click(object sender, RoutedEventArgs e)
        {
            //  'So we will launch the Form name to be displayed, and also pass the Parameters.
            var driveDialogEventArgs = new DriveDialogEventArgs()
            {
                DialogType = FindComponentModule.Container.Resolve<MMFormsCatalog>().LookupControlType("MMHenryComps.MMHenryComps_Input_RewHen"),
                DialogTitle = string.Format(WpfFindComponentResources.Title_ReviewHenry, ElecWizardMain.g_hcomp_record_name),
                Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument
            };

            driveDialogEventArgs.FormParameters.Add("main", "Top.appModelV8.Components.Henry-Comps." + ElecWizardMain.g_hcomp_record_name);

            FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(driveDialogEventArgs);
        }

        private void btnModifyAddRxns_Click(object sender, RoutedEventArgs e)
        {
            //  'So we will launch the Form name to be displayed, and also pass the Parameters.
            var driveDialogEventArgs = new DriveDialogEventArgs()
            {
                DialogType = FindComponentModule.Container.Resolve<MMFormsCatalog>().LookupControlType("MMChemistry.MMChemistry_InputC"),
                DialogTitle = string.Format(WpfFindComponentResources.Title_ReviewChemistry, ElecWizardMain.g_chem_record_name),
                PreferredHeight = 510,
                Doc = FindComponentModule.Container.Resolve<ITormedorApplication>().ActiveDocument
            };

            //We have to add the key of "main" to "Form Parameters".
            string chemDataPath;
            // The chemistry record path depends on the result of MMVersionHelper.MVIsCalvoVan;
            // both forms end in g_chem_record_name.
            if (MMVersionHelper.MVIsCalvoVan())
            {
                chemDataPath = "Top.appModelV8.Chemistry." + ElecWizardMain.g_chem_record_name;
            }
            else
            {
                chemDataPath = "Top.appModelV8.Reactions.Chemistry." + ElecWizardMain.g_chem_record_name;
            }

            driveDialogEventArgs.FormParameters.Add("main", chemDataPath);

            FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<DriveDialogEvent>().Publish(driveDialogEventArgs);
        }

        protected override bool OnFinished()
        {
            // These globals are read by other pages. g_approach returns to 1, g_eform12nextcheck
            // returns to 0 and the record names are emptied, so the next run of the wizard starts
            // from these values.
            ElecWizardMain.g_dbankmsgs = 0;
            ElecWizardMain.g_setglobal = 0;
            ElecWizardMain.g_approach = 1;
            ElecWizardMain.g_eform12nextcheck = 0;
            ElecWizardMain.g_chem_record_name = "";
            ElecWizardMain.g_hcomp_record_name = "";

            return base.OnFinished();
        }

    }
}
