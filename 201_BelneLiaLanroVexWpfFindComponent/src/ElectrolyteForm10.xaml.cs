namespace BelneLia.LanroVex.WpfFindComponent
{
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.ModelLibrary.Controls;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for ElectrolyteForm10.xaml
    /// </summary>
    public partial class ElectrolyteForm10 : WizardControlItem
    {

        /// <summary>
        /// Wizard page that records the true or apparent approach and writes the chemistry and
        /// Henry component records when the user moves forward.
        /// </summary>
        public ElectrolyteForm10()
        {
            InitializeComponent();
            this.Loaded += ElectrolyteForm10_Loaded;

        }

        private void ElectrolyteForm10_Loaded(object sender, RoutedEventArgs e)
        {
            //don't enable group box panel at this time
            this.grpSimID.IsEnabled = false;

            // Reset on every load, so the saved approach stays 1 unless a radio button's Checked
            // handler later sets it to 0.
            ElecWizardMain.g_approach = 1;   //default - true approach

            // When g_eform12nextcheck is 1 the group box stays disabled, so the approach cannot
            // change and g_approach keeps the default of 1 set above.
            if(ElecWizardMain.g_eform12nextcheck == 0)
            {
                radioApparentComponent.IsEnabled = true;
                radioTrueComponent.IsEnabled = true;
                this.grpSimID.IsEnabled = true;

                // Checking the radio here raises its Checked handler, which sets g_approach to 1
                // again; a value of 1 before this line already counts as checked, so no event
                // fires.
                radioTrueComponent.IsChecked = true;
            }
            else if (ElecWizardMain.g_eform12nextcheck == 1)
            {
              radioApparentComponent.IsEnabled = false;
              radioTrueComponent.IsEnabled = false; //make sure this value is false

            }

            // populate the chemistry Id
            txtChemID.Text = ElecWizardMain.g_chem_record_name;
            txtHenryID.Text = ElecWizardMain.g_hcomp_record_name;

            this.CanBackward = true;
            this.CanForward = true;
            this.CanFinish = false;
        }

        protected override bool OnForward(WizardControlItem targetItem)
        {

            // The cursor is set back to Arrow only at the end of this method, so an exception from
            // a SmgeHelper call leaves the wait cursor showing.
            this.Cursor = Cursors.Wait;

            if (ElecWizardMain.g_eform12nextcheck == 0)
            {
                // Sets bits 0x02 and 0x04 without clearing any others; the call below passes
                // g_dbankmsgs by ref, so it may change it too.
                ElecWizardMain.g_dbankmsgs |= 0x06; //set the radio button flags

                //write the wizardflag and save in the db 
                SmgeHelper.WriteElecWizardFlagM(1); // (has electolyte chemistry, has wizard data)

                //write the chemistry record into the databanks
                // write the chemistry record out           
                SmgeHelper.WriteChemRecordM(ElecWizardMain.g_chem_record_name, ref ElecWizardMain.g_dbankmsgs,
                            ElecWizardMain.g_approach, (int)0x01, ElecWizardMain.g_refStateFlag);

                // The Henry record is written only when HasHcompCompsM returns a non-empty string;
                // in that case bit 0x08 is also set in the message flags.
                if (!string.IsNullOrEmpty(SmgeHelper.HasHcompCompsM(0)))
                {
                    //write the hcomp record out
                    SmgeHelper.WriteHcompRecordM(ElecWizardMain.g_hcomp_record_name, (int)0x01);
                    ElecWizardMain.g_dbankmsgs |= (int)0x08; //set the bit for HCOMP messages
                }

                //set the databanks - global settings
                //don't think this will ever be null since someone could be editing the 
                //current block. we need a better fail safe since if we get here 
                //without someone selecting the global settings we will run into problems
               if (!string.IsNullOrEmpty(ElecWizardMain.g_optSet))
                {
                    // If no option set was chosen, the else branch falls back to ELECNRTL.
                    SmgeHelper.SetGlobalOpsetM(ElecWizardMain.g_optSet, "");

                }
                else
                {
                    SmgeHelper.SetGlobalOpsetM("ELECNRTL", "");
                }

            }
            else if (ElecWizardMain.g_eform12nextcheck == 1)
            {
                //case 2 - wizard was called from Form12b
                //we want to write out the dbwriter system definition, there is
                //nothing to move in the databanks 


                // write the chemistry record out           
                SmgeHelper.WriteChemRecordM(ElecWizardMain.g_chem_record_name, ref ElecWizardMain.g_dbankmsgs,
                            0, (int)0x00, ElecWizardMain.g_refStateFlag);

                // In this branch the chemistry record always gets approach 0 and flag 0x00,
                // whatever g_approach holds, and no global option set or wizard flag is written.
                if (!string.IsNullOrEmpty(SmgeHelper.HasHcompCompsM(0)))
                {
                    //write the hcomp record out
                    SmgeHelper.WriteHcompRecordM(ElecWizardMain.g_hcomp_record_name, (int)0x00);
                }
            }
            this.Cursor = Cursors.Arrow;

            return base.OnForward(targetItem);
        }

        protected override bool OnFinished()
        {
            return base.OnFinished();
        }

        //RadioButton Event Methods

        private void radioTrueComponent_Checked(object sender, RoutedEventArgs e)
        {
            // Both handlers only run on Checked, so g_approach always matches the radio button
            // checked most recently.
            ElecWizardMain.g_approach = 1; 
        }

        private void radioApparentComponent_Checked(object sender, RoutedEventArgs e)
        {
            ElecWizardMain.g_approach = 0;
        }

        // End radio Event methods


    }
}
