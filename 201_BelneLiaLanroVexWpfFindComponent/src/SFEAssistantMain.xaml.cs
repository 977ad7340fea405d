/*
 * Wizard window that hosts two step pages, each given a reference back to this window, and
 * switches its footer buttons between the Forward and OK layouts through IsOKVisable. Finishing
 * and cancelling both clear the spec, calc and reaction selections through SmgeHelper and release
 * the allocated reaction space before closing. Only finishing sets a true dialog result.
 * SFEComponentData is a plain record type for the entries held in arraySelectedComponent.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.ModelLibrary.Controls;
using BelneLia.LanroVex.UnmanagedWrapper;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Interaction logic for SFEAssistantMain.xaml
    /// </summary>
    public partial class SFEAssistantMain : Window
    {
        /// <summary>
        /// Static, so the value passed to the most recently constructed wizard is visible to every
        /// instance and to code that has no window reference.
        /// </summary>
        public static int localUsedAped;

        public SFEAssistantMain(int localUseAped)
        {
            SFEAssistantStep1 sfeAssistantStep1 = new SFEAssistantStep1(this);
            SFEAssistantStep2 sfeAssistantStep2 = new SFEAssistantStep2(this);
            // Stored in the application-wide properties as the string "false", not as a bool.
            Application.Current.Properties["isOKVisable"] = "false";
            localUsedAped = localUseAped;
            // The step pages are created before InitializeComponent, but they can only be added to
            // theWizard after it, because the named controls exist only from then on.
            this.InitializeComponent();
            this.theWizard.Items.Add(sfeAssistantStep1);
            this.theWizard.Items.Add(sfeAssistantStep2);
            // Runs the setter, so the wizard opens showing Back and Forward with OK hidden.
            this.IsOKVisable = false;
        }

        private bool _isOKVisable;
        public bool IsOKVisable
        {
            get
            {
                return _isOKVisable;
            }

            set
            {
                _isOKVisable = value;

                // OK and Forward are never shown together, while Back stays visible in both
                // states.
                if (_isOKVisable == true)
                {
                    this.cmdOK.Visibility = Visibility.Visible;
                    this.cmdBack.Visibility = Visibility.Visible;
                    this.cmdForward.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.cmdOK.Visibility = Visibility.Collapsed;
                    this.cmdBack.Visibility = Visibility.Visible;
                    this.cmdForward.Visibility = Visibility.Visible;
                }
            }
        }

        public ObservableCollection<SFEComponentData> arraySelectedComponent = new ObservableCollection<SFEComponentData>();

        public static void ResetAll()
        {
            //Reset all Specs selection
            SmgeHelper.SetAllSpecsSelected(2, 0);

            //Reset all Calcs selection
            SmgeHelper.SetAllSpecsSelected(3, 0);

            //Reset all Rxn selection
            SmgeHelper.SetAllRxnsSelected(0);
        }

        private void theWizard_Finished(object sender, RoutedEventArgs e)
        {
            //Reset all selection
            ResetAll();
            SmgeHelper.ClearAllocatedRxnSpaceM();
            // Cancel closes without setting DialogResult, so ShowDialog returns false there and
            // true here.
            this.DialogResult = true;
            this.Close();
        }

        private void buttonCancel_Click(object sender, RoutedEventArgs e)
        {
            //Reset all selection
            ResetAll();
            SmgeHelper.ClearAllocatedRxnSpaceM();
            this.Close();
        }

    }

    public class SFEComponentData
    {
        public string ComponentID { get; set; }

        public string ComponentName { get; set; }

        public string ComponentAlias { get; set; }

        public string ComponentDes { get; set; }

        public string SolidID { get; set; }
    }
}
