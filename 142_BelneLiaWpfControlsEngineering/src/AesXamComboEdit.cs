using System; using System.Collections.Generic; using System.Linq; using System.Text; using System.Windows; using System.Windows.Controls; using System.Windows.Data; using System.Windows.Media; using System.Windows.Media.Animation; using System.Windows.Input; using System.Collections; using System.Windows.Threading; using Infragistics.Windows.Editors; using Infragistics.Windows.Controls; using Infragistics.Windows; using System.Windows.Interop; using Infragistics.Windows.Editors.Events; using System.ComponentModel; using BelneLia.WpfControls.Engineering.Internal; using BelneLia.WpfControls.Engineering.Properties; using System.Collections.ObjectModel;
namespace BelneLia.WpfControls.Engineering {
    /// <summary>
    /// A dropdown editor that is also an auto-bind target, a prompt source and a drag data
    /// provider; most behaviour hangs off overridden base-editor hooks rather than public methods.
    /// </summary>
    public class AesXamComboEdit : XamComboEditor, IAutoBindControl, IPromptControl, IDraggingDataProvider
    {
        public static readonly DependencyProperty VisualContentTemplateProperty;
        /// <summary>
        /// The inner text box found on the last read of VisiableTextBox, kept so that its handlers
        /// can be detached before the next lookup replaces it.
        /// </summary>
        TextBox editTextBox;

        public AesXamComboEdit()
        {
            // Instance field initializers run before this body, so the three clipboard binding
            // objects already exist here. The two case bindings have no Source and so resolve
            // against DataContext, while the moniker bindings resolve against the control itself.
            SetBinding(DataForClipboard.CaseFullFilePathProperty, _clipboardCaseFullFilePathBinding);
            SetBinding(DataForClipboard.ApplicationNameProperty, _clipboardApplicationNameBinding);
            SetBinding(DataForClipboard.CxsItemMonikerProperty, _clipboardItemMonikerBinding);

            // The helper is created after the clipboard bindings and before any extra item is
            // added; OnPropertyChanged and ShouldSerializeProperty both call into it, so it must
            // exist before any property change is routed.
            _autoBindControlHelper = new AutoBindControlHelper(this);
            // IsMMEnabled and IsEnabled each receive their own instance of the same multibinding,
            // so both follow the same converter result from Variable and the control's own state.
            _autoBindControlHelper.ExtraAutoBindingItems.Add(
                new ExtraAutoBindingItem(IsMMEnabledProperty, VariableProperty, CreateIsMMEnabledBinding()));
            _autoBindControlHelper.ExtraAutoBindingItems.Add(
                new ExtraAutoBindingItem(UIElement.IsEnabledProperty, VariableProperty, CreateIsMMEnabledBinding()));
            _autoBindControlHelper.ExtraAutoBindingItems.Add(
                new ExtraAutoBindingItem(PromptProperty, VariableProperty, Helpers.CreatePromptBindingForXamCombo(this)));
            _autoBindControlHelper.ExtraAutoBindingItems.Add(
                new ExtraAutoBindingItem(ValueEditor.FormatProperty, VariableProperty, CreateFormatBinding()));
            
            // Starts RenderText tracking DisplayValue right away; OnRenderTextPropertyChanged
            // rebuilds this binding on each later RenderText change.
            UpdateRenderTextBinding();
        }

        /// <summary>
        /// Returns null outside edit mode. In edit mode every read searches the visual tree again,
        /// and that lookup also re-attaches the decimal-rewriting handlers, so a read is not free
        /// of side effects.
        /// </summary>
        public TextBox VisiableTextBox
        {
            get
            {
                if (IsInEditMode)
                {
                    if (editTextBox != null)
                    {
                        // Detaching from the previous box first means repeated reads never stack
                        // duplicate handlers on the same box.
                        editTextBox.TextChanged -= editTextBox_TextChanged;
                        editTextBox.Loaded -= editTextBox_Loaded;
                    }
                    // The first TextBox among the control's descendants is taken to be the edit
                    // box.
                    editTextBox = Infragistics.Windows.Utilities.GetDescendantFromType(this, typeof(TextBox), true) as TextBox;
                    if (editTextBox != null && this.IsEditable)
                    {
                         // Only the two decimal masks of an editable combo get live rewriting of
                         // "." into the system decimal symbol; other masks get the box back with
                         // no handlers attached.
                         if (Mask == AesMaskOption.Double || Mask == AesMaskOption.Percentage)
                        {
                            editTextBox.TextChanged += editTextBox_TextChanged;
                            // A box that is not loaded yet gets one extra rewrite on Loaded, which
                            // covers text placed in it before it was shown.
                            if (!editTextBox.IsLoaded)
                            {
                                editTextBox.Loaded += editTextBox_Loaded;
                            }
                        }
                    }
                    return editTextBox;
                }
                return null;
            }
        }

        /// <summary>
        /// Runs the decimal rewrite once the edit box is loaded.
        /// </summary>
        void editTextBox_Loaded(object sender, RoutedEventArgs e)
        {
            UpdateRenderText();
        }

        /// <summary>
        /// Runs the decimal rewrite after each text change in the edit box.
        /// </summary>
        void editTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            UpdateRenderText();
        }

        /// <summary>
        /// Replaces every "." in the edit box with the system decimal symbol and puts the caret
        /// back near where it was. For example, with "," as the symbol and the caret at 3, the text
        /// "1.5" becomes "1,5" with the caret still at 3.
        /// </summary>
        void UpdateRenderText()
        {
            // A missing or hidden box is left alone, so nothing is rewritten while the editor
            // shows its display element instead.
            if (editTextBox == null || editTextBox.Visibility != Visibility.Visible)
            {
                return;
            }
            var oldCaretIndex = editTextBox.CaretIndex;
            var result = editTextBox.Text == null ? null : editTextBox.Text.Clone().ToString();
            if (result == null)
            {
                // Null text is treated as empty, so Replace and the caret clamp below always have
                // a string to work on.
                result = string.Empty;
            }
            editTextBox.Text = result.Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol());
            // The caret index is clamped to the length of the text before replacement, so Select
            // is never given a start beyond the end; for example, caret 7 on the 3-character text
            // "1.5" moves to 3.
            editTextBox.Select(oldCaretIndex > result.Length ? result.Length : oldCaretIndex, 0);

        }
        

        #region Dependency Properties
        public static readonly DependencyProperty AutoBindProperty;
        public static readonly DependencyProperty VariablePathProperty;
        public static readonly DependencyProperty VariableProperty;
        public static readonly DependencyProperty VariableDataMemberProperty;
        public static readonly DependencyProperty PromptProperty;
        public static readonly DependencyProperty PromptsDictionaryProperty;
        public static readonly DependencyProperty ShouldBindIsEnabledToIsReadOnlyProperty;
        public static readonly DependencyProperty MaxLengthProperty;
        public static readonly DependencyProperty DisplayedCaseProperty;
        public static readonly DependencyProperty MaskProperty;
        public static readonly DependencyProperty DisplayAsTextBoxProperty;
        public static readonly DependencyProperty IsInScrollAreaProperty;
        public static readonly DependencyProperty RenderTextProperty;
        public static readonly DependencyProperty DisplayValueToRenderTextConverterProperty;
        public static readonly DependencyProperty UpdateSourceWhenValueChangedProperty;
        public static readonly DependencyProperty IsMMEnabledProperty;
        public static readonly DependencyProperty ValueUpdateTriggerProperty;
        /// <summary>
        /// Bubbling event that OnPreviewKeyDown raises when F4 is pressed, in place of letting F4
        /// pass on to the editor.
        /// </summary>
        public static readonly RoutedEvent F4KeyDownEvent;

        public DataTemplate VisualContentTemplate
        {
            get { return (DataTemplate)GetValue(VisualContentTemplateProperty); }
            set { SetValue(VisualContentTemplateProperty, value); }
        }
        /// <summary>
        /// Defaults to true; the helper reads it through the explicit IAutoBindControl.AutoBind
        /// member.
        /// </summary>
        public bool AutoBind
        {
            get { return (bool)GetValue(AutoBindProperty); }
            set { SetValue(AutoBindProperty, value); }
        }

        /// <summary>
        /// Source of Variable through the single item added in
        /// GenerateVariablePathToVariableBindingItems.
        /// </summary>
        [Localizability(LocalizationCategory.NeverLocalize)]
        public string VariablePath
        {
            get { return (string)GetValue(VariablePathProperty); }
            set { SetValue(VariablePathProperty, value); }
        }

        /// <summary>
        /// Root object that every auto-binding and the IsMMEnabled, format and clipboard moniker
        /// bindings read from.
        /// </summary>
        public object Variable
        {
            get { return GetValue(VariableProperty); }
            set { SetValue(VariableProperty, value); }
        }

        /// <summary>
        /// Defaults to "SelectedItem", which selects the Items/SelectedItem binding pair; any other
        /// value names a member M, bound to Value, and M + "Options", bound to ItemsSource.
        /// </summary>
        public string VariableDataMember
        {
            get { return (string)GetValue(VariableDataMemberProperty); }
            set { SetValue(VariableDataMemberProperty, value); }
        }

        public string Prompt
        {
            get { return (string)GetValue(PromptProperty); }
            set { SetValue(PromptProperty, value); }
        }

        /// <summary>
        /// Max length of the string, mainly used for general text. 
        /// For the ID, value, Name, the MaxLength has been fixed, no need to set it again.
        /// </summary>
        public int MaxLength
        {
            // Zero means no length has been chosen; UpdateMaxLength swaps in a default for the
            // mask, and the change callback copies the value into ValueConstraint for editable
            // combos.
            get { return (int)GetValue(MaxLengthProperty); }
            set { SetValue(MaxLengthProperty, value); }
        }

        public AesDisplayedCase DisplayedCase
        {
            get { return (AesDisplayedCase)GetValue(DisplayedCaseProperty); }
            set { SetValue(DisplayedCaseProperty, value); }
        }

        /// <summary>
        /// Changing it reruns UpdateMaxLength through OnPropertyChanged and, for the decimal masks,
        /// may swap the drop-down style through OnMaskChanged.
        /// </summary>
        public AesMaskOption Mask
        {
            get { return (AesMaskOption)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }

        public bool DisplayAsTextBox
        {
            get { return (bool)GetValue(DisplayAsTextBoxProperty); }
            set { SetValue(DisplayAsTextBoxProperty, value); }
        }

        public bool IsInScrollArea
        {
            get { return (bool)GetValue(IsInScrollAreaProperty); }
            set { SetValue(IsInScrollAreaProperty, value); }
        }

        /// <summary>
        /// Defaults to true and is auto-bound from the multibinding made by
        /// CreateIsMMEnabledBinding.
        /// </summary>
        public bool IsMMEnabled
        {
            get { return (bool)GetValue(IsMMEnabledProperty); }
            set { SetValue(IsMMEnabledProperty, value); }
        }

        /// <summary>
        /// Defaults to true; it is fed as one input to the IsMMEnabled multibinding.
        /// </summary>
        public bool ShouldBindIsEnabledToIsReadOnly
        {
            get { return (bool)GetValue(ShouldBindIsEnabledToIsReadOnlyProperty); }
            set { SetValue(ShouldBindIsEnabledToIsReadOnlyProperty, value); }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Dictionary<string, string> PromptsDictionary
        {
            // Maps item text to prompt text. Keys are matched against item content
            // case-insensitively, and auto-binding fills it from Variable.OptionPrompts.
            get { return (Dictionary<string, string>)GetValue(PromptsDictionaryProperty); }
            set { SetValue(PromptsDictionaryProperty, value); }
        }

        /// <summary>
        /// Set through the DisplayValue binding built in UpdateRenderTextBinding; the setter is
        /// protected, so outside code can only read it.
        /// </summary>
        public string RenderText
        {
            get { return (string)GetValue(RenderTextProperty); }
            protected set { SetValue(RenderTextProperty, value); }
        }

        public IValueConverter DisplayValueToRenderTextConverter
        {
            get { return (IValueConverter)GetValue(DisplayValueToRenderTextConverterProperty); }
            set { SetValue(DisplayValueToRenderTextConverterProperty, value); }
        }

        /// <summary>
        /// When true, OnValueChanged pushes Value to its binding source at once and skips the
        /// per-value prompt lookup; the display resync that follows still runs.
        /// </summary>
        public bool UpdateSourceWhenValueChanged
        {
            get { return (bool)GetValue(UpdateSourceWhenValueChangedProperty); }
            set { SetValue(UpdateSourceWhenValueChangedProperty, value); }
        }

        /// <summary>
        /// Copied as the Trigger of the Value auto-binding, and listed in
        /// GetPropertiesToUpdateAutoBindings so that a change to it is reported to the helper.
        /// </summary>
        public UpdateSourceTrigger ValueUpdateTrigger
        {
            get { return (UpdateSourceTrigger)GetValue(ValueUpdateTriggerProperty); }
            set { SetValue(ValueUpdateTriggerProperty, value); }
        }

        #endregion //Dependency Properties
        /// <summary>
        /// Registers every dependency property and the F4 event, sets the type-wide defaults and
        /// attaches the clipboard commands once for the whole class.
        /// </summary>
        static AesXamComboEdit()
        {
            VisualContentTemplateProperty = DependencyProperty.Register("VisualContentTemplate", typeof(DataTemplate), typeof(AesXamComboEdit));

            AutoBindProperty = DependencyProperty.Register("AutoBind",
                typeof(bool), typeof(AesXamComboEdit), new FrameworkPropertyMetadata(true));

            VariablePathProperty = DependencyProperty.Register("VariablePath",
                typeof(string), typeof(AesXamComboEdit));

            VariableProperty = DependencyProperty.Register("Variable",
                typeof(object), typeof(AesXamComboEdit));

            // The default "SelectedItem" is what GenerateVariableToValueBindingItems tests for to
            // choose its binding layout.
            VariableDataMemberProperty = DependencyProperty.Register("VariableDataMember",
                typeof(string), typeof(AesXamComboEdit), new FrameworkPropertyMetadata("SelectedItem"));

            PromptProperty = DependencyProperty.Register("Prompt",
                typeof(string), typeof(AesXamComboEdit));

            PromptsDictionaryProperty = DependencyProperty.Register("PromptsDictionary",
                typeof(Dictionary<string, string>), typeof(AesXamComboEdit));

            ShouldBindIsEnabledToIsReadOnlyProperty = DependencyProperty.Register("ShouldBindIsEnabledToIsReadOnly",
                typeof(bool), typeof(AesXamComboEdit), new FrameworkPropertyMetadata(true));
            // Default 0; OnMaxLengthPropertyChanged forwards each change to the virtual
            // OnMaxLengthChanged.
            MaxLengthProperty = DependencyProperty.Register("MaxLength", typeof(int), typeof(AesXamComboEdit), new FrameworkPropertyMetadata(0, OnMaxLengthPropertyChanged));
            DisplayedCaseProperty = DependencyProperty.Register("DisplayedCase", typeof(AesDisplayedCase), typeof(AesXamComboEdit), new FrameworkPropertyMetadata(AesDisplayedCase.None));

            MaskProperty = DependencyProperty.Register("Mask", typeof(AesMaskOption), typeof(AesXamComboEdit),
                new FrameworkPropertyMetadata(AesMaskOption.None, OnMaskChanged));
            DisplayAsTextBoxProperty = DependencyProperty.Register("DisplayAsTextBox", typeof(bool), typeof(AesXamComboEdit));
            IsInScrollAreaProperty = DependencyProperty.Register("IsInScrollArea", typeof(bool), typeof(AesXamComboEdit), new UIPropertyMetadata(false));
            // The callback rebinds RenderText; see UpdateRenderTextBinding.
            RenderTextProperty = DependencyProperty.Register("RenderText", typeof(string), typeof(AesXamComboEdit),
                new FrameworkPropertyMetadata(OnRenderTextPropertyChanged));
            DisplayValueToRenderTextConverterProperty = DependencyProperty.Register("DisplayValueToRenderTextConverter",
                typeof(IValueConverter), typeof(AesXamComboEdit));
            UpdateSourceWhenValueChangedProperty = DependencyProperty.Register("UpdateSourceWhenValueChanged",
                typeof(bool), typeof(AesXamComboEdit), new UIPropertyMetadata(false));
            // Defaults to true, so the control counts as enabled until the converter says
            // otherwise.
            IsMMEnabledProperty = DependencyProperty.Register("IsMMEnabled", typeof(bool), typeof(AesXamComboEdit), new FrameworkPropertyMetadata(true));

            // Defaults to PropertyChanged, so the Value auto-binding pushes on every change unless
            // this is set otherwise.
            ValueUpdateTriggerProperty = DependencyProperty.Register("ValueUpdateTrigger", typeof(UpdateSourceTrigger), typeof(AesXamComboEdit),
                new FrameworkPropertyMetadata(UpdateSourceTrigger.PropertyChanged));

            // Registered with the name "F4KeyDownEvent" and EventHandler as its handler type; it
            // bubbles from the control.
            F4KeyDownEvent =
               EventManager.RegisterRoutedEvent("F4KeyDownEvent", RoutingStrategy.Bubble, typeof(EventHandler),
                                                typeof(AesXamComboEdit));

            // Nullable, so both null, the default, and false allow Delete; only true makes
            // Delete_CanExecute refuse.
            DisallowClearProperty = DependencyProperty.Register("DisallowClear", typeof(bool?), typeof(AesXamComboEdit),
                new UIPropertyMetadata((PropertyChangedCallback)null));
            TooltipTemplateProperty = DependencyProperty.Register("TooltipTemplate", typeof(DataTemplate), typeof(AesXamComboEdit));
            ItemTooltipTemplateProperty = DependencyProperty.Register("ItemTooltipTemplate", typeof(DataTemplate), typeof(AesXamComboEdit));

            // Points the default style lookup at this type, so the control uses its own theme
            // style instead of the base editor's.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(AesXamComboEdit),
                new FrameworkPropertyMetadata(typeof(AesXamComboEdit)));
            
            // The drop-down button is shown in every state, and the popup cannot be resized.
            XamComboEditor.DropDownButtonDisplayModeProperty.OverrideMetadata(typeof(AesXamComboEdit), new FrameworkPropertyMetadata(DropDownButtonDisplayMode.Always));
            XamComboEditor.DropDownResizeModeProperty.OverrideMetadata(typeof(AesXamComboEdit), new FrameworkPropertyMetadata(PopupResizeMode.None));

            #region Command bindings
            // Class-level bindings route Delete, Paste and Copy for every instance to the static
            // handlers below, before any instance-level binding is looked at.
            CommandManager.RegisterClassCommandBinding(typeof(AesXamComboEdit), new CommandBinding(ApplicationCommands.Delete, Delete_Executed, Delete_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(AesXamComboEdit), new CommandBinding(ApplicationCommands.Paste, Paste_Executed, Paste_CanExecute));
            CommandManager.RegisterClassCommandBinding(typeof(AesXamComboEdit), new CommandBinding(ApplicationCommands.Copy, Copy_Executed, Copy_CanExecute));            
            #endregion
        }        

        /// <summary>
        /// Text prepared by CanPaste and consumed by OnPaste; it keeps its last value between
        /// calls.
        /// </summary>
        string stringToPaste = string.Empty;

        public static readonly DependencyProperty DisallowClearProperty;
        /// <summary>
        /// Null or false lets Delete clear the value; true blocks it.
        /// </summary>
        public bool? DisallowClear
        {
            get { return (bool?)GetValue(DisallowClearProperty); }
            set { SetValue(DisallowClearProperty, value); }
        }

        public static readonly DependencyProperty TooltipTemplateProperty;
        public DataTemplate TooltipTemplate
        {
            get { return (DataTemplate)GetValue(TooltipTemplateProperty); }
            set { SetValue(TooltipTemplateProperty, value); }
        }

        public static readonly DependencyProperty ItemTooltipTemplateProperty;
        public DataTemplate ItemTooltipTemplate
        {
            get { return (DataTemplate)GetValue(ItemTooltipTemplateProperty); }
            set { SetValue(ItemTooltipTemplateProperty, value); }
        }

        #region Draggging
        /// <summary>
        /// The three drag values read the attached DataForClipboard properties that the constructor
        /// binds, so they follow the DataContext case and the Variable moniker.
        /// </summary>
        string IDraggingDataProvider.CaseFullFilePath
        {
            get { return DataForClipboard.GetCaseFullFilePath(this); }
        }

        string IDraggingDataProvider.ApplicationName
        {
            get { return DataForClipboard.GetApplicationName(this); }
        }

        string IDraggingDataProvider.CxsMoniker
        {
            get { return DataForClipboard.GetCxsItemMoniker(this); }
        }

        /// <summary>
        /// One-way and null on failure, so a DataContext without a resolved provider or case yields
        /// null instead of a binding error value.
        /// </summary>
        private readonly Binding _clipboardCaseFullFilePathBinding = new Binding("ResolvedCxsProvider.Case.CaseFullFilePath")
        {
            Mode = BindingMode.OneWay,
            FallbackValue = null
        };

        private readonly Binding _clipboardApplicationNameBinding = new Binding("ResolvedCxsProvider.Case.ApplicationName")
        {
            Mode = BindingMode.OneWay,
            FallbackValue = null
        };

        /// <summary>
        /// PriorityBinding uses the first of its bindings that yields a value: the moniker on
        /// Variable itself, otherwise the moniker on Variable.Variable, for when the bound object
        /// wraps another variable.
        /// </summary>
        private readonly PriorityBinding _clipboardItemMonikerBinding = new PriorityBinding()
        {
            Bindings =
                {
                    new Binding("Variable.CxsItemMoniker")
                    {
                        RelativeSource = RelativeSource.Self,
                        Mode = BindingMode.OneWay
                    },
                    new Binding("Variable.Variable.CxsItemMoniker")
                    {
                        RelativeSource = RelativeSource.Self,
                        Mode = BindingMode.OneWay
                    },
                }
        };
        #endregion

        /// <summary>
        /// Combines the Variable's IsEnabled and IsReadOnly with ShouldBindIsEnabledToIsReadOnly,
        /// ItemsSource and IsEditable into one enable flag. A new instance is built on each call,
        /// and it is virtual, so a derived class may return a different binding.
        /// </summary>
        protected virtual BindingBase CreateIsMMEnabledBinding()
        {
            return new MultiBinding()
            {
                Bindings =
                    {
                        new Binding("Variable.IsEnabled")
                            {
                                Source = this
                            },
                        new Binding("Variable.IsReadOnly")
                        {
                            Source = this
                        },
                        new Binding(ShouldBindIsEnabledToIsReadOnlyProperty.Name)
                            {
                                Source = this
                            },
                        new Binding(ItemsSourceProperty.Name) { Source = this },
                        new Binding("IsEditable") { Source = this },
                    },
                Converter = new AesComboEditIsMMEnabledConverter(),
                Mode = BindingMode.OneWay
            };
        }

        /// <summary>
        /// Turns the Variable's ValueType and Dimension plus this control's Mask into a format
        /// through AesControlFormatConverter; a failing path yields a null format.
        /// </summary>
        protected virtual BindingBase CreateFormatBinding()
        {
            return new MultiBinding()
            {
                Bindings =
                    {
                        new Binding("Variable.ValueType")
                            {
                                Source = this
                            },
                        new Binding("Variable.Dimension")
                            {
                                Source = this
                            },
                        new Binding("Mask")
                            {
                                Source = this
                            }
                    },
                Converter = new AesControlFormatConverter(),
                Mode = BindingMode.OneWay,
                FallbackValue = null
            };
        }

        /// <summary>
        /// Owns the auto-binding state; it is created once in the constructor and never replaced.
        /// </summary>
        private readonly AutoBindControlHelper _autoBindControlHelper;

        /// <summary>
        /// Normalizes incoming values before the auto-bind helper and the base class see them. Any
        /// exception here is traced and skips the later normalization steps, but
        /// base.OnPropertyChanged still runs.
        /// </summary>
        protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
            // Modify the e.NewValue to valid value before AutoBing works properly.
            try
            {
                // Value changes are normalized only when a non-null value arrives; a null value
                // passes through untouched.
                if (e.Property == ValueProperty && e.NewValue != null)
                {
                    // A double arriving while the value type is still string and no Variable is
                    // bound switches the editor to a double value type with the converter's
                    // default format.
                    if (e.NewValue.GetType() == typeof(double) && ValueType == typeof(string) && Variable == null)
                    {
                        ValueType = typeof(double);
                        Format = AesControlFormatConverter.DefaultFormat;
                    }
                    
                    if (e.NewValue.GetType() == typeof(string))
                    {
                        if (Mask == AesMaskOption.Double || Mask == AesMaskOption.Percentage)
                        {
                            var systemDecimalSymbol = MaskingAndValidatingHelper.GetSystemDecimalSymbol();
                            // For example, with "," as the decimal symbol, a string "11,1" is
                            // passed on as "11.1". Only the arguments handed to the helper and the
                            // base class are rewritten here; Value itself is not set again.
                            if (systemDecimalSymbol != "." && e.NewValue.ToString().Contains(systemDecimalSymbol))
                            {
                                // For example: in French where decimal symbol is "," , 
                                // if user try to copy and paste a double value "11.1" ,it will work when treatment as edit.
                                // But this issue happens when copy and paste to share viewer, the Value was initliazed not as expect.
                                // So treat decimal here and make sure there's no wrapped value saed in it.
                                e = new DependencyPropertyChangedEventArgs(ValueProperty, e.OldValue,
                                    e.NewValue.ToString().Replace(systemDecimalSymbol, ".")); 
                            }
                        }
                    }
                }
                else if (e.Property == ValueEditor.ValueTypeProperty && e.NewValue!=null && e.NewValue is Type)
                {
                    // An unset mask is inferred from the new value type: double gives Double and
                    // int gives Integer, while a mask that is already set is left alone.
                    if (Mask == AesMaskOption.None)
                    {
                        if ((Type)e.NewValue == typeof(double))
                        {
                            Mask = AesMaskOption.Double;
                        }
                        else if ((Type)e.NewValue == typeof(int))
                        {
                            Mask = AesMaskOption.Integer;
                        }
                    }
                }
                // The helper receives the possibly rewritten arguments, so any auto-binding
                // reaction sees "." decimals.
                _autoBindControlHelper.OnPropertyChanged(e);

                // UpdateMaxLength may itself set MaxLength, which re-enters this method; that
                // nested pass finds the value already within range and sets nothing. For example,
                // Mask Double with MaxLength 0 sets 16, the nested pass sees 16 and stops.
                if (e.Property == MaskProperty || e.Property == MaxLengthProperty 
                    || e.Property == ValueEditor.ValueTypeProperty || e.Property == IsEnabledProperty
                    || e.Property == ValueEditor.IsReadOnlyProperty)
                {
                    UpdateMaxLength();
                }
            }
            catch (Exception ex)
            {
                // An exception is only traced; the remaining normalization is skipped and the base
                // handling below still runs.
                System.Diagnostics.Trace.WriteLine(ex);
            }
            // Always reached, so the base editor sees every property change, rewritten or not.
            base.OnPropertyChanged(e);
        }

        /// <summary>
        /// Properties currently set by auto-binding are left out of serialization, so only values
        /// set by hand are written out.
        /// </summary>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            if (_autoBindControlHelper.IsInAutoBinding(dp))
            {
                return false;
            }
            return base.ShouldSerializeProperty(dp);
        }

        /// <summary>
        /// When focus moves onto a drop-down item that has a non-empty entry in PromptsDictionary,
        /// that entry is raised as the prompt; otherwise the control's own Prompt is raised, unless
        /// the drop-down is open with prompts available.
        /// </summary>
        protected override void OnPreviewGotKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            base.OnPreviewGotKeyboardFocus(e);

            if (PromptsDictionary != null && PromptsDictionary.Count > 0)
            {
                // Only focus landing on a ComboBoxItem with content is looked up; focus on the
                // text box or the editor itself skips this block.
                var item = e.OriginalSource as ComboBoxItem;
                if ( item != null && item.Content != null)
                {
                    var itemContent = item.Content.ToString();
                    // Matching is case-insensitive, so an item "a" finds the key "A". If two keys
                    // differ only by case, the one met first while enumerating the dictionary
                    // wins.
                    if (PromptsDictionary.Count(p => p.Key.Equals(itemContent, StringComparison.OrdinalIgnoreCase)) > 0)
                    {
                        var prompt = PromptsDictionary.FirstOrDefault(p => p.Key.Equals(itemContent, StringComparison.OrdinalIgnoreCase)).Value;
                        if (!string.IsNullOrEmpty(prompt))
                        {
                            // The control's own prompt is saved only once, before the first item
                            // prompt replaces it, so OnPreviewLostKeyboardFocus can raise it
                            // again.
                            if (_OriginalPrompt == null)
                            {
                                _OriginalPrompt = this.Prompt;
                            }
                            OnPromptDisplayed(prompt);
                            return;
                        }
                    }
                }
            }

            // With the list open and prompts present, the control prompt is held back so that it
            // does not overwrite item prompts while the user moves through the list.
            if (!IsDropDownOpen || PromptsDictionary==null || PromptsDictionary.Count==0)
            {
                OnPromptDisplayed(Prompt);
            }
        }

        /// <summary>
        /// Public way for outside code to raise the control's current Prompt.
        /// </summary>
        public void RaisePromptDisplayed()
        {
            OnPromptDisplayed(Prompt);
        }

        /// <summary>
        /// Raises AesControlBase.PromptDisplayedEvent from this control with the prompt text as its
        /// payload; a null prompt is still raised.
        /// </summary>
        protected virtual void OnPromptDisplayed(string prompt)
        {
            RoutedEventArgs<string> args = new RoutedEventArgs<string>(prompt, AesControlBase.PromptDisplayedEvent, this);
            RaiseEvent(args);
        }

        /// <summary>
        /// Only editable combos take a length limit, through the editor's ValueConstraint, which is
        /// created the first time it is needed.
        /// </summary>
        protected virtual void OnMaxLengthChanged(int oldLength, int newLength)
        {
            if (IsEditable)
            {
                if (ValueConstraint == null)
                {
                    ValueConstraint = new ValueConstraint();
                }

                ValueConstraint.MaxLength = newLength;
            }
        }

        /// <summary>
        /// Static property callback that casts the sender and forwards the old and new length to
        /// the instance method.
        /// </summary>
        private static void OnMaxLengthPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AesXamComboEdit)
                .OnMaxLengthChanged((int)e.OldValue, (int)e.NewValue);
        }

        /// <summary>
        /// Each RenderText change rebuilds the RenderText binding, which then picks up the current
        /// DisplayValueToRenderTextConverter.
        /// </summary>
        private static void OnRenderTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AesXamComboEdit).UpdateRenderTextBinding();
        }

        /// <summary>
        /// Binds RenderText one-way to this control's DisplayValue through
        /// DisplayValueToRenderTextConverter; a null converter passes the display value through
        /// unchanged.
        /// </summary>
        void UpdateRenderTextBinding()
        {
            SetBinding(RenderTextProperty, new Binding()
            {
                Source = this,
                Path = new PropertyPath(DisplayValueProperty),
                Converter = DisplayValueToRenderTextConverter,
                Mode = BindingMode.OneWay,
            });
        }

        /// <summary>
        /// Static callback; the boxed new mask is unboxed as nullable so that a non-mask value
        /// gives null instead of throwing.
        /// </summary>
        static void OnMaskChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as AesXamComboEdit).OnMaskChanged(e.NewValue as AesMaskOption?);
        }

        /// <summary>
        /// Decimal masks under a system decimal symbol other than "." need the localized item
        /// template; under "." nothing changes.
        /// </summary>
        private void OnMaskChanged(AesMaskOption? newMask)
        {
            if (newMask.HasValue && (newMask == AesMaskOption.Double || newMask == AesMaskOption.Percentage))
            {
                if (MaskingAndValidatingHelper.GetSystemDecimalSymbol() != ".")
                {
                    UpdateComboBoxStyle();
                }
            }
        }

        /// <summary>
        /// The DataContext text of the last drop-down item that got focus; cleared when the
        /// drop-down closes.
        /// </summary>
        public string HighlightedItem { get;private set; }

        /// <summary>
        /// Runs the same style swap as OnMaskChanged, because a mask set before the template was
        /// applied may have found no ComboBoxStyle to change.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (Mask == AesMaskOption.Double || Mask == AesMaskOption.Percentage)
            {
                if (MaskingAndValidatingHelper.GetSystemDecimalSymbol() != ".")
                {
                    UpdateComboBoxStyle();
                }
            }

            if (ComboBox != null && IsEditable)
            {
                // Editable combos turn off the inner ComboBox's text search, so typed text is not
                // auto-completed to a matching item.
                ComboBox.IsTextSearchEnabled = false;
            }

            if (ComboBox != null )
            {
                // Container generation is watched so that tooltip and focus handlers are attached
                // to each freshly created item container.
                ComboBox.ItemContainerGenerator.StatusChanged += ItemContainerGenerator_StatusChanged;
            }
        }

        /// <summary>
        /// The item containers that currently carry this control's focus and tooltip handlers.
        /// </summary>
        List<ComboBoxItem> cbiItems;
        /// <summary>
        /// Panel that hosts the item containers; its MouseLeave closes item tooltips.
        /// </summary>
        Panel itemsPanel;

        /// <summary>
        /// When generation finishes, the handlers are moved from the old containers to the current
        /// ones, and the panel hook is moved to the current items panel.
        /// </summary>
        void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            if (ComboBox.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
            {
                // Old containers are unhooked first so that regenerating the list never leaves
                // handlers on containers from an earlier pass.
                if (cbiItems != null && cbiItems.Count > 0)
                {
                    foreach (var cbi in cbiItems)
                    {
                        cbi.GotFocus -= new RoutedEventHandler(ComboBoxItem_GotFocus);
                        cbi.LostFocus -= new RoutedEventHandler(ComboBoxItem_LostFocus);
                        if (IsEditable)
                        {
                            cbi.ToolTipOpening -= ComboBoxItem_ToolTipOpening;
                        }
                    }
                }
                cbiItems = new List<ComboBoxItem>();
                foreach (var item in ComboBox.Items)
                {
                    // Items with no generated container, such as virtualized ones, return null and
                    // are skipped.
                    if (ComboBox.ItemContainerGenerator.ContainerFromItem(item) is ComboBoxItem)
                    {
                        var cbi = ComboBox.ItemContainerGenerator.ContainerFromItem(item) as ComboBoxItem;
                        cbi.GotFocus += new RoutedEventHandler(ComboBoxItem_GotFocus);
                        cbi.LostFocus += new RoutedEventHandler(ComboBoxItem_LostFocus);
                        if (IsEditable)
                        {
                            cbi.ToolTipOpening += ComboBoxItem_ToolTipOpening;
                        }
                        cbiItems.Add(cbi);
                    }
                }
                // The panel is taken as the visual parent of the first container; with no
                // containers the old panel hook is kept.
                if (cbiItems.Count > 0)
                {
                    if (itemsPanel != null)
                    {
                        itemsPanel.MouseLeave -= new MouseEventHandler(itemsPanel_MouseLeave);
                    }
                    itemsPanel = VisualTreeHelper.GetParent(cbiItems[0]) as Panel;
                    if (itemsPanel != null)
                    {
                        itemsPanel.MouseLeave += new MouseEventHandler(itemsPanel_MouseLeave);
                    }
                }
            }
        }

        /// <summary>
        /// Closes every item tooltip held as a ToolTip object once the pointer leaves the items
        /// panel.
        /// </summary>
        void itemsPanel_MouseLeave(object sender, MouseEventArgs e)
        {
            if (cbiItems != null)
            {
                foreach (var comboBoxItem in cbiItems)
                {
                    if (comboBoxItem.ToolTip != null && comboBoxItem.ToolTip is ToolTip)
                    {
                        (comboBoxItem.ToolTip as ToolTip).IsOpen = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a tooltip for the focused item and places it beside the item, then records that
        /// item as HighlightedItem.
        /// </summary>
        void ComboBoxItem_GotFocus(object sender, RoutedEventArgs e)
        {
            var cbi = sender as ComboBoxItem;

            UIElement toolTip = null;
            // Without ItemTooltipTemplate the tooltip is the item's option prompt as wrapping text
            // at most 250 wide; with a template the item content is shown through that template.
            if (ItemTooltipTemplate == null)
            {
                toolTip = new TextBlock()
                {
                    Text = OptionPromptToToolTipConverter.ConvertToPrompt(cbi.Content, this),
                    TextWrapping = TextWrapping.WrapWithOverflow,
                    MaxWidth = 250
                };
            }
            else
            {
                toolTip = new ContentControl() { Content = cbi.Content, ContentTemplate = ItemTooltipTemplate };
            }
            cbi.ToolTip = toolTip;
            // The item's top-left corner in ComboBox coordinates becomes the offset, so the
            // tooltip opens at the item's row, just right of its right edge. For example, an item
            // at (0, 40) that is 120 wide gives offsets (120, 40).
            Point absPosWrtCbi = cbi.TranslatePoint(new Point(0,0), ComboBox);
            ToolTipService.SetPlacementTarget(cbi, ComboBox);
            ToolTipService.SetPlacement(cbi, System.Windows.Controls.Primitives.PlacementMode.RelativePoint);
            ToolTipService.SetVerticalOffset(cbi, absPosWrtCbi.Y);
            ToolTipService.SetHorizontalOffset(cbi, absPosWrtCbi.X + cbi.RenderSize.Width);
            // Zero delay shows the tooltip as soon as the item gets focus.
            ToolTipService.SetInitialShowDelay(cbi, 0);
            var cbiPosAtScreen = cbi.PointToScreen(new Point(toolTip.RenderSize.Width + cbi.RenderSize.Width,0));
            // If the tooltip's right edge would pass the virtual screen width, it is moved to the
            // left side of the item, X minus the tooltip width.
            if (cbiPosAtScreen.X > SystemParameters.VirtualScreenWidth)
            {
                ToolTipService.SetHorizontalOffset(cbi, absPosWrtCbi.X - toolTip.RenderSize.Width);
            }

            // Records the item's data as text, or null when the container has no DataContext.
            HighlightedItem = cbi.DataContext == null ? null : cbi.DataContext.ToString();
        }

        /// <summary>
        /// Closes the item's tooltip when focus leaves it, provided the tooltip is a ToolTip
        /// object.
        /// </summary>
        void ComboBoxItem_LostFocus(object sender, RoutedEventArgs e)
        {
            var toolTip = (sender as ComboBoxItem).ToolTip as ToolTip;
            if (toolTip != null)
            {
                toolTip.IsOpen = false;
            }
        }

        /// <summary>
        /// Attached only for editable combos; raises the item's option prompt as a PromptDisplayed
        /// event whenever its tooltip opens.
        /// </summary>
        void ComboBoxItem_ToolTipOpening(object sender, ToolTipEventArgs e)
        {
            RoutedEventArgs<string> args = new RoutedEventArgs<string>(
                OptionPromptToToolTipConverter.ConvertToPrompt((sender as ComboBoxItem).Content, this),
                AesControlBase.PromptDisplayedEvent, this);
            RaiseEvent(args);
        }

        /// <summary>
        /// Derives a ComboBox style from the current ComboBoxStyle that adds the localized item
        /// template; with no ComboBoxStyle nothing is changed. Each call bases the new style on the
        /// current one, so repeated calls stack derived styles.
        /// </summary>
        void UpdateComboBoxStyle()
        {
            if (ComboBoxStyle != null)
            {
                // The system decimal symbol is "," instead of "." .
                // Need to redefine the ItemTemplate to allow the items in the drop down list can display normally.
                Style newStyle = new Style(typeof(ComboBox), ComboBoxStyle);
                // The template is looked up under a component key owned by this type; FindResource
                // throws if the key cannot be resolved from this element.
                ComponentResourceKey newItemTemplateKey = new ComponentResourceKey(typeof(AesXamComboEdit), "realLocalizerTemplate");
                newStyle.Setters.Add(new Setter(ItemsControl.ItemTemplateProperty, this.FindResource(newItemTemplateKey)));
                ComboBoxStyle = newStyle;
            }
        }

        /// <summary>
        /// Explicit interface members forward to the class's own properties and protected methods.
        /// </summary>
        bool IAutoBindControl.AutoBind
        {
            get { return AutoBind; }
        }

        void IAutoBindControl.GetPropertiesToUpdateAutoBindings(IList<DependencyProperty> properties)
        {
            GetPropertiesToUpdateAutoBindings(properties);
        }

        /// <summary>
        /// Lists AutoBind and the two properties read by GenerateVariableToValueBindingItems,
        /// VariableDataMember and ValueUpdateTrigger, for the helper.
        /// </summary>
        protected static void GetPropertiesToUpdateAutoBindings(IList<DependencyProperty> properties)
        {
            if (properties != null)
            {
                properties.Add(AutoBindProperty);
                properties.Add(VariableDataMemberProperty);
                properties.Add(ValueUpdateTriggerProperty);
            }
        }

        void IAutoBindControl.GenerateVariablePathToVariableBindingItems(IList<VariablePathToVariableBindingItem> items)
        {
            GenerateVariablePathToVariableBindingItems(items);
        }

        /// <summary>
        /// Adds the one mapping from VariablePath to Variable.
        /// </summary>
        protected static void GenerateVariablePathToVariableBindingItems(IList<VariablePathToVariableBindingItem> items)
        {
            if (items != null)
            {
                items.Add(new VariablePathToVariableBindingItem(VariablePathProperty, VariableProperty));
            }
        }


        void IAutoBindControl.GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            GenerateVariableToValueBindingItems(items);
        }

        /// <summary>
        /// Builds the Variable-to-control bindings. The mode, the mask and the trigger are read
        /// when this runs, so the items reflect the control state at that moment.
        /// </summary>
        protected void GenerateVariableToValueBindingItems(IList<VariableToValueBindingItem> items)
        {
            if (items != null)
            {
                // The comparison ignores case, so "selecteditem" also selects the
                // Items/SelectedItem layout.
                if (string.Equals(this.VariableDataMember, "SelectedItem", StringComparison.InvariantCultureIgnoreCase))
                {
                    items.Add(new VariableToValueBindingItem(VariableProperty, ItemsSourceProperty, "Items")
                    {
                        Mode = BindingMode.OneWay
                    });
                    items.Add(new VariableToValueBindingItem(VariableProperty, ValueProperty, "SelectedItem")
                    {
                        Trigger = ValueUpdateTrigger
                    }); 
                }
                else
                {
                    // Any other member M takes its list from M + "Options"; for example, "Units"
                    // binds ItemsSource to "UnitsOptions" and Value to "Units".
                    items.Add(new VariableToValueBindingItem(VariableProperty, ItemsSourceProperty, VariableDataMember + "Options")
                    {
                        Mode = BindingMode.OneWay
                    });
                    // Decimal masks route the value through DoubleValueDisplayedAsStringConverter,
                    // so a double member can be shown and edited as text.
                    if (Mask == AesMaskOption.Double || Mask == AesMaskOption.Percentage)
                    {
                        items.Add(new VariableToValueBindingItem(VariableProperty, ValueProperty, VariableDataMember)
                        {
                            Trigger = ValueUpdateTrigger,
                            Converter = new DoubleValueDisplayedAsStringConverter()
                        });
                    }
                    else
                    {
                        items.Add(new VariableToValueBindingItem(VariableProperty, ValueProperty, VariableDataMember)
                        {
                            Trigger = ValueUpdateTrigger
                        });
                    }
                }
                // Both layouts also bind Visibility from Variable.IsVisible and PromptsDictionary
                // from Variable.OptionPrompts, one-way.
                items.Add(new VariableToValueBindingItem(VariableProperty, VisibilityProperty, "IsVisible")
                              {
                                  Mode = BindingMode.OneWay,
                                  Converter = new AesControlVisibilityConverter()
                              });
                items.Add(new VariableToValueBindingItem(VariableProperty, PromptsDictionaryProperty, "OptionPrompts")
                              {
                                  Mode = BindingMode.OneWay
                              });
          
            }
        }

        /// <summary>
        /// Set by Delete_Executed around its explicit source update; OnDropDownClosed skips its own
        /// source push while it is true.
        /// </summary>
        internal bool IsUpdatingSource
        {
            get { return _isUpdatingSource; }
            set { _isUpdatingSource = value; }
        }

        #region Delete
        /// <summary>
        /// Clears a string value, pushes the null to the binding source at once and closes the
        /// drop-down. Non-string values and values bound to the "Units" member are left in place by
        /// this handler.
        /// </summary>
        static void Delete_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            AesXamComboEdit xamComboEdit = sender as AesXamComboEdit;
            if (xamComboEdit != null)
            {
                if (xamComboEdit.Value != null && xamComboEdit.Value.GetType() == typeof(string) && xamComboEdit.VariableDataMember != "Units")
                {
                    xamComboEdit.Value = null;
                    // The push is made explicitly so that the source sees the cleared value even
                    // when the binding's trigger is Explicit.
                    BindingExpression be = xamComboEdit.GetBindingExpression(ValueProperty);
                    if (be != null)
                    {
                        xamComboEdit.IsUpdatingSource = true;
                        be.UpdateSource();
                        xamComboEdit.IsUpdatingSource = false;
                    }
                    if (xamComboEdit.IsDropDownOpen)
                    {
                        xamComboEdit.IsDropDownOpen = false;
                    }
                }

                // Marked handled whenever the sender is this control, cleared or not, so Delete
                // does not route further.
                e.Handled = true;
            }
        }

        /// <summary>
        /// DisallowClear true blocks Delete; otherwise an enclosing AesVariableControlBase decides;
        /// otherwise the control must be enabled and not read-only.
        /// </summary>
        static void Delete_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var xamCombo = sender as AesXamComboEdit;

            if (xamCombo != null)
            {
                if (xamCombo.DisallowClear != null && xamCombo.DisallowClear == true)
                {
                    e.CanExecute = false;
                    return;
                }

                // The enclosing control's CanClear writes the answer straight into these event
                // arguments.
                var control = Utilities.GetAncestorFromType(xamCombo, typeof(AesVariableControlBase), true) as AesVariableControlBase;
                if (control != null)
                {
                    control.CanClear(e);
                    return;
                }
                
                e.CanExecute = !xamCombo.IsReadOnly && xamCombo.IsEnabled;
            }
        }
        #endregion

        #region Copy

        /// <summary>
        /// Copies through OnCopy and stops the Copy command routing here.
        /// </summary>
        static void Copy_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var xamCombo = sender as AesXamComboEdit;

            if (xamCombo != null)
            {
                xamCombo.OnCopy();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handled in both outcomes, so no outer element gets to decide Copy for this control.
        /// </summary>
        static void Copy_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var xamCombo = sender as AesXamComboEdit;

            if (xamCombo != null)
            {
                e.CanExecute = xamCombo.CanCopy();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Copies the selected edit text in edit mode, otherwise the whole display text; does
        /// nothing while Value is null.
        /// </summary>
        void OnCopy()
        {
            if (Value == null)
            {
                return;
            }
            string value = null;
            // In edit mode only the selection is copied, so an empty selection copies an empty
            // string.
            if (IsInEditMode && IsEditable)
            {
                if (VisiableTextBox != null)
                {
                    value = VisiableTextBox.SelectedText;
                }
            }
            else
            {
                value = Text;
                // Percentage values, and Double values held as strings, are copied with the system
                // decimal symbol; for example, "12.5" becomes "12,5" where "," is the symbol.
                if (Mask == AesMaskOption.Percentage || (Mask == AesMaskOption.Double && ValueType == typeof(string)))
                {
                    value = value.Replace(".", MaskingAndValidatingHelper.GetSystemDecimalSymbol());
                }
            }

            // Inside an AesVariableControlBase the clipboard also gets the ancestor's moniker,
            // case path and application name; standalone it gets plain text.
            var control = Utilities.GetAncestorFromType(this, typeof(AesVariableControlBase), true) as AesVariableControlBase;
            if (control != null)
            {
                ClipboardHelper.CreateClipboard(new Collection<string>() { DataForClipboard.GetCxsItemMoniker(control), }, value, DataForClipboard.GetCaseFullFilePath(control), DataForClipboard.GetApplicationName(control));
            }
            else
            {
                ClipboardWrapper.SetText(value);
            }
        }

        /// <summary>
        /// Edit mode needs a visible edit box with a non-empty selection; otherwise the control
        /// needs display text and must be enabled.
        /// </summary>
        bool CanCopy()
        {
            if (IsInEditMode && IsEditable)
            {
                if (VisiableTextBox == null)
                {
                    return false;
                }
                else
                {
                    return !string.IsNullOrEmpty(VisiableTextBox.SelectedText);
                }
            }
            return !string.IsNullOrEmpty(Text) && IsEnabled;
        }
        #endregion

        #region Paste

        /// <summary>
        /// Hands the command parameter to OnPaste and stops the routing here.
        /// </summary>
        static void Paste_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            var xamCombo = sender as AesXamComboEdit;

            if (xamCombo != null)
            {
                xamCombo.OnPaste(e.Parameter);
                e.Handled = true;
            }
        }

        /// <summary>
        /// CanPaste also prepares stringToPaste and pasteStringLength, which OnPaste then uses.
        /// </summary>
        static void Paste_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            var xamCombo = sender as AesXamComboEdit;

            if (xamCombo != null)
            {
                e.CanExecute = xamCombo.CanPaste(e.Parameter);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Length of the raw pasted text before any masking rewrite; OnPaste uses it to place the
        /// caret.
        /// </summary>
        private int pasteStringLength;

        /// <summary>
        /// Applies the text prepared by the last CanPaste call and reads nothing from the clipboard
        /// itself. In edit mode it replaces the box text; otherwise it runs a whole start-edit,
        /// set-text, commit cycle.
        /// </summary>
        void OnPaste(object parameter)
        {
            if (IsInEditMode && IsEditable && VisiableTextBox != null)
            {
                // The caret target is the selection start plus the pasted length. For example,
                // "1234" with the caret at 2 and "5" pasted gives "12534" with the caret at 3.
                var resultOldCaretIndex = VisiableTextBox.SelectionStart + pasteStringLength;
                Text = stringToPaste;
                // The caret is moved only when the target lies within the new text.
                if (stringToPaste.Length >= resultOldCaretIndex)
                {
                    VisiableTextBox.Select(resultOldCaretIndex, 0);  
                }
            }
            else
            {
                // Invoke runs the edit cycle synchronously on the dispatcher; EndEditMode(true,
                // true) commits the pasted text as the new value.
                Dispatcher.Invoke(new Action(() =>
                {
                    StartEditMode();
                    Text = stringToPaste;
                    EndEditMode(true, true);
                }));
            }
        }

        /// <summary>
        /// Decides whether a paste may run and, as a side effect, stores the text OnPaste will use.
        /// A null parameter means the clipboard is read; any other parameter is pasted as its
        /// ToString.
        /// </summary>
        bool CanPaste(object parameter)
        {
            if (parameter == null)
            {
                try
                {
                    // Line breaks are stripped so multi-line clipboard text pastes as one line. If
                    // reading the clipboard throws, the previous stringToPaste is kept.
                    stringToPaste = ClipboardWrapper.GetText().Replace("\r", string.Empty).Replace("\n", string.Empty);
                }
                catch { }

            }
            else
            {
                stringToPaste = parameter.ToString();
            }
            // Null, empty or whitespace-only text cannot be pasted.
            if (string.IsNullOrWhiteSpace(stringToPaste))
            {
                return false;
            }
            pasteStringLength = stringToPaste.Length;
            if (IsInEditMode && IsEditable)
            {
                if (VisiableTextBox == null)
                {
                    return false;
                }

                // In edit mode the check runs on the text the box would hold after insertion at
                // the caret or selection, not on the clipboard text alone.
                stringToPaste = MaskingAndValidatingHelper.GetPreviewInputStringWhenAddText(VisiableTextBox, stringToPaste);

                double d;
                // Double text that parses is rewritten in the current culture's default format;
                // for example, "1,50" under a "," culture becomes "1,5".
                if (Mask == AesMaskOption.Double)
                {
                    if (double.TryParse(stringToPaste, out d))
                    {
                        stringToPaste = d.ToString();
                    }
                }
                return MaskingAndValidatingHelper.CanTextMaskable(stringToPaste, MaxLength, Mask, false);
            }
            else if (!IsReadOnly && IsEnabled)
            {
                double result;
                // An editable combo whose text matches no item is normalized and checked against
                // the mask; matching or non-editable text falls to the item-list check below.
                if (IsEditable && NeedToMask(stringToPaste))
                {
                    if (Mask == AesMaskOption.Double)
                    {
                        if (double.TryParse(stringToPaste, out result))
                        {
                            stringToPaste = result.ToString();
                        }
                    }
                    // A non-zero MaxLength truncates the text; for example, MaxLength 4 turns
                    // "12345" into "1234".
                    if (MaxLength != 0)
                    {
                        if (stringToPaste.Length > MaxLength)
                            stringToPaste = stringToPaste.Substring(0, MaxLength);
                    }
                    // Percentage text that parses is rewritten in the current culture's format,
                    // keeping a trailing "%" when the text ends with one.
                    if (Mask == AesMaskOption.Percentage)
                    {
                        if (Double.TryParse(stringToPaste, out result))
                        {
                            stringToPaste = stringToPaste.EndsWith("%") ? result.ToString() + "%" : result.ToString();
                        }
                    }
                    return MaskingAndValidatingHelper.CanTextValiable(stringToPaste, MaxLength, Mask, false);
                }
                else
                {
                    // With items present, text that matches none of them is refused unless the
                    // list holds the new-command entry and the text fits the length limit,
                    // MaxLength or 8 when it is 0. For example, 9 characters with MaxLength 0 is
                    // refused.
                    var result1 = true;
                    if (this.ItemsSource != null)
                    {
                        var itemList = this.ItemsSource.Cast<object>();
                        int length = MaxLength != 0 ? MaxLength : 8;
                        // Contains uses each item's Equals, so for string items the match is exact
                        // and case-sensitive.
                        if (!itemList.Contains(stringToPaste))
                        {
                            if (!itemList.Contains(Properties.Resources.NewCommandInComboBox) || stringToPaste.Length > length)
                            {
                                result1 = false;
                            }
                        }                        
                    }
                    return result1;

                }
            }
            else
            {
                return false;
            }
        }
        #endregion


        /// <summary>
        /// Keeps keyboard focus while a context menu opened over the control, or a menu item, takes
        /// it, so the edit box's own menu commands can still act on it.
        /// </summary>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            //so need to prevent lose focus when context menu open
            Point screenPoint = Mouse.GetPosition(this);
            // Mouse.GetPosition is relative to this control, so the bounds test checks that the
            // pointer lies inside the control's own area.
            if (IsEditable && ((e.NewFocus is ContextMenu && screenPoint.X <= this.ActualWidth && screenPoint.Y <= this.ActualHeight && screenPoint.X >= 0 && screenPoint.Y >= 0) || e.NewFocus is MenuItem))
            {
                // Handling PreviewLostKeyboardFocus cancels the focus change.
                e.Handled = true;
            }
            // Restores the control's own prompt if an item prompt replaced it while focus was
            // inside.
            if (_OriginalPrompt != null && _OriginalPrompt != Prompt)
            {
                OnPromptDisplayed(_OriginalPrompt);
            }
            
            base.OnPreviewLostKeyboardFocus(e);
        }

        /// <summary>
        /// Queues a check that clears a selection left standing while Value is null; it runs after
        /// the base handling below has finished.
        /// </summary>
        protected override void OnSelectedItemChanged(object previousValue, object currentValue)
        {
            this.Dispatcher.BeginInvoke(DispatcherPriority.Normal, new Action(() =>
            {
                if (Value == null && SelectedIndex >= 0)
                {
                    SelectedIndex = -1;
                }
            }));
            base.OnSelectedItemChanged(previousValue, currentValue);
        }

        /// <summary>
        /// After the base update, pushes or announces the new value, then resyncs the display or
        /// the selection when a non-null previous value is replaced.
        /// </summary>
        protected override void OnValueChanged(object previousValue, object currentValue)
        {
            base.OnValueChanged(previousValue, currentValue);
            if (UpdateSourceWhenValueChanged)
            {
                // This assumes Value has a binding; the push runs regardless of the binding's
                // UpdateSourceTrigger.
                BindingOperations.GetBindingExpression(this, XamComboEditor.ValueProperty).UpdateSource();
            }
            else if (currentValue != null && IsKeyboardFocusWithin &&
                PromptsDictionary != null && PromptsDictionary.Count > 0 && PromptsDictionary.Count(p => p.Key.Equals(currentValue.ToString(), StringComparison.OrdinalIgnoreCase)) > 0)
            {
                // While focus is inside and the new value names an option with a non-empty prompt,
                // that prompt is raised and the method returns before the resync below.
                var prompt = PromptsDictionary.FirstOrDefault(p => p.Key.Equals(currentValue.ToString(), StringComparison.OrdinalIgnoreCase)).Value;
                if (!string.IsNullOrEmpty(prompt))
                {
                    OnPromptDisplayed(prompt);
                    return;
                }
            }
            // The first non-null value, one replacing null, skips the resync entirely.
            if (previousValue != null)
            {
                string testResult = string.Empty;
                Exception err;
                // Converts the new value to text without touching the display, so the result can
                // be compared with what is shown now.
                ConvertValueToDisplayText(currentValue, out testResult, out err);
                // Outside edit mode, if the shown text differs from what the value converts to,
                // Value is cleared and set again on the dispatcher so the editor redraws from the
                // value.
                if (!this.IsInEditMode && testResult != DisplayText && err == null)
                {
                    // The binding is captured before ClearValue removes it, so the queued action
                    // can restore it and then set the value with SetCurrentValue, which leaves the
                    // binding in place.
                    var valueBinding = BindingOperations.GetBindingBase(this, XamComboEditor.ValueProperty);
                    ClearValue(XamComboEditor.ValueProperty);
                    Dispatcher.BeginInvoke(new Action(()=>
                    {
                        if (valueBinding != null)
                        {
                            SetBinding(XamComboEditor.ValueProperty, valueBinding);
                            SetCurrentValue(XamComboEditor.ValueProperty, currentValue);
                        }
                        else
                        {
                            this.SetValue(XamComboEditor.ValueProperty, currentValue);
                        }
                    }));
                }
                // In edit mode, if the converted text differs from the selected string, the
                // selection is queued to follow the value.
                if (IsInEditMode && testResult != SelectedItem as string && err==null)
                {
                    this.Dispatcher.BeginInvoke(new Action(()=>
                    {
                        // A non-editable combo with a string item list clears its selection when
                        // the text is not among the items, instead of selecting a string that is
                        // not listed.
                        if (!IsEditable)
                        {
                            var itemList = ItemsSource as IEnumerable<string>;
                            if (itemList != null && !itemList.Contains(testResult))
                            {
                                SelectedIndex = -1;  
                                return;
                            }
                        }
                        this.SetValue(XamComboEditor.SelectedItemProperty, testResult);
                    }));

                }
            }            
        }

        /// <summary>
        /// Ends edit mode, queued and accepting changes without forcing, whenever the text no
        /// longer agrees with Value.
        /// </summary>
        protected override void OnTextChanged(string previousValue, string currentValue)
        {
            base.OnTextChanged(previousValue, currentValue);
            if (IsInEditMode)
            {
                // In edit mode a null Value with non-empty text, or a string Value different from
                // the text, triggers the end; the return then skips the non-string check.
                if ((this.Value == null && currentValue != "") || (Value != null && Value.GetType() == typeof(string) && currentValue != Value as string))
                {
                     this.Dispatcher.BeginInvoke(new Action<bool, bool>(EndEditMode), true, false);
                    return;
                }
                
            }
            // A non-string Value whose ToString differs from the text also ends edit mode; for
            // example, Value 5 with text "6".
            if (Value != null && Value.GetType() != typeof(string))
            {
                if (currentValue != Value.ToString())
                {
                    this.Dispatcher.BeginInvoke(new Action<bool, bool>(EndEditMode), true, false);
                }
            }
        }

        /// <summary>
        /// Runs the base preview first, then handles F4, closes an open drop-down on Delete, checks
        /// deletions, spaces and decimal keys against the mask, and blocks the period or comma key
        /// that is not the local decimal symbol.
        /// </summary>
        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            base.OnPreviewKeyDown(e);

            // Marking F4 handled stops the KeyDown phase that follows; the routed F4KeyDownEvent
            // is raised instead.
            if (e.Key == Key.F4)
            {
                e.Handled = true;
                RaiseEvent(new RoutedEventArgs(F4KeyDownEvent));
            }
            else if (e.Key == Key.Delete && IsDropDownOpen)
            {
                IsDropDownOpen = false;
            }            

            // For these keys the text the box would hold after the key is built first, so the mask
            // check sees the result and not the key.
            if (e.Key == Key.Back || e.Key == Key.Delete || e.Key == Key.Space || e.Key == Key.Decimal)
            {
                if (this.VisiableTextBox != null && this.VisiableTextBox.Visibility == Visibility.Visible)
                {
                    var testValue = string.Empty;
                    if (e.Key == Key.Space)
                    {
                        testValue = MaskingAndValidatingHelper.GetPreviewInputStringWhenAddText(this.VisiableTextBox," ");                        
                    }
                    else if (e.Key == Key.Decimal)
                    {
                        testValue = MaskingAndValidatingHelper.GetPreviewInputStringWhenAddText(this.VisiableTextBox, MaskingAndValidatingHelper.GetSystemDecimalSymbol());
                    }
                    else
                    {
                        testValue = MaskingAndValidatingHelper.GetPreviewInputStringWhenDeleteText(this.VisiableTextBox, e.Key);
                    }

                    // Int-typed values with a Double mask use the exponent check, so that text
                    // such as 0.3E-5 is not silently stored as the int 0.
                    if (this.ValueType == typeof(int) && Mask == AesMaskOption.Double)
                    {
                        //Need to avoid problem that 0.3E-5 convert to int is 0.
                        if (!MaskingAndValidatingHelper.maskIntWithExponentValue(testValue, MaxLength))
                        {
                                e.Handled = true;
                        }
                    }
                    else if (NeedToMask(testValue) && !MaskingAndValidatingHelper.CanTextMaskable(testValue, MaxLength, this.Mask, IsReadOnly))
                    {
                        e.Handled = true;
                    }
                }
                else if (e.Key == Key.Space)
                {
                    //Need to avoid space input. Otherwise key words will replace space.
                    e.Handled = true;
                }

                // Every refused key gives an audible asterisk beep.
                if (e.Handled)
                {
                    System.Media.SystemSounds.Asterisk.Play();
                }
            }
            else if (e.Key == Key.OemPeriod)
            {
                // Under a decimal mask the period key is blocked when the local decimal symbol is
                // not ".", for example in a culture that uses ",".
                if (Mask == AesMaskOption.Double || Mask == AesMaskOption.Percentage)
                {
                    if (MaskingAndValidatingHelper.GetSystemDecimalSymbol() != ".")
                    {
                        e.Handled = true;
                    }
                }

                if (e.Handled)
                {
                    System.Media.SystemSounds.Asterisk.Play();
                }
            }
            else if (e.Key == Key.OemComma)
            {
                // Likewise the comma key is blocked under a decimal mask when the local decimal
                // symbol is not ",".
                if (Mask == AesMaskOption.Double || Mask == AesMaskOption.Percentage)
                {
                    if (MaskingAndValidatingHelper.GetSystemDecimalSymbol() != ",")
                    {
                        e.Handled = true;
                    }
                }

                if (e.Handled)
                {
                    System.Media.SystemSounds.Asterisk.Play();
                }
            }
        }


        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        /// <summary>
        /// A Value binding with an Explicit trigger is pushed to its source when editing ends,
        /// since nothing else would push it.
        /// </summary>
        protected override void OnEditModeEnded(EditModeEndedEventArgs args)
        {
            base.OnEditModeEnded(args);
            BindingExpression be = GetBindingExpression(ValueProperty);
            if (be != null && be.ParentBinding != null
                && be.ParentBinding.UpdateSourceTrigger == UpdateSourceTrigger.Explicit)
            {
                be.UpdateSource();
            }
        }

        /// <summary>
        /// Pushes an Explicit Value binding when the list closes, except during Delete's own push,
        /// and then clears HighlightedItem.
        /// </summary>
        protected override void OnDropDownClosed(RoutedEventArgs args)
        {
            base.OnDropDownClosed(args);
            BindingExpression be = GetBindingExpression(ValueProperty);
            if (be != null && be.ParentBinding != null
                && be.ParentBinding.UpdateSourceTrigger == UpdateSourceTrigger.Explicit && !IsUpdatingSource)
            {
                be.UpdateSource();
            }

            HighlightedItem = null;
        }
        

        /// <summary>
        /// Commits Percentage values, and Double values held as strings, as "." decimal strings,
        /// rejects invalid text, and keeps edit mode while the edit box's context menu is open.
        /// </summary>
        protected override void OnEditModeEnding(EditModeEndingEventArgs args)
        {
            if (this.VisiableTextBox != null && this.VisiableTextBox.ContextMenu != null && this.VisiableTextBox.ContextMenu.IsOpen)
            {
                // 1.Set focus on pasting textbox
                // 2.Right click copied text
                // 3.Paste
                // 4.Should keep in edit mode
                args.Handled = true;
                // Cancelling keeps the box in edit mode, so a paste chosen from its context menu
                // still lands in the edit text.
                args.Cancel = true;
                return;
            }

            var testValue = this.Text.Clone().ToString();

            //1.If it is XamComboEdit, then will only validate when the Text is not in the ItemsSource list.
            //2.So if the control is XamCombo, then will validate, if control is XamTextEdit, then will not validate here.
            if (NeedToMask(testValue))
            {
                // Other masks and double-typed values are left to the base validation and
                // OnEditModeValidationError.
                if (Mask == AesMaskOption.Percentage || (Mask == AesMaskOption.Double && ValueType == typeof(string)))
                {
                    if (MaskingAndValidatingHelper.CanTextValiable(testValue, MaxLength, Mask, IsReadOnly))
                    {
                        if (Mask == AesMaskOption.Percentage)
                        {
                            // For example, "12,5" is stored as "12.5" where "," is the local
                            // symbol; the Double branch below does the same.
                            this.Value = testValue.Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
                        }
                            //This is for the unit part of value in double type.
                        else if (Mask == AesMaskOption.Double)
                        {
                            this.Value = testValue.Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
                        }
                    }
                    else
                    {
                        // Invalid text is not accepted and a warning showing the text is popped
                        // up.
                        args.AcceptChanges = false;
                        MaskingAndValidatingHelper.PopupInvalidValueWarningMsg(testValue);
                    }
                }
            }
            
            base.OnEditModeEnding(args);
        }

        protected override void OnEditModeStarted(EditModeStartedEventArgs args)
        {
            base.OnEditModeStarted(args);
            // Reading VisiableTextBox here finds the fresh edit box and attaches the
            // decimal-rewriting handlers as soon as editing starts.
            var VisiableTextBox = this.VisiableTextBox;
        }

        /// <summary>
        /// Checks each typed text against the mask using the text the box would hold after
        /// insertion; refused input is marked handled and beeps.
        /// </summary>
        protected override void OnPreviewTextInput(TextCompositionEventArgs e)
        {
            if (this.VisiableTextBox != null && this.VisiableTextBox.Visibility == Visibility.Visible)
            {
                var testString = MaskingAndValidatingHelper.GetPreviewInputStringWhenAddText(this.VisiableTextBox, e.Text);
                // Int-typed values with a Double mask use the exponent check instead of the normal
                // mask check.
                if (this.ValueType == typeof(int) && Mask == AesMaskOption.Double)
                {
                    //Need to avoid problem that 0.3E-5 convert to int is 0.
                    if (!MaskingAndValidatingHelper.maskIntWithExponentValue(testString, MaxLength))
                    {
                            e.Handled = true;
                    }
                }
                else if (NeedToMask(testString) && !MaskingAndValidatingHelper.CanTextMaskable(testString, MaxLength, this.Mask, IsReadOnly))
                {
                    e.Handled = true;
                }

                if (e.Handled)
                {
                    System.Media.SystemSounds.Asterisk.Play();
                }
            }    
            base.OnPreviewTextInput(e);
        }

        /// <summary>
        /// Applies a default MaxLength for the mask and, for Percentage and Double, a floor of 16.
        /// Disabled or read-only controls leave MaxLength unchanged.
        /// </summary>
        private void UpdateMaxLength()
        {
            if (!IsEnabled || IsReadOnly)
            {
                ClearValue(XamMaskedEditor.MaskProperty);
                return;
            }

            if (Mask == AesMaskOption.Percentage)
            {
                // For example, MaxLength 10 becomes 16, while 20 stays 20; the other masks only
                // fill in a default when the length is 0 or less.
                MaxLength = MaxLength < 16 ? 16 : MaxLength;
            }
            else if (Mask == AesMaskOption.Subroutine)
            {
                MaxLength = MaxLength <= 0 ? 16 : MaxLength;
            }
            else if (Mask == AesMaskOption.FortranVariable)
            {
                MaxLength = MaxLength <= 0 ? 8 : MaxLength;
            }
            else if (Mask == AesMaskOption.ComponentId)
            {
                MaxLength = MaxLength <= 0 ? 8 : MaxLength;
            }
            else if (Mask == AesMaskOption.ComponentName)
            {
                MaxLength = MaxLength <= 0 ? 10 : MaxLength;
            }
            else if (Mask == AesMaskOption.Id)
            {
                MaxLength = MaxLength <= 0 ? 8 : MaxLength;
            }
            else if (Mask == AesMaskOption.Double)
            {
                // Double shares the floor of 16, and ValueConstraint.MaxLength is then zeroed,
                // after the MaxLength change callback has copied the new length into it.
                MaxLength = MaxLength < 16 ? 16 : MaxLength;
                if (ValueConstraint != null)
                {
                    ValueConstraint.MaxLength = 0;
                }
            }
            else if (Mask == AesMaskOption.Integer)
            {
                MaxLength = MaxLength <= 0 ? 16 : MaxLength;
            }
        }

        /// <summary>
        /// Double-masked text is passed through without base coercion while editing, so partial
        /// numbers survive until editing ends.
        /// </summary>
        protected override object OnCoerceValue(object val)
        {
            if (Mask == AesMaskOption.Double && IsInEditMode)
            {
                return val;
            }
            return base.OnCoerceValue(val);
        }

        /// <summary>
        /// Double and Integer masks take over the base editor's validation failure: they revert
        /// invalid text with a warning, or otherwise re-store the parsed number themselves, and
        /// always retain the value. Other masks fall through to the base handling unchanged.
        /// </summary>
        protected override void OnEditModeValidationError(EditModeValidationErrorEventArgs args)
        {
            string testValue = this.Text.Clone().ToString();

            if (Mask == AesMaskOption.Double || Mask == AesMaskOption.Integer)
            {
                // By operator precedence this reads as: (double-typed, or int-typed with an
                // Integer mask) and the text fails validation; or int-typed with a Double mask and
                // the exponent check fails.
                if ((ValueType == typeof(double) || (ValueType == typeof(int) && Mask == AesMaskOption.Integer)) && !MaskingAndValidatingHelper.CanTextValiable(testValue, MaxLength, Mask, IsReadOnly)
                     //Need to avoid problem that 0.3E-5 convert to int is 0.
                    || (ValueType == typeof(int) && Mask == AesMaskOption.Double && !MaskingAndValidatingHelper.validIntWithExponentValue(testValue, MaxLength)))
                {
                    RevertValueBackToOriginalValue();
                    MaskingAndValidatingHelper.PopupInvalidValueWarningMsg(testValue);
                }
                else
                {
                    if (!string.IsNullOrEmpty(Text))
                    {
                        //#30588: Need to avoid value changed by validation and report TimeOut error.
                        //#42186: Need reprocess the value here to allow the pasted double value can float and work normally.                        
                        if (Mask == AesMaskOption.Double)
                        {
                            // The parse and "g12" round trip trim the value to 12 significant
                            // digits; for example, "0.30000000000000004" is stored as 0.3.
                            double readyForSaveDoubleValue = double.Parse(Text);
                            double doubleValue = double.Parse(readyForSaveDoubleValue.ToString("g12"));
                            if (ValueType == typeof(double))
                            {
                                Value = doubleValue;
                            }
                            else if (ValueType == typeof(int))
                            {
                                // The cast truncates toward zero, so 2.7 is stored as 2 and -2.7
                                // as -2.
                                Value = (int)doubleValue;
                            }
                        }
                        else
                        {
                            // An int never has more than 10 digits, so the "g12" round trip
                            // returns the same number.
                            int intValue = int.Parse(testValue);
                            string checkedValue = intValue.ToString("g12");
                            Value = int.Parse(checkedValue);
                        }
                        // The stored value becomes the new original value, so a later revert goes
                        // back to this value and not the one before the edit.
                        InitializeOriginalValueFromValue();
                    }
                }
                // RetainValue and Handled stop the base editor's own error behaviour for these
                // masks.
                args.InvalidValueBehavior = InvalidValueBehavior.RetainValue;
                args.Handled = true;
            }
            base.OnEditModeValidationError(args);
        }

        CommonDraggingHelper _helper;
        /// <summary>
        /// The drag helper is created on first use and then reused for this control.
        /// </summary>
        CommonDraggingHelper Helper
        {
            get
            {
                if (_helper == null)
                {
                    _helper = new CommonDraggingHelper(this);
                }
                return _helper;
            }
        }

        /// <summary>
        /// Each mouse preview feeds the drag helper before the base editor sees the event.
        /// </summary>
        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            Helper.DoMouseLeftButtonDown(e);
            base.OnPreviewMouseLeftButtonDown(e);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            Helper.DoMouseMove(e);
            base.OnPreviewMouseMove(e);
        }

        protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            Helper.DoMouseLeftButtonUp(e);
            OnPromptDisplayed(Prompt); //At this time, if Value is null, the DisplayText is (None). DisplayText would be set in base.OnPreviewMouseLeftButtonUp(e).
            base.OnPreviewMouseLeftButtonUp(e);
        }

        /// <summary>
        /// The control's own prompt, saved before the first item prompt replaced it; null until
        /// then.
        /// </summary>
        private string _OriginalPrompt;
        /// <summary>
        /// Backing field for IsUpdatingSource.
        /// </summary>
        private bool _isUpdatingSource;

        /// <summary>
        /// Returns false when the text equals an item's text, comparing case-insensitively in the
        /// current culture after turning the local decimal symbol into ".", so listed choices skip
        /// mask checks. For example, "1,5" matches an item "1.5" where "," is the symbol.
        /// </summary>
        private bool NeedToMask(string testValue)
        {
            bool result = true;
            // With no ItemsSource every text is checked against the mask.
            if (ItemsSource != null)
            {
                try
                {
                    var updatedTestValue = testValue.Replace(MaskingAndValidatingHelper.GetSystemDecimalSymbol(), ".");
                    foreach (var item in ItemsSource)
                    {
                        if (item != null && item.ToString().Equals(updatedTestValue, StringComparison.CurrentCultureIgnoreCase))
                        {
                            result = false;
                            break;
                        }
                    }
                }
                catch (Exception)
                {
                    
                }               
            }
            return result;
        }
    }
}
