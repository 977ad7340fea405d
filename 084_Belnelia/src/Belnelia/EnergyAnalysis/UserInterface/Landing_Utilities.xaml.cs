using Belnelia.EnergyAnalysis.ClassLibrary;
using Infragistics.Windows.Editors;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Controls.Events;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using BelneLia.ActivationDashboard.Infrastructure.Contracts;

using DataEngine = Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Interaction logic for Landing_Utilities.xaml
    /// </summary>
    public partial class Landing_Utilities : MMTabPage
    {
        SynchronizationContext syncContext;

        private SubscriptionToken _token;

        public Landing_Utilities()
        {
            this.InitializeComponent();

            // A one-item placeholder source gives the grid something to bind to until
            // UpdateUtilityTable supplies the real utility items.
            xdg.DataSource = new object[] { "" };
            xdg.FieldSettings.SortComparer = new UtilityCompare();
            syncContext = SynchronizationContext.Current;

            // Variable may already be set by the base class. A default project key is used only
            // when nothing has been assigned.
            if (Variable == null)
            {
                Variable = new DataVariable { ProjectKey = "Project 1" };
            }
        }

        // Get  the decimal symbol
       public static string GetSystemDecimalSymbol()
        {
            // Formats 0.1 in the current culture and strips the digits, leaving only the decimal
            // separator; in a culture that writes "0,1" this returns ",".
            return 0.1.ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }


        private static Regex _validDoubleRegex;
        /// <summary>
        /// Gets the regex for valid double value without cultrue restriction. The double value allows value like "-12.12e-12", "12E+12".
        /// Note: Empty string("") is allowed value as well.
        /// </summary>
        public static Regex validDoubleRegex
        {
            get
            {
                if (_validDoubleRegex == null)
                {
                    // The http://stackoverflow.com/questions/12643009/regular-expression-for-floating-point-numbers
                    // use [+-]? instead of (-|\+)? to enhance the performance to make sure the input is not empty or "-"
                    // use ^$ to enhance performance as well to allow false if the value is in the middle of the input string
                    _validDoubleRegex = new Regex(@"^$|^[+-]?\d*(\.\d*)?([Ee][+-]?\d+)?$");
                }

                return _validDoubleRegex;
            }
        }

        private static Regex _maskDoubleRegex;

        /// <summary>
        /// Gets the regex for valid preview double value without format restriction. 
        /// The value for this regex doesn't guarantee the value is a valid double value. It is the 
        /// preview value before we apply the new string value to original one.
        /// For example, it allows value like ".-12e-12" and "+-2e12-2" and "12e"
        /// Note: Empty string("") is allowed value as well.
        /// </summary>
        public static Regex maskDoubleRegex
        {
            get
            {
                if (_maskDoubleRegex == null)
                {
                    // use ^$ to enhance performance as well to allow false if the value is in the middle of the input string
                    _maskDoubleRegex = new Regex(@"^[+-]?\d*(\.)?\d*([eE][+-]?\d*)?$"); // like "+-2e12+2"
                }

                return _maskDoubleRegex;
            }
        }

        /// <summary>
        /// Determine the testString is valid double value. It include the double value without cultrue restriction likef
        /// "-12.12e-12", "12E+12.
        /// Note: Empty string("") is allowed value as well.
        /// </summary>
        /// <param name="testString"></param>
        /// <returns></returns>
        public static bool maskDoubleValue(string testString, int MaxLength)
        {
            // The local decimal symbol is mapped to "." before matching because both regexes
            // accept only "." as the radix point. In a "," culture, "1,5e3" is tested as "1.5e3".
            testString = testString.Replace(Landing_Utilities.GetSystemDecimalSymbol(), ".");
            // A MaxLength of 0 means no length limit; any positive value rejects longer text.
            if (!maskDoubleRegex.IsMatch(testString) || (MaxLength != 0 && testString.Length > MaxLength))
            {
                // reject the input if the test string didn't match the regex
                return false;
            }

            // An empty string passes and returns true, so the user can clear the cell.
            if (!string.IsNullOrEmpty(testString))
            {
                // For exponential notation value
                if (testString.Contains('e') || testString.Contains('E'))
                {
                    double dValue;
                    // TryParse uses the current culture, while testString now holds "." as its
                    // separator. In a "," culture the parse may fail and fall through to the
                    // regex-based branch below.
                    if (double.TryParse(testString, out dValue))
                    {
                        // Reject the value if it is outside the range [-1e300, 1e300]
                        if (dValue < -1e300 || dValue > 1e300)
                        {
                            return false;
                        }

                        //https://msdn.microsoft.com/en-us/library/b1yw83c2(v=vs.110).aspx
                        // According to doc, Double.MaxValue is about 1.79769313486232E+308. However, the testString "1.7977e308" could be allowed
                        // on Double.parse(). We need to check the range of text.
                        // There's no double value equal to zero if the exponential part of a string is non zero.
                        int eIndex = dValue.ToString().IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        // eIndex > 0 ensures at least one digit comes before the exponent marker,
                        // so the Substring below never starts at the separator.
                        if (eIndex > -1 && eIndex > 0) // Find Index of "E" and make sure E sign follows the digit value
                        {
                            int n;
                            if (int.TryParse(dValue.ToString().Substring(eIndex + 1), out n)) // e next to digit should be unsigned integral type ulong
                            {
                                // Only check the number which follow the "e" is out of the min-max range and don't check the digit value before "e"
                                if (n < -300 || n > 300)
                                {
                                    return false;
                                }
                            }
                        }

                        // This is the exponent position in the typed text, not in the formatted
                        // value. It is always found here because this branch runs only when
                        // testString contains e or E.
                        eIndex = testString.IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        double digitValue;
                        // A zero result from a nonzero mantissa means the exponent underflowed, as
                        // in "2e-2212121212", and the text is rejected. A typed "0e5" still passes
                        // because its mantissa is zero.
                        if (dValue == 0 && double.TryParse(testString.Substring(0, eIndex), out digitValue) && digitValue != 0)
                        {
                            // reject the "2e-2212121212" string because it is bigger than the maximum double value 1.79769313486232E+308 
                            // (https://msdn.microsoft.com/en-us/library/system.double.aspx)
                            return false;
                        }
                    }
                    // Example of test string: "-1e+1.9", "-1e-1.8e" "-1e12.3" "1.7977e308"
                    else if (!double.TryParse(testString, out dValue) && validDoubleRegex.IsMatch(testString))
                    {
                        // Before the developer adds the TryParse() for double value to verify the value, the proper exponential range of double value for WPF is checked as below:
                        // https://msdn.microsoft.com/en-us/library/system.double.aspx
                        // The exponential range of double value in .net 4.0 is [-300, 300].
                        int eIndex = testString.IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        int n;
                        // The input is accepted only if the exponent is a plain integer within
                        // [-300, 300]. For "1e12.3" the exponent part "12.3" fails int.TryParse
                        // and is rejected.
                        if (eIndex > -1 && int.TryParse(testString.Substring(eIndex + 1), out n)
                            && n >= -300 && n <= 300)
                        {
                            // This should be valid exponential value but couldn't be parsed to double number. 
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }

            // Text without an exponent, and exponent text that is still incomplete such as "12e",
            // is accepted as long as it matched the mask.
            return true;
        }        

        /// <summary>
        /// Initializes a new instance of the <see cref="Landing_Utilities"/> class.
        /// </summary>
        /// <param name="container">The container.</param>
        [InjectionConstructor]
        public Landing_Utilities(IUnityContainer container)
            : base(container)
        {
            this.InitializeComponent();

            xdg.DataSource = new object[] { "" };
            xdg.FieldSettings.SortComparer = new UtilityCompare();
            xdg.Unloaded += new RoutedEventHandler(xdg_Unloaded);
            syncContext = SynchronizationContext.Current;

            if (Variable == null)
            {
                Variable = new DataVariable { ProjectKey = "Project 1" };
            }

            // _token is always null at this point in a new instance, so this unsubscribe does not
            // run on construction.
            if (_token != null)
            {
                (container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>()).Unsubscribe(_token);
            }

            // The subscription is kept alive by a strong reference (the true argument) and runs on
            // a background thread. For that reason the handler switches to the Dispatcher before
            // it touches the grid or publishes UI state.
            _token = container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>()
               .Subscribe((arg) =>
                   {
                       this.Dispatcher.Invoke((System.Action)(() =>
                       {
                           // The heat-exchanger progress bar is closed before the table is
                           // reloaded.
                           container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>()
                                .Publish(new WorkflowControlStateArgs() { State = "close", ControlType = WorkflowControl.ModifyHeatExchanger_ProcessBar });

                           UpdateUtilityTable();
                       }));
                   },
                       ThreadOption.BackgroundThread, true,
                       filter =>
                       {
                           // Only data-source changes for the utility view reach this page. Other
                           // source types are filtered out before the handler runs.
                           return filter.SourceType == DataSourceTypeEnum.UtilityView;
                       }
               );

            // This is the help topic id for this page.
            HelpId = 13100;
            Loaded += Landing_Utilities_Loaded;
        }

        #region Override parent's Methods
        /// <summary>
        /// Called when [container changed].
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected override void OnUnityContainerChanged(IUnityContainer oldValue, IUnityContainer newValue)
        {
            // The container can change after construction, so the analysis-complete handler is
            // attached here, not in the constructor.
            base.OnUnityContainerChanged(oldValue, newValue);
            if (Container != null)
            {
                var agent = Container.Resolve<IEnergyAnalysisAgent>();
                if (agent != null)
                  agent.AnalysisCompleteEvent += new EventHandler(agent_AnalysisCompleteEvent);
            }
        }

        public void UnRegisterEvents()
        {
            if (Container != null)
            {
                var agent = Container.Resolve<IEnergyAnalysisAgent>();
                if (agent != null)
                    agent.AnalysisCompleteEvent -= new EventHandler(agent_AnalysisCompleteEvent);

                if (_token != null)
                {
                    (Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>()).Unsubscribe(_token);
                }
            }

            // The grid resource is looked up and disposed here because the page owns it, and it is
            // released together with the event subscriptions.
            LandingFormGridResource gridResource = TryFindResource("GridResource") as LandingFormGridResource;

            if (gridResource != null)
                gridResource.Dispose();
        }
        #endregion

        // Start: Looks like the http://stackoverflow.com/questions/29232034/the-id-of-the-data-in-the-xamlstyle-x-key-must-be-unique-error-while-using-i
        // works because it will be executed after parsing the xaml file(binding style is found. if the style is not found, the style is created).
        private void Landing_Utilities_Loaded(object sender, RoutedEventArgs e)
        {
            // http://www.infragistics.com/community/forums/t/74058.aspx?PageIndex=1
            ChangeStyleSetForLandingPage();
            // The grid takes keyboard focus once the page has loaded and its style set has been
            // applied.
            xdg.Focus();
        }
        // End: http://www.infragistics.com/community/forums/t/74058.aspx?PageIndex=1

        #region Events raised in this page
        /// <summary>
        /// Handles the AnalysisCompleteEvent event of the agent control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        public void agent_AnalysisCompleteEvent(object sender, EventArgs e)
        {
            EAUpdateEventArgs args = e as EAUpdateEventArgs;
            if (args != null)
            {
                // Only ShowResult reloads the table. All other operations are ignored.
                switch (args.opt)
                {
                    case EAOperations.ShowResult:
                        {
                            UpdateUtilityTable();
                        }
                        break;

                    default: break;
                }
            }
        }

        private void xdg_Unloaded(object sender, RoutedEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// This reloads whenever the selected data variable changes. Its ProjectKey picks which
        /// project's utilities are shown.
        /// </summary>
        protected override void OnVariableChanged(DataVariable dataVariable, bool bIsBackground)
        {
            // This page is only used for the Classic style.
            UpdateUtilityTable();
        }

        private void UpdateUtilityTable()
        {
            try
            {
                UtilityView utilitySection = DataResolver.ResolveData<UtilityView>(DataEngine.DataMoniker.BuildMoniker(DataEngine.DataMonikerType.UtilityView, Variable.ProjectKey));
                // The source is cleared first, so a missing utility view leaves the grid empty
                // rather than showing the previous project's rows.
                xdg.DataSource = null;
                if (utilitySection != null)
                {
                    xdg.DataSource = utilitySection.UtilityItems;
                }
            }
            catch
            {
            }
        }

        #region Grid Events
        private void xdg_Sorting(object sender, SortingEventArgs e)
        {
            // The direction enum is compared as an int: 1 means the field is currently descending,
            // so the next sort goes ascending, and every other state goes descending. With no
            // sorted field, direction is 0 and the sort is descending.
            int direction = e.FieldLayout.SortedFields.Count > 0 ? (int)e.FieldLayout.SortedFields[0].Direction : 0;
            e.FieldLayout.SortedFields.Clear();

            if (direction == 1)
            {
                // Every sort request is redirected to "sortField", whichever column header was
                // clicked. UtilityCompare, set as the field comparer, handles the ordering.
                e.FieldLayout.SortedFields.Add(new FieldSortDescription() { FieldName = "sortField", Direction = ListSortDirection.Ascending });
            }
            else
            {
                e.FieldLayout.SortedFields.Add(new FieldSortDescription() { FieldName = "sortField", Direction = ListSortDirection.Descending });
            }

            // Cancelling the grid's own sort keeps the single replacement description added above
            // as the only sort.
            e.Cancel = true;
        }

        private void xdg_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            var grid = sender as Infragistics.Windows.DataPresenter.XamDataGrid;
            var activeRecord = grid.ActiveRecord as DataRecord;

            // An empty cell or a non-data record is left in edit mode without any type check.
            if (activeRecord == null || grid.ActiveCell.Value == null)
            {
                return;
            }

            var utilityInfo = activeRecord.DataItem as UtilityInformationView;

            // A utility whose type is not specified cannot be edited, so edit mode is ended at
            // once.
            if (utilityInfo == null || utilityInfo.UtilityType == UTILITY_TYPE.NOT_SPECIFIED)
            {
                grid.ActiveCell.EndEditMode();
            }
        }
        #endregion

        private static void SwitchTwoCellValueHolders(CellValueHolder c1, CellValueHolder c2)
        {
            var temp = c1.Value;
            var tempDisplayValue = c1.IsDisplayText;
            c1.Value = c2.Value;
            c1.IsDisplayText = c2.IsDisplayText;
            c2.Value = temp;
            c2.IsDisplayText = tempDisplayValue;
        }

        private void CellValuePresenter_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Reject the value if the value is not regex match. We prefer to reject this at first place because the user should not input the value not in correct format.
            // For example, For valid double value without culture restriction, Variable Range Payback 2-#12 (in US culture) should show the error message instead of change the 
            // input # symbol to RadixPoint(. .)symbol made by regional adjustment.
            CellValuePresenter editor = sender as CellValuePresenter;
            if (editor != null)
            {
                ValueEditor valueEditor = editor.Editor;
                if (valueEditor != null && !valueEditor.IsReadOnly)
                {
                    TextBox box = Infragistics.Windows.Utilities.GetDescendantFromType(valueEditor, typeof(TextBox), false) as TextBox;
                    if (box != null)
                    {
                        string testString = string.Empty;
                        // A space is passed through as typed, so any text containing it fails the
                        // mask and the key press is rejected.
                        if (e.Text == " ")
                        {
                            testString = GetPreviewInputStringWhenAddText(box, " ");
                        }
                        else if (e.Text == ".")
                        {
                            // Convert . to the locale grouping character here to support the DS-1#12.#4e+#12
                            testString = GetPreviewInputStringWhenAddText(box, GetSystemDecimalSymbol());
                        }
                        else
                        {
                            testString = GetPreviewInputStringWhenAddText(box, e.Text);
                        }
                      
                        // The check runs on the text as it would look after this key press, with
                        // any selected text already replaced. Input that fails is swallowed.
                        if (!maskDoubleValue(testString, 0))
                        {
                            // reject the input if the test string didn't match the regex
                            e.Handled = true;
                            return;
                        }

                        // For ".", the text is written directly and the caret moved to the end.
                        // This inserts the local separator instead of the literal ".", and the key
                        // press is marked handled so it is not inserted twice.
                        if (e.Text == ".")
                        {
                            // Quote customer bug: "Numeric editor that is bound to Double property, allows entry of digits that is equal
                            // to the current culture decimal separator." -http://www.infragistics.com/community/forums/f/general-chat/63872/numeric-editor-and-double-value-binding-with-wpf454

                            // Add the . to grouping symbol keep original behavior and apply the safety of input to avoid vulnerabilities.
                            // Expecting: testString is local grouping value and replace it by . to meet our database

                            // Below code didn't  complete the input string inclouding "+ - e E." because the Infragistics.Editors doesn't allow the empty input string to be the valid value.
                           
                            box.Text = testString;
                            // http://stackoverflow.com/questions/9100154/wpf-move-caret-to-the-end-of-the-text-after-set-the-text
                            box.SelectionStart = testString.Length; //This is where you can select the caret position. Set it to the lenght of the text
                            e.Handled = true;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Get  the string value and place the carent when we add the string value. We need to handle the value selection because the new value will replace the selected value.
        /// This kind of situatuin in caused by the input new value when some text is selectedin the textbox.
        /// http://stackoverflow.com/questions/16248145/how-to-programmatically-set-caret-position-in-a-textbox-wpf
        /// </summary>
        /// <param name="tb"></param>
        /// <param name="previewAddingText"></param>
        /// <returns></returns>
        public static string GetPreviewInputStringWhenAddText(TextBox tb, string previewAddingText)
        {
            string resultText = tb.Text;
            string previewResultText = string.Empty;
            if (resultText != null)
            {
                int selectStart = tb.SelectionStart;
                // Get the valid value because the start place should be less than the total lenght.
                selectStart = selectStart > resultText.Length ? resultText.Length : selectStart;
                //  Get the valid value because the start place should be less than the total lenght. 
                int selectedLen = tb.SelectionLength;
                // Get the valid value because the start place should be  less than the total lenght.
                int selectEnd = selectStart + selectedLen;
                // The selection end is clamped the same way. If the selection reaches the end of
                // the text, the tail is empty.
                selectEnd = selectEnd > tb.Text.Length ? tb.Text.Length : selectEnd;
                string strHead = selectStart == 0 ? string.Empty : resultText.Substring(0, selectStart);
                // The tail starts just after the selection. For "123" with "2" selected and "9"
                // typed, the head is "1", the tail is "3", and the result is "193".
                string strTail = selectEnd >= resultText.Length ? string.Empty : resultText.Substring(selectStart + selectedLen);
                // Get the resultText from the head and tail take away the selected start and len.
                previewResultText = strHead + previewAddingText + strTail;
            }
            else
            {
                // With no current text, the preview is just the text being added.
                previewResultText = previewAddingText;
            }

            return previewResultText;

        }

        private void xdg_EditModeEnded(object sender, EditModeEndedEventArgs e)
        {
            var cell = e.Cell;

            if (cell != null)
            {
                var field = cell.Field;

                if (field != null)
                {
                    // Only edits to the DeltaT column start a results refresh. Edits to other
                    // columns do not recalculate anything.
                    if (field.Name == "DeltaT") 
                    {
                        var agent = Container.Resolve<IEnergyAnalysisAgent>();
                        if (agent != null)
                        {
                            // This view is not hidden so it will not be invoked to recalclate the value of PayBack by subscribing the event AnalysisCompleteEvent like Pinch and Cost views.
                            agent.ShowDashboardResults();
                            // This is used for synchronous PayBack result refresh for UI
                            agent.RaiseAnalysisComplete(EAOperations.ShowResult);
                        }
                    }
                }
            }
        }


    }
}
