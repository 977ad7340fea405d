/*
 * Lets the user rename a relief valve in a small window, with the name held by ValveNameViewModel.
 * Callers set NodeKey and MyWindow and then call Initialize. Initialize creates and binds the view
 * model; for a LANROVEX host it also limits the box to eight upper-case characters and checks them
 * as they are typed. OK trims and checks the name, passes it to the view model, and closes the
 * window when the update returns false. Cancel just closes the window, and F1 help picks its topic
 * from the relief device type.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class ValveNameView : BaseUserControl
    {
        private bool IsLanroVex; // LANROVEX_AID change max length

        public ValveNameView(IUnityContainer unityContainer) : base(unityContainer)
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Set only by Initialize; the OK handler and both help members dereference it, so
        /// Initialize must run first.
        /// </summary>
        private ValveNameViewModel vm;
        public ValveNameView()
        {
            this.InitializeComponent();
        }
        public void Initialize()
        {
            vm = uContainer.Resolve<ValveNameViewModel>();
            // NodeKey must already be set; m_PSVCase is passed by reference so the view model
            // works on the base class's case object.
            vm.Initialize(NodeKey, ref m_PSVCase, ModelKey);
            IsLanroVex = false;
            this.DataContext = vm;
            BelneLia.EquipmentAnalysis.Infrastructure.IPSVMessager messager = uContainer.Resolve<BelneLia.EquipmentAnalysis.Infrastructure.IPSVMessager>();
            if (messager != null)
            {
                // The host type comparison is exact and case-sensitive; any other host, or a null
                // messager, keeps the default text box limits.
                if (string.Equals(messager.PSVHostType, "LANROVEX")) // LANROVEX_AID change max length
                {
                    txtName.MaxLength = 8;
                    txtName.CharacterCasing = CharacterCasing.Upper;
                    IsLanroVex = true;
                }
            }

        }

        private ValveNameWindow _window;
        /// <summary>
        /// Window that hosts this view; OK and Cancel close it, so it must be assigned before
        /// either button is used.
        /// </summary>
        public ValveNameWindow MyWindow
        {
            get
            {
                return _window;
            }
            set
            {
                _window = value;
            }
        }

        private string _nodeKey;
        public string NodeKey
        {
            get
            {
                return _nodeKey;
            }
            set
            {
                _nodeKey = value;
            }
        }

        private void btnOK_Click(object sender, RoutedEventArgs e)
        {

            // Leading and trailing spaces are dropped before validation and before the name is
            // stored.
            string check = txtName.Text.Trim();
            // The Like pattern matches when any character lies outside the bracketed set: comma,
            // period, parentheses, apostrophe, space, underscore, digits, ASCII letters, question
            // mark and hyphen. A matching name is rejected and the window stays open; an empty
            // string cannot match.
            if (Microsoft.VisualBasic.CompilerServices.LikeOperator.LikeString(check, "*[!,.)'( _0-9A-Za-z(?)-]*", Microsoft.VisualBasic.CompareMethod.Binary))
            {
                MessageBox.Show(FormResource.PRDNameErrorPrompt_Specialsymbol, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                return;
            }
            // 2019-03-08 added for PSV name validation when Non-ASCII chars are used.
            if (!string.IsNullOrEmpty(check))
            {
                if (System.Text.RegularExpressions.Regex.IsMatch(check, "[^\\u0000-\\u007F]"))
                {
                    MessageBox.Show(FormResource.PRDNameErrorPrompt_NONASCII, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Hand);
                    return;
                }
                vm.Name = check;
                //  allow cancel if false
                if (vm.UpdateValveNameOrTellUser() == false)
                {
                    MyWindow.Close();
                }
            }

        }

        private void btnCancel_Click(object sender, RoutedEventArgs e)
        {
            MyWindow.Close();
        }

        /// <summary>
        /// First character must be a letter or digit as char.IsLetterOrDigit defines them, which
        /// includes non-ASCII letters. Later characters may also be a comma, dollar, colon, plus,
        /// minus, carriage return or backspace. An empty string passes. Example: "A-1" passes,
        /// while "-A1" fails at index 0.
        /// </summary>
        private bool ValidAspenID(string check)
        {
            bool pass = true;
            for (int i = 0; i <= check.ToCharArray().Length - 1; i++)
            {
                if (i == 0)
                {
                    if (!char.IsLetterOrDigit(check.ToCharArray()[i]))
                    {
                        pass = false;
                        break;
                    }
                }
                else
                {
                    if (!(char.IsLetterOrDigit(check.ToCharArray()[i]) || check.ToCharArray()[i] == ',' || check.ToCharArray()[i] == '$'
                    || check.ToCharArray()[i] == ':' || check.ToCharArray()[i] == '+' || check.ToCharArray()[i] == '-' || System.Convert.ToInt32(check.ToCharArray()[i]) == 13 || System.Convert.ToInt32(check.ToCharArray()[i]) == 8)) // ascii carriage return,backspace
                    {
                        pass = false;
                        break;
                    }

                }
            }
            return pass;
        }

        // LANROVEX_AID change max length   ***** Begin
        private void txtName_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            // Only LANROVEX hosts filter keystrokes; other hosts rely on the OK checks alone.
            if (IsLanroVex == true)
            {
                int caretIndex = txtName.CaretIndex;
                System.Text.StringBuilder sb = new System.Text.StringBuilder(txtName.Text);
                // Builds the text as it would look after this input: a selection with visible
                // characters is swapped for the typed text, otherwise the text is inserted at the
                // caret. Example: "AB" with the caret at 1 and input "X" gives "AXB".
                if (txtName.SelectedText.Trim().Length > 0)
                {
                    sb.Replace(txtName.SelectedText, e.Text);
                }
                else
                {
                    sb.Insert(caretIndex, e.Text);
                }

                // Setting Handled stops the input from reaching the box, for example a ninth
                // character or a leading "+".
                if (sb.Length > 8 || ValidAspenID(sb.ToString()) == false)
                {
                    e.Handled = true;
                }
            }
        }

        // F1 Key
        public override int HelpId
        {
            get
            {
                int topic;
                // Rupture disks and all other relief devices get different help topics;
                // HelpExecuted repeats the same choice.
                if (vm.PRDSystemModel.SystemType == ReliefDeviceType.RuptureDisk)
                {
                    topic = 9831;
                }
                else
                {
                    topic = 9824;
                }
                return topic;
            }
        }

        protected override void HelpExecuted(object sender, System.Windows.Input.ExecutedRoutedEventArgs e)
        {
            PSVHelpEventArgs eventargs = new PSVHelpEventArgs();
            if (vm.PRDSystemModel.SystemType == ReliefDeviceType.RuptureDisk)
            {
                eventargs.TopicID = 9831;
            }
            else
            {
                eventargs.TopicID = 9824;
            }
            // Publishes the topic through the event aggregator instead of opening help here, and
            // marks the command handled so it does not bubble further.
            uContainer.Resolve<IEventAggregator>().GetEvent<PSVShowHelpEvent>().Publish(eventargs);
            e.Handled = true;
        }
        // LANROVEX_AID change max length   ***** End
    }
}
