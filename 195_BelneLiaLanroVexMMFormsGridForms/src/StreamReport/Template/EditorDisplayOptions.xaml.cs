/*
 * A user control that edits how the selected template property item is displayed: label, format,
 * units, trace and scale labels, normalization and ppm/ppb. Setting CurrentPropertyItem fires the
 * static callback, which forwards to OnCurrentPropertyItemChanged; that method loads the unit list
 * for the item's stream property through the parent editor's Unity container, shows the item's
 * saved units in the combo box, writes the combo's result back, and then refreshes which controls
 * are enabled. Initialize must supply the parent editor before a non-null item is assigned,
 * because the unit lookup reads _parentEditor. Format and unit edits are written straight into the
 * item through its string indexer, under the keys "Format" and "Units".
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    using BelneLia.LanroVex.MMForms.GridForms.Controls;
    using BelneLia.WpfControls.Engineering;

    using System;
    using System.Linq;
    using System.Windows;
    using System.Windows.Controls;

    public partial class EditorDisplayOptions : UserControl
    {
        /// <summary>
        /// The allowed character set takes digits, both signs, exponent letters and the culture's
        /// decimal symbol, so the separator follows the system settings when the mask is built.
        /// </summary>
        public static readonly string DoubleMask = "{char:16:-+0-9eE" + BelneLia.WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol() + "}";
        /// <summary>
        /// The same mask without '-' and '+', so neither a leading sign nor a signed exponent can
        /// be typed.
        /// </summary>
        public static readonly string PositiveDoubleMask = "{char:16:0-9eE" + BelneLia.WpfControls.Engineering.MaskingAndValidatingHelper.GetSystemDecimalSymbol() + "}";

        /// <summary>
        /// The change callback drives all reloading of this control, so assigning a new item is
        /// enough to refresh the units list and the enabled states.
        /// </summary>
        public static readonly DependencyProperty CurrentPropertyItemProperty =
          DependencyProperty.Register(
              "CurrentPropertyItem",
              typeof(TemplatePropertyItem),
              typeof(EditorDisplayOptions),
              new FrameworkPropertyMetadata(OnCurrentPropertyItemPropertyChanged));

        /// <summary>
        /// Defaults to false.
        /// </summary>
        public static readonly DependencyProperty HideStateConditionsProperty =
          DependencyProperty.Register(
              "HideStateConditions",
              typeof(bool),
              typeof(EditorDisplayOptions),
              new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Defaults to true.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
          DependencyProperty.Register(
              "IsEditable",
              typeof(bool),
              typeof(EditorDisplayOptions),
              new FrameworkPropertyMetadata(true));

        /// <summary>
        /// Set only by Initialize; its UnityContainer supplies the units provider.
        /// </summary>
        private TemplateEditor _parentEditor;

        public TemplatePropertyItem CurrentPropertyItem
        {
            get
            {
                return (TemplatePropertyItem)this.GetValue(CurrentPropertyItemProperty);
            }

            set
            {
                this.SetValue(CurrentPropertyItemProperty, value);
            }
        }

        public bool HideStateConditions
        {
            get
            {
                return (bool)this.GetValue(HideStateConditionsProperty);
            }

            set
            {
                this.SetValue(HideStateConditionsProperty, value);
            }
        }

        public bool IsEditable
        {
            get
            {
                return (bool)this.GetValue(IsEditableProperty);
            }

            set
            {
                this.SetValue(IsEditableProperty, value);
            }
        }

        public EditorDisplayOptions()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on every change, including a change to null, so the controls are always disabled
        /// when no item is selected.
        /// </summary>
        protected virtual void OnCurrentPropertyItemChanged(TemplatePropertyItem oldValue, TemplatePropertyItem newValue)
        {
            if (newValue != null)
            {
                var units = this._parentEditor
                    .UnityContainer
                    .GetAdbUnitsProvider()
                    .XGetPropertyUnitsList(newValue.StreamProperty);

                this.comboBoxUnits.ReInitialize(units, newValue["Units"], true);
                // Calls the selection handler by hand so the item's "Units" matches what the combo
                // shows after reinitialising: its Text if an entry is selected, otherwise null.
                this.comboBoxUnits_SelectionChanged(this.comboBoxUnits, null);
            }

            this.UpdateControlsStatus();
        }

        /// <summary>
        /// With no item, every editor is disabled. With an item, units need a non-empty list, and
        /// normalization and ppm/ppb follow the stream property's flags.
        /// </summary>
        private void UpdateControlsStatus()
        {
            this.panelOptions.IsEnabled = this.CurrentPropertyItem != null;
            if (this.CurrentPropertyItem == null)
            {
                this.textBoxLabel.IsEnabled = false;
                this.textBoxFormat.IsEnabled = false;
                this.buttonFormat.IsEnabled = false;
                this.comboBoxUnits.IsEnabled = false;

                this.textBoxTrace.IsEnabled = false;
                this.textBoxTraceLabel.IsEnabled = false;
                this.textBoxScale.IsEnabled = false;
                this.textBoxScaleLabel.IsEnabled = false;

                this.checkBoxNormolize.IsEnabled = false;
                this.textBoxPPM.IsEnabled = false;
                this.textBoxPPB.IsEnabled = false;
            }
            else
            {
                this.textBoxLabel.IsEnabled = true;
                this.textBoxFormat.IsEnabled = true;
                this.buttonFormat.IsEnabled = true;
                // An empty unit list leaves the combo disabled even though an item is selected.
                this.comboBoxUnits.IsEnabled = this.comboBoxUnits.Items != null && this.comboBoxUnits.Items.Cast<object>().Any();

                this.textBoxTrace.IsEnabled = true;
                this.textBoxTraceLabel.IsEnabled = true;
                this.textBoxScale.IsEnabled = true;
                this.textBoxScaleLabel.IsEnabled = true;

                this.checkBoxNormolize.IsEnabled = this.CurrentPropertyItem.StreamProperty.IsNormalizationAllowed;

                this.textBoxPPM.IsEnabled = this.CurrentPropertyItem.StreamProperty.IsPpmPpbAllowed;
                this.textBoxPPB.IsEnabled = this.CurrentPropertyItem.StreamProperty.IsPpmPpbAllowed;
            }
        }

        /// <summary>
        /// Throws on null, then applies the enabled states for whatever item is current.
        /// </summary>
        public void Initialize(TemplateEditor parentEditor)
        {
            if (parentEditor == null)
            {
                throw new ArgumentNullException("parentEditor");
            }

            this._parentEditor = parentEditor;
            this.UpdateControlsStatus();
        }

        /// <summary>
        /// Parses the stored format into a specification for the dialog, and writes its ToString
        /// back only when the user accepts.
        /// </summary>
        private void buttonFormat_Click(object sender, RoutedEventArgs e)
        {
            if (this.CurrentPropertyItem == null)
            {
                return;
            }

            var formatSpecification = FormatSpecification.Parse(this.CurrentPropertyItem["Format"]);
            var dialog = new ChangeFormatDialog() { FormatSpecification = formatSpecification, Owner = Window.GetWindow(this) };
            var result = dialog.ShowDialog();
            // ShowDialog returns a nullable bool; false or null (cancel or close) leaves "Format"
            // unchanged.
            if (result.HasValue && result.Value)
            {
                this.CurrentPropertyItem["Format"] = dialog.FormatSpecification.ToString();
                // Refreshes the text box from its binding so it shows the value just written into
                // the item.
                this.textBoxFormat.GetBindingExpression(TextBox.TextProperty).UpdateTarget();
            }
        }

        /// <summary>
        /// Does nothing without an item. With no selection it clears "Units" to null; otherwise it
        /// stores the combo's displayed text.
        /// </summary>
        private void comboBoxUnits_SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (this.CurrentPropertyItem == null)
            {
                return;
            }

            if (this.comboBoxUnits.SelectedItems.Count == 0)
            {
                this.CurrentPropertyItem["Units"] = null;
            }
            else
            {
                this.CurrentPropertyItem["Units"] = this.comboBoxUnits.Text;
            }
        }

        /// <summary>
        /// Turns the static dependency property callback into an instance call with typed old and
        /// new values.
        /// </summary>
        private static void OnCurrentPropertyItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as EditorDisplayOptions).OnCurrentPropertyItemChanged(e.OldValue as TemplatePropertyItem, e.NewValue as TemplatePropertyItem);
        }
    }
}
