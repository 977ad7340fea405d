using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Engineering.GridControls.Bindings;
using Infragistics.Windows.DataPresenter;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Column settings that can be bound in XAML. Values are kept here and written to the grid's
    /// UnboundField and the LabelHeader when those are attached or when a value changes afterwards.
    /// </summary>
    public class MMScrollAreaField : DependencyObject, ICloneable
    {
        #region DependencyProperties

        /// <summary>
        ///     Synonymous with UnboundField.Data property.  In single record mode, this will be a pointer to a
        ///     data element.  In multi-record mode, this will be a pointer to a collection or dictionary (possibly
        ///     a binding to the parent collection's parent property value)
        /// </summary>
        public static readonly DependencyProperty DataProperty = DependencyProperty.Register("Data", typeof(object), typeof(MMScrollAreaField));

        /// <summary>
        ///     This is ONLY used for records (array data) when the being synced to steady state data
        ///     Here we avoid tampering with the user's binding so we set this instead.  It is the same
        ///     for all fields in the ScrollArea.  Thus copy paste across multiple columns works.
        /// </summary>
        public static readonly DependencyProperty ResolvedCxsProviderProperty = DependencyProperty.Register("ResolvedCxsProvider", typeof(CxsDataProvider), typeof(MMScrollAreaField));

        public CxsDataProvider ResolvedCxsProvider {
            get { return (CxsDataProvider) GetValue(ResolvedCxsProviderProperty); }
            set { SetValue(ResolvedCxsProviderProperty, value); }
        }

        public object Data {
            get { return GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
        #endregion

        #region Behavior Properties

        /// <summary>
        /// Dynamic, Runtime access to the field.
        /// </summary>

        public bool IsEnabled {
            get { return (bool) GetValue(IsEnabledProperty);}
            set { SetValue(IsEnabledProperty, value);}

        }

        /// <summary>
        /// Defaults to true until a value or binding is set.
        /// </summary>
        public static readonly DependencyProperty IsEnabledProperty =
            DependencyProperty.Register("IsEnabled", typeof(bool),
                typeof(MMScrollAreaField), new UIPropertyMetadata(true));

        private string _PropertyPath;

        /// <summary>
        ///     .NET Binding path to bind the trio of: row values, header label value, column label value
        ///     In RTC applications map:SampleInput.a:b will be translated to equal the SVVToSvmPath property
        ///     For CSV apps, the default path is "Data.{index}" where {index} is the column index.
        /// </summary>
        [DefaultValue(null)]
        public string PropertyPath {
            get { return _PropertyPath; }

            set { _PropertyPath = value; }
        }


        [DefaultValue(null)]
        public string IsEnabledBindingPath { get; set; }

        [DefaultValue(null)]
        public string FieldName { get; set; }

        private double _Width = 86.0;

        [DefaultValue(86.0)]
        public double Width {
            get { return _Width; }

            // Zero and negative values are ignored and the old width stays. The unit type of the
            // current WidthFieldLength is kept, or Pixel if it is null. For example, with a Star
            // length, setting Width = 2 gives 2*. Width and WidthMode can therefore be set in
            // either order.
            set {
                if (value > 0.0) {
                    _Width = value;
                    WidthFieldLength = new FieldLength(_Width, WidthFieldLength == null ? FieldLengthUnitType.Pixel : WidthFieldLength.Value.UnitType);
                }
            }
        }

        private FieldSizeMode _WidthMode;

        [DefaultValue(FieldSizeMode.Pixel)]
        public FieldSizeMode WidthMode {
            get { return _WidthMode; }

            // Also replaces WidthFieldLength, which overrides any length inherited from the parent
            // scroll area.
            set {
                _WidthMode = value;
                WidthFieldLength = ResolveWidthFieldLength(value);
            }
        }

        private bool _IncludeLabelWhenAutoWidth = true;

        [DefaultValue(true)]
        public bool IncludeLabelWhenAutoWidth {
            get { return _IncludeLabelWhenAutoWidth; }
            set {
                _IncludeLabelWhenAutoWidth = value;
                SetAutoWidthOption();
            }
        }

        /// <summary>
        /// Resets the options to DataCells before adding Label, so changing
        /// IncludeLabelWhenAutoWidth to false removes the Label flag again.
        /// </summary>
        private void SetAutoWidthOption()
        {
            if (Field != null) {
                Field.Settings.AutoSizeOptions = FieldAutoSizeOptions.DataCells;
                if (IncludeLabelWhenAutoWidth) {
                    Field.Settings.AutoSizeOptions = Field.Settings.AutoSizeOptions | FieldAutoSizeOptions.Label;
                }
            }
        }

        /// <summary>
        /// Returns null for any mode not listed below. Pixel and Star take their size from the
        /// current Width, so a Width of 86 in Star mode becomes 86*.
        /// </summary>
        private FieldLength? ResolveWidthFieldLength(FieldSizeMode value)
        {
            FieldLength? fl = null;

            // Designer does not like Auto for rows.  since its only for show, show them as lightly different Auto's
            var scrollArea = this.ParentScrollArea;
            // Design-mode substitution only. At runtime InitialAuto maps to
            // FieldLength.InitialAuto.
            if (scrollArea != null && DesignerProperties.GetIsInDesignMode(scrollArea) && value == FieldSizeMode.InitialAuto) {
                value = FieldSizeMode.Auto;
            }

            switch (value) {
                case FieldSizeMode.Auto:
                    fl = FieldLength.Auto;
                    break;
                case FieldSizeMode.InitialAuto:
                    fl = FieldLength.InitialAuto;
                    break;
                    case FieldSizeMode.Pixel:
                    fl = new FieldLength(Width, FieldLengthUnitType.Pixel);
                    break;
                case FieldSizeMode.Star:
                    fl = new FieldLength(Width, FieldLengthUnitType.Star);
                    break;
            }

            return fl;
        }

        /// <summary>
        ///     Prefer to use WidthMode, Width, IsAutoWidth, but allow initally set NULL and inherit from the
        ///         parent ScrollAreaBase, control
        /// </summary>
        private FieldLength? _WidthFieldLength;

        [DefaultValue(null)]
        internal virtual FieldLength? WidthFieldLength {
            get { return _WidthFieldLength; }

            set {
                _WidthFieldLength = value;
                SetFieldWidth();
            }
        }

        internal FieldLength? WidthFieldLengthResolved {
            get {
                // Fallback order: the field's own length first, then the parent's FieldWidthMode
                // applied to this field's Width, then a plain FieldLength(Width). For example,
                // Width 120 with a parent in Star mode resolves to 120*.
                return WidthFieldLength != null ? WidthFieldLength :
                                ParentScrollArea != null ? ResolveWidthFieldLength(ParentScrollArea.FieldWidthMode) :
                                new FieldLength(Width);
            }
        }

        private double _MinWidth = 20.0;

        [DefaultValue(20.0)]
        public double MinWidth {
            // Not validated. It reaches the grid only through SetFieldWidth, with the same
            // conditions.
            get { return _MinWidth; }

            set {
                _MinWidth = value;
                SetFieldWidth();
            }
        }

        /// <summary>
        /// Skipped while Field is null or the column is not used. InitField calls this again once
        /// Field is assigned.
        /// </summary>
        internal void SetFieldWidth()
        {
            if (Field != null && IsUsed) {
                Field.Settings.Width = this.WidthFieldLengthResolved;
                Field.Settings.CellMinWidth = MinWidth;
            }
        }

        /// <summary>
        ///     Control bindings to set the column header depends upon this column header being shown!
        ///     Some special controls, like that diagrams support in summary, needs heading space from all
        /// </summary>
        public static readonly DependencyProperty HasColumnHeaderProperty = DependencyProperty.Register("HasColumnHeader", typeof(bool),
            typeof(MMScrollAreaField), new UIPropertyMetadata(true));

        public bool HasColumnHeader {
            get { return (bool) GetValue(HasColumnHeaderProperty); }
            set { SetValue(HasColumnHeaderProperty, value); }
        }

        public static readonly DependencyProperty HeaderColumnSpanForScrollAreaMSProperty = DependencyProperty.Register("HeaderColumnSpanForScrollAreaMS", typeof(int),
            typeof(MMScrollAreaField), new PropertyMetadata(1));

        /// <summary>
        ///     The column span of the column header for a column tho typically the header spans 1 column, there are some
        ///     use cases (Reactor summary) when a header needs the space to the right to show properly (reactor diagram icons)
        /// </summary>
        public int HeaderColumnSpanForScrollAreaMS {
            get { return (int) GetValue(HeaderColumnSpanForScrollAreaMSProperty); }
            set { SetValue(HeaderColumnSpanForScrollAreaMSProperty, value); }
        }

        /// <summary>
        ///     Changing Label here changes the column header.
        /// </summary>
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(string),
            typeof(MMScrollAreaField),
            new PropertyMetadata(null,
                LabelPropertyChanged));

        [Localizability(LocalizationCategory.Label)]
        public string Label {
            get { return (string) GetValue(LabelProperty);}
            set { SetValue(LabelProperty, value);}
        }

        /// <summary>
        /// Keeps the header caption in step with Label, including changes made through a binding.
        /// </summary>
        private static void LabelPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            (d as MMScrollAreaField).SetHeaderCaption();
        }

        private void SetHeaderCaption()
        {
            if (Header != null) {
                Header.LabelText = Label;
            }
        }

        [DefaultValue(null)]
        public string LabelBindingPath { get; set; }

        private Dock? _LabelDock;
        [DefaultValue(null)]
        public Dock? LabelDock {
            get { return _LabelDock; }

            set { _LabelDock = value; }
        }

        internal Dock LabelDockResolved {
            get {
                // Without an explicit value, the label is docked at the top.
                return LabelDock != null ? LabelDock.Value : Dock.Top;
            }
        }

        private bool _IsVisible = true;

        [DefaultValue(true)]
        public bool IsVisible {
            get { return _IsVisible; }

            set {
                _IsVisible = value;
                SetFieldVisibility();
            }
        }

        private void SetFieldVisibility()
        {
            if (Field != null) {
                // Collapsed rather than Hidden, so a hidden column takes no width.
                Field.Visibility = _IsVisible ? Visibility.Visible : Visibility.Collapsed;
            }

        }



        /// <summary>
        /// If paste is allowed.  By default, is set to by explicit behavior; MMScrollArea.AllowLimitedCopyPaste.
        /// Use this to override allowing paste for specific columns.
        /// </summary>
        [DefaultValue(null)]
        public bool? AllowPaste { get; set; }

        /// <summary>
        /// If clear is allowed.  By default, is set to by explicit behavior; MMScrollArea.AllowLimitedCopyPaste.
        /// Use this to override allowing clear for specific columns.
        /// </summary>
        [DefaultValue(null)]
        public bool? AllowClear { get; set; }

        /// <summary>
        /// Whether we can Edit (or not) text/input fields.  This is dependency property only to respond to MMScrollAreaBase (or MMScrollArea)
        /// value changes.
        /// </summary>
        public bool? AllowEdit {
            get { return (bool?) GetValue(AllowEditProperty); }
            set { SetValue(AllowEditProperty, value); }
        }

        public static readonly DependencyProperty AllowEditProperty =
            DependencyProperty.Register("AllowEdit", typeof(bool?), typeof(MMScrollAreaField),
                new PropertyMetadata(null, AllowEditChanged));

        private static void AllowEditChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            (d as MMScrollAreaField).SetAllowEdit();
        }

        /// <summary>
        /// Nothing is applied in manual record mode. A value on the field wins over the parent
        /// MMScrollArea's. If both are null, the grid's current setting is left unchanged.
        /// </summary>
        private void SetAllowEdit()
        {
            if (Field != null && !IsManualRecordMode) {
                if (AllowEdit != null) {
                    Field.Settings.AllowEdit = AllowEdit;
                }
                else {
                    var ms = ParentScrollArea as MMScrollArea;
                    if (ms != null) {
                        if (ms.AllowEdit != null) {
                            Field.Settings.AllowEdit = ms.AllowEdit;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Whether this field can be hidden by Hiding selector.  Default is TRUE, fields can be hidden.
        /// </summary>
        public bool? AllowHiding {
            get { return (bool?) GetValue(AllowHidingProperty); }
            set { SetValue(AllowHidingProperty, value); }
        }

        public static readonly DependencyProperty AllowHidingProperty =
            DependencyProperty.Register("AllowHiding", typeof(bool?), typeof(MMScrollAreaField),
                new PropertyMetadata((bool?) true, AllowHidingChanged));

        private static void AllowHidingChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            (d as MMScrollAreaField).SetAllowHiding();
        }

        /// <summary>
        /// Only ever sets Never. True or null leave the grid's setting as it is, so changing back
        /// to true does not restore hiding once Never has been applied.
        /// </summary>
        private void SetAllowHiding()
        {
            if (Field != null && !IsManualRecordMode) {
                if (AllowHiding != null) {
                    if (!AllowHiding.Value) {
                        Field.Settings.AllowHiding = AllowFieldHiding.Never;
                    }
                }
            }
        }



        public bool IsUsed {
            get { return (bool) GetValue(IsUsedProperty); }
            set { SetValue(IsUsedProperty, value); }
        }

        public static readonly DependencyProperty IsUsedProperty =
            DependencyProperty.Register("IsUsed", typeof(bool), typeof(MMScrollAreaField),
                new UIPropertyMetadata(true, OnIsUsedPeropertyChanged));

        /// <summary>
        /// IsUsed is a bool property, so OldValue is always a boxed bool and never null. Each real
        /// change of IsUsed therefore calls ResetMMFields whenever ParentScrollAreaActions is set.
        /// </summary>
        private static void OnIsUsedPeropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            var mmField = d as MMScrollAreaField;
            if (mmField != null) {
                if (args.OldValue != null) {
                    var scrollAreaActions = mmField.ParentScrollAreaActions;
                    if (scrollAreaActions != null) {
                        scrollAreaActions.ResetMMFields();
                    }
                }
            }
        }

        [DefaultValue(null)]
        public string IsUsedBindingPath { get; set; }

        [DefaultValue(null)]
        public IValueConverter IsUsedBindingConverter { get; set; }

        [DefaultValue(null)]
        public object IsUsedBindingConverterParameter { get; set; }

        private bool _IsFieldFixed = false;

        [DefaultValue(false)]
        public bool IsFieldFixed {
            get { return _IsFieldFixed; }

            set {
                _IsFieldFixed = value;
                SetFieldFixed();
            }
        }

        private void SetFieldFixed()
        {
            if (Field != null) {
                // Fixed columns stay at the near edge while the other columns scroll.
                Field.FixedLocation = IsFieldFixed ? FixedFieldLocation.FixedToNearEdge : FixedFieldLocation.Scrollable;
            }

        }

        public static readonly DependencyProperty IsGrayOutProperty =
            DependencyProperty.Register("IsGrayOut", typeof(bool), typeof(MMScrollAreaField),
                new UIPropertyMetadata(false));
        /// <summary>
        /// If gray-out is on in DataPresenter EditStyle/EditTemplate/DisplayStyle/ or DisplayTemplate
        /// </summary>
        [DefaultValue(false)]
        public bool IsGrayOut {
            get { return (bool) GetValue(IsGrayOutProperty);}
            set { SetValue(IsGrayOutProperty, value);}
        }

        /// <summary>
        /// Horizontal alignment of header
        /// </summary>
        private TextAlignment _ColumnHeaderTextAlignment = TextAlignment.Center;

        [DefaultValue(TextAlignment.Center)]
        public TextAlignment ColumnHeaderTextAlignment {
            get { return _ColumnHeaderTextAlignment; }
            set { _ColumnHeaderTextAlignment = value;
                SetHeaderTextAlignment();
            }
        }

        private void SetHeaderTextAlignment()
        {
            if (Header != null) {
                Header.TextAlignment = _ColumnHeaderTextAlignment;
            }
        }


        private bool _AllowRecordFiltering = false;

        /// <summary>
        /// Boolean (defaults to false).. This applies to the column header icon which will show the user
        /// manually entered filter criteria for a column
        /// </summary>
        [DefaultValue(false)]
        public bool AllowRecordFiltering {
            get { return _AllowRecordFiltering; }
            set { _AllowRecordFiltering = value;
            }
        }

        /// <summary>
        /// Applies only when the parent is an MMScrollArea whose RecordFilteringMode is Manual. In
        /// any other mode the grid's own filtering setting is left alone.
        /// </summary>
        private void SetAllowRecordFiltering()
        {
            var ms = ParentScrollArea as MMScrollArea;

            if (ms != null) {
                if (this.Field != null) {
                    if (ms.RecordFilteringMode == RecordFilteringMode.Manual) {
                        Field.Settings.AllowRecordFiltering = AllowRecordFiltering;
                    }
                }
            }
        }


        [DefaultValue(null)]
        public DataTemplate ColumnHeaderTemplate { get; set; }

        public static readonly DependencyProperty ColumnHeaderCopyValueProperty = DependencyProperty.Register("ColumnHeaderCopyValue",
                                                            typeof(List<String>),
                                                            typeof(MMScrollAreaField), new UIPropertyMetadata(null));
        public List<string> ColumnHeaderCopyValue {
            get { return (List<string>)GetValue(ColumnHeaderCopyValueProperty); }
            set { SetValue(ColumnHeaderCopyValueProperty, value); }
        }

        [DefaultValue(null)]
        public string ColumnHeaderCopyValueBindingPath { get; set; }

        public static readonly DependencyProperty LabelTextConverterProperty = DependencyProperty.Register("LabelTextConverter",
                                                            typeof(IValueConverter),
                                                            typeof(MMScrollAreaField), new UIPropertyMetadata(null));

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IValueConverter LabelTextConverter {
            get { return (IValueConverter)GetValue(LabelTextConverterProperty); }
            set { SetValue(LabelTextConverterProperty, value); }
        }

        [DefaultValue(null)]
        public string LabelTextConverterBindingPath { get; set; }

        /// <summary>
        /// Binding path used to fetch the units shown in the header.
        /// </summary>
        [DefaultValue(null)]
        public string HeaderUnitsProperty {get { return _HeaderUnitsProperty; }

            set {

                _HeaderUnitsProperty = value;
            }
        }

        private bool _IsHeaderUnitsEnabled = true;
        [DefaultValue(true)]
        public bool IsHeaderUnitsEnabled {
            get { return _IsHeaderUnitsEnabled; }
            set {
                _IsHeaderUnitsEnabled = value;
            }
        }

        [DefaultValue(null)]
        public string HeaderTypeProperty { get; set; }

        /// <summary>
        /// Help IDs come from .hh.h enums
        /// </summary>
        [DefaultValue(null)]
        public int? HelpId {get; set; }

        /// <summary>
        /// Per help file name, defaults to ARSHelp.chm (see CxsTreeMapComponents.GetColumnInfo) if not set
        /// </summary>
        [DefaultValue(null)]
        public string HelpFile { get; set; }

        /// <summary>
        /// Very few fields/columns use the field help option therefore the default is False.
        /// </summary>
        [DefaultValue(null)]
        public bool? UseFieldHelp { get; set; }

        internal MMScrollAreaFieldRepeater ExpandedFromRepeater { get; set; }

        internal int? ExpandedId { get; set; }


        private string _HeaderUnitsProperty;


        internal LabelHeader Header {
            get { return _Header; }

            // Pushes the stored label and alignment at once, so a header created after those were
            // set still shows them. A null header is allowed, and the helpers check for it.
            set {
                _Header = value;
                this.SetHeaderCaption();
                this.SetHeaderTextAlignment();
            }
        }

        private LabelHeader _Header;

        internal UnboundField Field {
            get { return _Field; }

            // value must not be null, because Settings is dereferenced at once. AllowResize is
            // applied here, and the other settings wait for InitField.
            set {
                _Field = value;
                _Field.Settings.AllowResize = AllowResize;
            }
        }

        private UnboundField _Field;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MMScrollAreaBase ParentScrollArea { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IMMScrollAreaActions ParentScrollAreaActions { get; set; }

        /// <summary>
        /// Setters that run before Field is assigned only store their values. This pushes all
        /// stored settings to the field at once. Record filtering reaches the field only from here.
        /// </summary>
        internal void InitField()
        {
            this.SetFieldVisibility();
            this.SetFieldWidth();
            this.SetFieldFixed();
            this.SetAllowRecordFiltering();

            this.SetAutoWidthOption();
            this.SetAllowEdit();
        }

        internal int Id { get; set; }

        internal bool IsManualRecordMode { get; set; }

        /// <summary>
        /// Subscript to be replaced when used in a sub array so each column has a unique reference e.g {0}.bx[{subscript}].
        /// This replaces {index} in Label and PropertyPath with the ordinal position of the item, and {key} with the item's
        /// key replacing it here prior to using the MMScrollAreaField in "GetMMScrollAreaMSColumns()" when defining the
        /// columns.
        /// </summary>
        /// <param name="index">Purely for use as descriptive text.</param>
        /// <param name="key">This is the subscipt to use for substitution.</param>
        internal virtual void SubstituteIndexAndKey(int index, object key)
        {
            Label = SubstituteIndexAndKey(Label, index, key);
            LabelBindingPath = SubstituteIndexAndKey(LabelBindingPath, index, key);
            PropertyPath = SubstituteIndexAndKey(PropertyPath, index, key);
            IsEnabledBindingPath = SubstituteIndexAndKey(IsEnabledBindingPath, index, key);
            HeaderUnitsProperty = SubstituteIndexAndKey(HeaderUnitsProperty, index, key);
        }

        /// <summary>
        /// Null or empty templates are returned as they are, and key is not touched. Otherwise key
        /// must be non-null. {index} is replaced first, so a key whose text contains "{index}"
        /// stays literal. For example, "Data.{index}" with index 3 gives "Data.3", and
        /// "{0}.bx[{key}]" with key A gives "{0}.bx[A]".
        /// </summary>
        internal static string SubstituteIndexAndKey(string template, int index, object key)
        {
            if (string.IsNullOrEmpty(template)) {
                return template;
            }

            // The index is formatted with the invariant culture. The key uses its own ToString,
            // which for numeric keys may follow the current culture.
            return template.Replace("{index}", index.ToString(CultureInfo.InvariantCulture)).Replace("{key}", key.ToString());
        }

        /// <summary>
        /// Makes a copy of this field by saving it to XAML and loading it back; the label text converter is copied separately.
        /// </summary>
        /// <returns>An instance of MMScrollAreaField.  Object is returned to adhere to ICloneable interface.</returns>
        public virtual object Clone()
        {
            // XamlWriter writes only public, serializable members. LabelTextConverter,
            // ParentScrollArea and ParentScrollAreaActions are marked Hidden, and the internal
            // Field, Header, Id, ExpandedId, IsManualRecordMode and WidthFieldLength are not
            // public, so the clone starts without them.
            string xaml = System.Windows.Markup.XamlWriter.Save(this);
            MMScrollAreaField clone = null;

            using (System.IO.StringReader stringReader = new System.IO.StringReader(xaml)) {
                clone = ((MMScrollAreaField)System.Windows.Markup.XamlReader.Load(new System.Xml.XmlTextReader(stringReader)));

                // The converter is not in the XAML, so it is copied by reference after loading.
                // Both fields then share one converter instance.
                clone.LabelTextConverter = this.LabelTextConverter;
            }

            return clone;
        }


        public static readonly DependencyProperty AllowResizeProperty = DependencyProperty.Register(
            "AllowResize", typeof(bool), typeof(MMScrollAreaField),
            new PropertyMetadata(true, AllowResizePropertyChanged));

        public bool AllowResize {
            get { return (bool)GetValue(AllowResizeProperty); }
            set { SetValue(AllowResizeProperty, value); }
        }

        /// <summary>
        /// When Field is null, the Field setter picks up the stored value later.
        /// </summary>
        private static void AllowResizePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            var mqf = sender as MMScrollAreaField;
            if (mqf.Field != null) {
                mqf.Field.Settings.AllowResize = (bool)e.NewValue;
            }
        }

        /// <summary>
        /// To allow LabelText to have new lines and or special characters for display - but keep the label clean for copying
        /// mostly for combined columns.
        /// </summary>
        public static readonly DependencyProperty LabelForCopyProperty = DependencyProperty.Register(
            "LabelForCopy", typeof(string), typeof(MMScrollAreaField));

        public string LabelForCopy {
            get { return (string)GetValue(LabelForCopyProperty); }
            set { SetValue(LabelForCopyProperty, value); }
        }

        [DefaultValue(null)]
        public string LabelForCopyPath { get; set; }

        public Brush DisabledBackground { get; set; }

        /// <summary>
        /// Mostly for missing value column used in Attribute List which cannot bind
        /// </summary>
        [DefaultValue(null)]
        public HorizontalAlignment? HorizontalContentAlignment { get; set; }

        /// <summary>
        /// Set to true to not do any data binding for things like Missing Value column in Attribute List and starting variables
        /// for History case.
        /// </summary>
        public virtual bool IsReadonlyField { get { return false; } }

        public BelneLia.Engineering.GridControls.Bindings.BindingDataColumn DataColumn { get; set; }

        public object Tag { get; set; }

        public bool IsHeaderReadOnly { get; set; }

        [DefaultValue(null)]
        public bool? BindLabelPromptToColumnHeaderTooltip { get; set; }

        [DefaultValue(null)]
        public string VariableDataMember { get; set; }

        /// <summary>
        ///  Resturns the variable data member. If VariableDataMember is set then that is returned, if not then "Value" is returned as MemberPath
        /// </summary>
        public virtual string VariableDataMemberResolved {
            get {
                // Both null and empty fall back to "Value".
                return string.IsNullOrEmpty(this.VariableDataMember) ? "Value" : this.VariableDataMember; 
            }
        }
        #endregion
    }

    public class LabelHeader : INotifyPropertyChanged
    {
        private string _LabelText;
        public string LabelText {
            get { return _LabelText; }
            set
            {
                // Equal values return early, so PropertyChanged fires only on a real change.
                if (value == _LabelText) { return; }
                _LabelText = value;
                this.OnPropertyChanged("LabelText");
            }
        }

        private TextAlignment _TextAlignment;
        public TextAlignment TextAlignment {
            get { return _TextAlignment; }
            set
            {
                if (value == _TextAlignment) { return; }
                _TextAlignment = value;
                this.OnPropertyChanged("TextAlignment");
            }
        }

        /// <summary>
        /// This value raises no change notification.
        /// </summary>
        public object ResolvedCxsProvider { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copying the handler first means a handler removed during the check cannot be invoked
            // through a null delegate.
            var handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
    }
}
