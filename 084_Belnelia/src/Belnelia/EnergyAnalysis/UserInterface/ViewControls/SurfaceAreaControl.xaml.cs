/*
 * A WPF user control that shows a grid of surface-area rows and keeps what users type into
 * editable cells shaped like a double. Rows come through the DataSource dependency property, whose
 * getter hides rows without HasDegreeOfFreedom unless the show-all flag is set; both the change
 * callback and the show-all checkbox push that filtered view into the grid. Each keystroke is
 * checked before it lands: GetPreviewInputStringWhenAddText builds the text the box would hold,
 * and maskDoubleValue accepts or rejects it. When an edit ends with a valid, changed value,
 * CellValueUpdateAction is run on the dispatcher. Column checkboxes show or hide fields from the
 * cached SurfaceAreaFields, so that property must be read before any checkbox handler runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.ComponentModel;
using System.Globalization;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using EditModeEndingEventArgs = Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs;

using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.UserInterface.ViewControls;
using RalriRex;

namespace Belnelia.EnergyAnalysis.UserInterface.ViewControls
{
	/// <summary>
	/// Interaction logic for SurfaceAreaControl.xaml
	/// </summary>
	public partial class SurfaceAreaControl : UserControl, INotifyPropertyChanged, IDisposable
	{
        public SurfaceAreaControl()
        {
            this.InitializeComponent();
            this.Loaded += new RoutedEventHandler(SurfaceAreaControl_Loaded);
            this.Unloaded += new RoutedEventHandler(SurfaceAreaControl_Unloaded);
        }

        void SurfaceAreaControl_Unloaded(object sender, RoutedEventArgs e)
        {
        }

        void SurfaceAreaControl_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// The change callback runs only on assignment, so toggling the show-all flag alone does
        /// not refresh the grid.
        /// </summary>
        private static readonly DependencyProperty DataSourceProperty = DependencyProperty.Register(
           "DataSource", typeof(IEnumerable<SurfaceAreanEntityView>), typeof(SurfaceAreaControl),
           new PropertyMetadata(OnDataSourceChanged));

        public IEnumerable<SurfaceAreanEntityView> DataSource
        {
            get
            {
                // Reads the raw value; the filter below is a deferred LINQ query, so
                // HasDegreeOfFreedom is evaluated again on each enumeration.
                var data = (GetValue(DataSourceProperty) as IEnumerable<SurfaceAreanEntityView>);
                if (_displayAllHeatExchangers || data == null) return data;

                return data.Where(item => item.HasDegreeOfFreedom);
            }
            set
            {
                SetValue(DataSourceProperty, value);
            }
        }

        private static void OnDataSourceChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {

            SurfaceAreaControl userControl = sender as SurfaceAreaControl;

            // The old and new values are compared by reference, so setting the same collection
            // instance again does nothing.
            if (userControl == null || e.NewValue == e.OldValue)
            {
                return;
            }

            // Passes the filtered view from the DataSource getter, not e.NewValue, so hidden rows
            // stay hidden.
            userControl.surfaceAreaGrid.DataSource = userControl.DataSource;

        }

        private void surfaceAreaGrid_EditModeValidationError(object sender, Infragistics.Windows.DataPresenter.Events.EditModeValidationErrorEventArgs e)
        {
            // Replaces the grid's own message for any validation failure with one fixed
            // number-format message.
            e.ErrorMessage = UIResources.NumberValidationError;
        }

        private void CellValuePresenter_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            CellValuePresenter cp = sender as CellValuePresenter;
            if (cp != null)
            {
                ValueEditor editor = cp.Editor;
                if (editor != null && !editor.IsReadOnly)
                {
                    // Enters edit mode on the first click instead of waiting for a second one.
                    editor.StartEditMode();
                }
            }
        }

        private void CellValuePresenter_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            CellValuePresenter cp = sender as CellValuePresenter;

            if (cp != null)
            {
                ValueEditor editor = cp.Editor;
                if (editor != null && editor.IsReadOnly == false)  //Judge Editable
                {

                    // The keystroke is checked against the inner TextBox's text and selection, so
                    // nothing is checked if no TextBox is found.
                    TextBox textbox = Infragistics.Windows.Utilities.GetDescendantFromType(editor, typeof(System.Windows.Controls.TextBox), false) as TextBox;
                    if (textbox != null)
                    {
                        string newInput = string.Empty;
                        if (e.Text == " ")
                        {
                            newInput = GetPreviewInputStringWhenAddText(textbox, " ");
                        }
                        else if (e.Text == ".")
                        {
                            // A typed "." is treated as the culture's decimal symbol; in a culture
                            // that uses a comma, typing "." inserts ",".
                            newInput = GetPreviewInputStringWhenAddText(textbox, SurfaceAreaControl.GetSystemDecimalSymbol());
                        }
                        else
                        {
                            newInput = GetPreviewInputStringWhenAddText(textbox, e.Text);
                        }
                        // A MaxLength of 0 means no length limit, so only the number shape and
                        // exponent range are checked.
                        if (!maskDoubleValue(newInput, 0))
                        {
                            e.Handled = true;
                        }
                        else if (e.Text == ".")
                        {
                            // The typed "." may differ from the culture symbol, so the text is
                            // written directly and the key is consumed. The caret moves to the end
                            // even if the symbol went in mid-text.
                            textbox.Text = newInput;
                            textbox.SelectionStart = newInput.Length;
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the text as it would be if previewAddingText replaced the current selection.
        /// Example: text "12.5", SelectionStart 1, SelectionLength 2 gives "1" + new text + "5".
        /// </summary>
        public static string GetPreviewInputStringWhenAddText(TextBox tb, string previewAddingText)
        {
            string beforeInputText = tb.Text;
            string afterInputText = string.Empty;
            if (beforeInputText != null)
            {
                int selStart = tb.SelectionStart;
                // Start and end are clamped to the text length so Substring cannot run past the
                // text.
                selStart = selStart > beforeInputText.Length ? beforeInputText.Length : selStart;

                int selLegnth = tb.SelectionLength;
                int selEnd = selStart + selLegnth;
                selEnd = selEnd > tb.Text.Length ? tb.Text.Length : selEnd;

                string lString = selStart == 0 ? string.Empty : beforeInputText.Substring(0, selStart);
                // Uses the unclamped end, but only after the check that the end lies inside the
                // text.
                string rString = selEnd >= beforeInputText.Length ? string.Empty : beforeInputText.Substring(selStart + selLegnth);
                afterInputText = lString + previewAddingText + rString;
            }
            else
            {
                afterInputText = previewAddingText;
            }
            return afterInputText;
        }

        public static string GetSystemDecimalSymbol()
        {
            // Formats 0.1 in the current culture and strips the digits, leaving the separator:
            // "0.1" gives ".", "0,1" gives ",".
            return 0.1.ToString().Replace("0", string.Empty).Replace("1", string.Empty);
        }

        private static Regex _validDoubleRegex = null;
        public static Regex validDoubleRegex
        {
            get
            {
                if (_validDoubleRegex == null)
                {
                    // Matches a complete number or the empty string; the exponent needs at least
                    // one digit. maskDoubleValue uses it to tell a finished number that failed to
                    // parse from partial input.
                    _validDoubleRegex = new Regex(@"^$|^[+-]?\d*(\.\d*)?([Ee][+-]?\d+)?$");
                }
                return _validDoubleRegex;
            }
        }

        private static Regex _maskDoubleRegex = null;
        public static Regex maskDoubleRegex
        {
            get
            {
                if (_maskDoubleRegex == null)
                {
                    // Looser than the full pattern so partial input such as "-", "1.", "1e" or
                    // "1e-" passes while typing.
                    _maskDoubleRegex = new Regex(@"^[+-]?\d*(\.)?\d*([eE][+-]?\d*)?$");
                }
                return _maskDoubleRegex;
            }
        }

        /// <summary>
        /// Mask for user input string to validate wether the input string is valid
        /// </summary>
        /// <param name="testString">the testing double string</param>
        /// <param name="MaxLength">max length for the string to input</param>
        /// <returns></returns>
        public static bool maskDoubleValue(string testString, int MaxLength)
        {
            // Normalizes the culture symbol to "." so one regex works in every culture.
            testString = testString.Replace(SurfaceAreaControl.GetSystemDecimalSymbol(), ".");
            if (!maskDoubleRegex.IsMatch(testString) || (MaxLength != 0 && testString.Length > MaxLength))
            {
                return false;
            }

            // Only input with an exponent gets range checks; plain digits pass once they match the
            // mask.
            if (!String.IsNullOrEmpty(testString))
            {
                //check Prohibit Input double with unresolvable precision
                if (testString.Contains("e") || testString.Contains("E"))
                {
                    Double d;
                    if (Double.TryParse(testString, out d))
                    {
                        //Prohibit Input too big or too small exponential number
                        if (d < -1e300 || d > 1e300)
                        {
                            return false;
                        }

                        // Reads the exponent from the parsed value's own formatting; for example
                        // 1e-305 formats as "1E-305", so exp is -305 and the input is rejected.
                        int indexPos = d.ToString().IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        int exp;
                        if (indexPos > -1 && indexPos > 0 && int.TryParse(d.ToString().Substring(indexPos + 1), out exp))
                        {
                            //Prohibit Input too big or too small exponential number
                            if (exp < -300 || exp > 300)
                            {
                                return false;
                            }
                        }

                        //Prohibit Input double with too small exponential with an integral value
                        //eg, if value is "0.00001E0", should prohibit
                        //if value is "0E-10", should acceptable
                        indexPos = testString.IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        Double integral;

                        // A parsed zero with a nonzero mantissa means the value underflowed; for
                        // example "5e-400" parses to 0 while "5" is nonzero, so it is rejected.
                        if (d == 0 && Double.TryParse(testString.Substring(0, indexPos), out integral) && integral != 0)
                        {
                            return false;
                        }
                    }
                    else if (!Double.TryParse(testString, out d) && validDoubleRegex.IsMatch(testString)) //if the value is too big, the tryparse will be false, so should do regex again to distinguish the testString represents a number or not
                    {
                        //Prohibit Input too big or too small exponential number
                        int indexPos = testString.IndexOf("e", StringComparison.CurrentCultureIgnoreCase);
                        Int32 exp;
                        if (indexPos > -1 && Int32.TryParse(testString.Substring(indexPos + 1), out exp))
                        {
                            if (exp >= -300 && exp <= 300)
                            {
                                return true;
                            }
                        }
                        return false;
                    }
                }
            }
            return true;
        }

        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {
            CheckBox chk = sender as CheckBox;

            if (chk == null)
            {
                return;
            }

            // A field matches when its label contains the checkbox Tag text, and the first match
            // wins. This reads the cached field list directly, so SurfaceAreaFields must already
            // have been read.
            var field = _surfaceAreaFields.FirstOrDefault(item => item.Label.ToString().IndexOf(chk.Tag.ToString()) >= 0);

            if (field == null)
            {
                return;
            }

            // A null IsChecked counts as unchecked and collapses the column.
            field.Visibility = chk.IsChecked == true ? System.Windows.Visibility.Visible : System.Windows.Visibility.Collapsed;
        }

        private IEnumerable<Field> _surfaceAreaFields;
        public IEnumerable<Field> SurfaceAreaFields
        {
            get
            {
                if (_surfaceAreaFields == null)
                {
                    // Takes the fields of the first layout, skipping the first two and the last
                    // two columns. The result is a deferred query built once and kept; with fewer
                    // than four fields it is empty.
                    _surfaceAreaFields = this.surfaceAreaGrid.FieldLayouts[0].Fields.Skip<Field>(2).Take<Field>((this.surfaceAreaGrid.FieldLayouts[0].Fields).Count - 4);
                }
                return _surfaceAreaFields;
            }
        }

        /// <summary>
        /// Defaults to 0.8 and feeds the low-correction tooltip text.
        /// </summary>
        static readonly DependencyProperty SettleCorrectionFactorProperty = DependencyProperty.Register(
          "SettleCorrectionFactor", typeof(double), typeof(SurfaceAreaControl),
          new PropertyMetadata(0.8));
        public double SettleCorrectionFactor
        {
            get { return (double)GetValue(SettleCorrectionFactorProperty); }
            set { SetValue(SettleCorrectionFactorProperty, value); }
        }

        public ImageSource WarningICON
        {
            get
            {
                return UIResources.Warningicon.ToImageSource();
            }
        }

        public string LMTDCorrectionLowTip
        {
            get
            {
                // Formatted on each read, so the tip shows the current factor.
                return string.Format(CultureInfo.CurrentCulture, UIResources.ModifyExchanger_CorrectionFactorLowTip, SettleCorrectionFactor);
            }
        }

        public string MaxTemperatureTip
        {
            get
            {
                return UIResources.ModifyExchanger_MaxTemperatureTip;
            }
        }

        public string MinTemperatureHotTip
        {
            get
            {
                return UIResources.ModifyExchanger_MinTemperatureTipHot;
            }
        }

        public string MinTemperatureColdTip
        {
            get
            {
                return UIResources.ModifyExchanger_MinTemperatureTipCold;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        static readonly DependencyProperty CellUpdateDelegateProperty = DependencyProperty.Register(
         "CellValueUpdateAction", typeof(Action<object>), typeof(SurfaceAreaControl));
        public Action<object> CellValueUpdateAction
        {
            get { return GetValue(CellUpdateDelegateProperty) as Action<object>; }
            set { SetValue(CellUpdateDelegateProperty, value); }
        }
        /// <summary>
        /// Forwards a finished edit to CellValueUpdateAction unless the value is invalid or
        /// unchanged.
        /// </summary>
        private void surfaceAreaGrid_EditModeEnding(object sender, EditModeEndingEventArgs e)
        {
            var editor = e.Editor;

            if (editor == null)
            {
                return;
            }

            //保证输入的数据是合法的数据
            if (!editor.IsValueValid)
            {
                return;
            }

            //如果输入数据等于原始数据
            if (editor.OriginalValue != null && editor.Value != null)
            {
                // Only string values are compared; non-string values are forwarded even when they
                // are equal.
                if (editor.OriginalValue.GetType() == typeof(string) && editor.Value.GetType() == typeof(string))
                {
                    if (string.Equals(editor.OriginalValue.ToString(), editor.Value.ToString()))
                    {
                        return;
                    }
                }
            }

            if (CellValueUpdateAction != null)
            {
                // Invoke is synchronous, so the action finishes, called with true, before edit
                // mode ends.
                this.Dispatcher.Invoke(CellValueUpdateAction, true);
            }
        }

        private bool _displayAllHeatExchangers = false;
        private void ShowAllHeatExchanger_CheckBox_Clicked(object sender, RoutedEventArgs e)
        {
            var chkBox = sender as CheckBox;

            if (chkBox == null)
            {
                return;
            }

            // A null IsChecked turns the filter back on.
            _displayAllHeatExchangers = chkBox.IsChecked.HasValue ? chkBox.IsChecked.Value : false;
            // Reassigns the grid source so the DataSource getter runs again with the new flag.
            this.surfaceAreaGrid.DataSource = this.DataSource;
        }

        public bool ShowAllHeatExchange
        {
            get
            {
                return _displayAllHeatExchangers;
            }
            // Raises PropertyChanged only and does not refresh the grid; the checkbox handler does
            // that.
            set
            {
                _displayAllHeatExchangers = value;
                OnPropertyChanged("ShowAllHeatExchange");
            }
        }

        void IDisposable.Dispose()
        {
            // Looks up the resource named GridResource and disposes it only if it implements
            // IDisposable.
            IDisposable gridResource = this.TryFindResource("GridResource") as IDisposable;
            if (gridResource != null)
            {
                gridResource.Dispose();
            }
        }
	}
}
