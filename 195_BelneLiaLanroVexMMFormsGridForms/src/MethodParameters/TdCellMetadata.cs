using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// Models the metadata for a data cell in tabular data control (TdGrid).
    /// This is an extended object for DataCellInfo to show how it can be extended.
    /// </summary>
    /// <remarks>
    /// At this time, we need two things in the cell metadata: 
    /// 1. combo edit data;
    /// 2. column width;
    /// </remarks>
    public class TdCellMetadata : DependencyObject
    {
        #region properties
        /// <summary>
        /// This is the flag telling the combo edit can accept user input
        /// </summary>
        public bool IsComboEditable
        {
            get
            {
                return (bool)GetValue(IsComboEditableProperty);
            }

            set
            {
                SetValue(IsComboEditableProperty, value);
            }
        }

        public static readonly DependencyProperty IsComboEditableProperty =
            DependencyProperty.Register("IsComboEditable", typeof(bool), typeof(TdCellMetadata));

        /// <summary>
        /// This is the string array of item source to fill in the above combo edit.
        /// 
        /// This property is read-only. It is filled by EnsureBuiltUp.
        /// </summary>
        public IEnumerable<string> ItemsSource
        {
            get
            {
                return (IEnumerable<string>)GetValue(ItemsSourceProperty);
            }

            private set
            {
                SetValue(ItemsSourcePropertyKey, value);
            }
        }

        private static readonly DependencyPropertyKey ItemsSourcePropertyKey =
            DependencyProperty.RegisterReadOnly("ItemsSource", typeof(IEnumerable<string>), typeof(TdCellMetadata), new PropertyMetadata());

        /// <summary>
        /// System property to register ItemsSource as a dependency property
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = ItemsSourcePropertyKey.DependencyProperty;

        /// <summary>
        /// This is the prompt information which is combo item value with its description.
        /// 
        /// This property is read-only. It is filled by EnsureBuiltUp.
        /// </summary>
        public Dictionary<string, string> Prompts
        {
            get
            {
                return (Dictionary<string, string>)GetValue(PromptsProperty);
            }

            private set
            {
                SetValue(PromptsPropertyKey, value);
            }
        }

        private static readonly DependencyPropertyKey PromptsPropertyKey =
            DependencyProperty.RegisterReadOnly("Prompts", typeof(Dictionary<string, string>), typeof(TdCellMetadata), new PropertyMetadata());

        /// <summary>
        /// System property to register Prompts as a dependency property
        /// </summary>
        public static readonly DependencyProperty PromptsProperty = PromptsPropertyKey.DependencyProperty;

        /// <summary>
        /// Gets or sets the item selected in the combo edit.
        /// </summary>
        public string SelectedItem
        {
            get
            {
                return (string)GetValue(SelectedItemProperty);
            }
            set
            {
                SetValue(SelectedItemProperty, value);
            }
        }

        /// <summary>
        /// Gets a Boolean value indicating if the property SelectedItem was ever changed once the built-up is completed.
        /// </summary>
        public bool HasSelectedItemEverChanged
        {
            get;
            private set;
        }

        /// <summary>
        /// System property to register SelectedItem as a dependency property
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty =
        DependencyProperty.Register("SelectedItem", typeof(string), typeof(TdCellMetadata), new PropertyMetadata(new PropertyChangedCallback(OnSelectedItemPropertyChanged)));

        /// <summary>
        /// Gets the cell position information.
        /// </summary>
        public DataCellInfo CellInfo { get; private set; }

        /// <summary>
        /// Gets the live data underlying the cell.
        /// </summary>
        public IDataCell CellData { get; private set; }
        #endregion

        /// <summary>
        /// Instructs the meta data to build cell metadata information if appropriate.
        /// The built-up of the cell metadata will be done only once because the valid data content cannot be updated once
        /// user input is done.
        /// </summary>
        /// <remarks>
        /// Caution: The implementation of this method is not thread-safe. The assumption is that it is always called by 
        /// UI main thread.
        /// </remarks>
        public void EnsureBuiltUp()
        {
            // Once built, the call returns at once, so handlers attached to CellMetadataQueried
            // later are never asked again for this instance.
            if (_builtCompleted)
            {
                // the cell metadata can only be built once because the valid data ranges cannot be updated once input is done.  
                return;
            }

            // While this flag is set, SelectedItem changes made below do not raise ValueChanged,
            // so filling the initial value is not reported as a user edit.
            _isBuilding = true;

            try
            {
                // The handlers fill this object; with no handler attached, Values stays empty and
                // SelectedValue stays null, giving an empty list and no selection.
                var args = new CellMetadataQueriedEventArgs();
                OnCellMetadataQueried(args);

                // ItemsSource keeps every value in order, duplicates included, while Prompts below
                // keeps only the first description per value.
                ItemsSource = args.Values.Select(x => x.Value).ToList();
                if (args.SelectedValue != null)
                {
                    SelectedItem = args.SelectedValue.Value;
                }
                else
                {
                    // Set explicitly so a value assigned before the build is cleared when the
                    // query finds no current value.
                    SelectedItem = null;
                }

                var prompts = new Dictionary<string, string>();
                foreach (var item in args.Values)
                {
                    // Without this check Dictionary.Add would throw on a repeated value; the first
                    // description wins.
                    if (!prompts.ContainsKey(item.Value))
                    {
                        prompts.Add(item.Value, item.Description);
                    }
                }

                Prompts = prompts;
            }
            finally
            {
                // Both flags are set in finally, so even if a handler throws, the build is treated
                // as done and is never retried.
                _isBuilding = false;
                _builtCompleted = true;
            }
        }

        #region Custom events
        /// <summary>
        /// A CellMetadataQueried event will be fired by cell metadata object when it needs specific information for a given 
        /// react kin parameter cell, such as the allowed values in a combo edit.
        /// </summary>
        public event EventHandler<CellMetadataQueriedEventArgs> CellMetadataQueried;

        /// <summary>
        /// Fired when the value of the associated cell is changed to a new value.
        /// </summary>
        public event EventHandler<CellMetadataValueChangedEventArgs> ValueChanged;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="TdCellMetadata" /> class.
        /// It is suggested that only the React Kin parameter data control(TdGrid) should use this class to create 
        /// the data cell information object.
        /// </summary>
        /// <param name="cellInfo">The geographic position information regarding the underlying cell.</param>
        /// <param name="cellData">The underlying metadata for the cell.</param>
        public TdCellMetadata(DataCellInfo cellInfo, IDataCell cellData)
        {
            if (cellInfo.IsEmpty)
            {
                throw new ArgumentException("Parameter cell cannot be empty.");
            }

            if (cellData == null)
            {
                throw new ArgumentNullException("cellData");
            }

            CellInfo = cellInfo;
            CellData = cellData;
        }

        /// <summary>
        /// A ValueChanged event is fired when the SelectedItem property value changed
        /// </summary>
        /// <remarks>
        /// The check of built not-completed is to eliminate the value change event even when the meta data are updated.
        /// </remarks>
        private static void OnSelectedItemPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The callback is registered only for TdCellMetadata, so the cast is expected to
            // succeed.
            var cellMetadata = d as TdCellMetadata;

            // Changes before the first build or during it are ignored; only later edits mark the
            // cell as changed and raise ValueChanged.
            if (cellMetadata._builtCompleted && !cellMetadata._isBuilding)
            {
                var args = new CellMetadataValueChangedEventArgs((string)e.OldValue, (string)e.NewValue);
                // Set before the event is raised, so handlers already see the flag as true.
                cellMetadata.HasSelectedItemEverChanged = true;
                cellMetadata.OnValueChanged(args);
            }
        }

        /// <summary>
        /// Raises the <see cref="CellMetadataQueried"/> event.
        /// </summary>
        /// <param name="args">The cell metadata queried event information.</param>
        protected virtual void OnCellMetadataQueried(CellMetadataQueriedEventArgs args)
        {
            CellMetadataQueried?.Invoke(this, args);
        }

        /// <summary>
        /// Raises the <see cref="ValueChanged"/> event.
        /// </summary>
        /// <param name="args">The selected item changed event information.</param>
        protected virtual void OnValueChanged(CellMetadataValueChangedEventArgs args)
        {
            ValueChanged?.Invoke(this, args);
        }

        #region cell combo edit
        private bool _isBuilding;
        private bool _builtCompleted;
        /// <summary>
        /// Shared static templates built once at type load; every cell using them gets its own
        /// editor from the factory.
        /// </summary>
        public static readonly DataTemplate AesXamComboEditorTemplateForText = CreateAesComboTemplate(false);

        public static readonly DataTemplate AesXamComboEditorTemplateForNumber = CreateAesComboTemplate(true);
        #endregion

        #region private helpers
        /// <summary>
        /// Create an AES combo template for bound data being displayed, which 
        /// is the final data template to be applied to the combo edit in specific grid cell.
        /// </summary>
        /// <param name="isDoubleValueType">True to make the data to double, false as a string</param>
        private static DataTemplate CreateAesComboTemplate(bool isDoubleValueType)
        {
            // The factory describes the editor; one instance is created per cell that applies the
            // template.
            var aesXamComboEditor = new FrameworkElementFactory(typeof(AesXamComboEdit));

            // Ensure the editor is always in edit mode even if the enclosing tabular data display is not focused.
            aesXamComboEditor.SetValue(AesXamComboEdit.IsInEditModeProperty, true);
            aesXamComboEditor.SetValue(AesXamComboEdit.IsAlwaysInEditModeProperty, true);
            // The bound value is written back only when the editor loses focus, not on every
            // keystroke.
            aesXamComboEditor.SetValue(AesXamComboEdit.ValueUpdateTriggerProperty, UpdateSourceTrigger.LostFocus);
            aesXamComboEditor.SetValue(AesXamComboEdit.IsInScrollAreaProperty, true);
            aesXamComboEditor.SetValue(Control.FontWeightProperty, FontWeights.Bold);
            aesXamComboEditor.SetValue(Control.ForegroundProperty, Brushes.Blue);

            // Bind the ItemSource to the tag bound on the live cell.
            aesXamComboEditor.SetBinding(
                FrameworkElement.DataContextProperty,
                new Binding("Tag") { Mode = BindingMode.OneWay });
            aesXamComboEditor.SetBinding(
                AesXamComboEdit.ItemsSourceProperty,
                new Binding("ItemsSource") { Mode = BindingMode.OneWay });
            aesXamComboEditor.SetBinding(
                AesXamComboEdit.PromptsDictionaryProperty,
                new Binding("Prompts") { Mode = BindingMode.OneWay });

            // In numeric mode the string SelectedItem goes through a converter, and the editor
            // accepts typed input under a numeric mask, at most 20 characters.
            if (isDoubleValueType)
            {
                aesXamComboEditor.SetBinding(
                    AesXamComboEdit.ValueProperty,
                    new Binding("SelectedItem")
                    {
                        Mode = BindingMode.TwoWay,
                        Converter = new SelectedItemToValueConverter()
                    });
                aesXamComboEditor.SetValue(
                    AesXamComboEdit.DisplayValueToRenderTextConverterProperty,
                    new PairValueToDisplayTextConverter());

                aesXamComboEditor.SetValue(AesXamComboEdit.IsEditableProperty, true);
                aesXamComboEditor.SetValue(AesXamComboEdit.MaskProperty, AesMaskOption.InputWithNumericMask);
                aesXamComboEditor.SetValue(AesXamComboEdit.MaxLengthProperty, 20);
            }
            else
            {
                // Bind the selected value(text) to the combo edit.
                aesXamComboEditor.SetBinding(
                    AesXamComboEdit.ValueProperty,
                    new Binding("SelectedItem") { Mode = BindingMode.TwoWay });
            }

            // The editor factory is the whole visual tree of the template.
            return new DataTemplate { VisualTree = aesXamComboEditor };
        }

        #endregion
    }
}
