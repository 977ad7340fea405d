using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Excel = Microsoft.Office.Interop.Excel;
using StylePersist = BelneLia.ASWXL.Data.StylePersist;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// This class holds the settings of a table template and raises a change event for most of
    /// them. It is serialized through ISerializable: the field values go through PersistAssist, and
    /// the custom cell styles named by the template are stored alongside under their own keys, so a
    /// workbook that lacks those styles can recreate them on load.
    /// </summary>
    [Serializable]
    [Persistable(Flags = PersistType.DeclaredOnly)]
    public class TableTemplateMemento : ISerializable, ICloneable
    {
        #region Declarations

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        #region Persistable Variables

        /// <summary>
        /// Field initializers run before the deserialization constructor body too, so any field
        /// that PersistAssist does not restore keeps the default written here.
        /// </summary>
        [Persistable]
        protected bool _flipTableStatus = false;

        [Persistable]
        protected bool _hasTitleRow = false;

        [Persistable]
        protected bool _hasHeaderRow = false;

        [Persistable]
        protected bool _hasUnitsRow = false;

        [Persistable]
        protected bool _hasBaseCaseDataRow = false;

        [Persistable]
        protected bool _hasIOBannerRow = false;

        [Persistable]
        protected bool _hasRTColumn = false;

        [Persistable]
        protected int _noOfRows = 0;

        [Persistable]
        protected double _timeInterval = 0.0;

        [Persistable]
        protected string _header = string.Empty;

        [Persistable]
        protected string _timeUnits = string.Empty;

        [Persistable]
        protected Collections.BindingObjectList _attributes = new Collections.BindingObjectList();

        [Persistable]
        protected bool _autoWidth = false;

        [Persistable]
        protected TableOrientation _Orientation = TableOrientation.FillDown;

        /// <summary>
        /// This field has no initializer, so it starts at the enum's zero value.
        /// </summary>
        [Persistable]
        protected OverrideOption _Override;

        [Persistable]
        protected Excel.XlRangeAutoFormat _AutoFormat = Excel.XlRangeAutoFormat.xlRangeAutoFormatNone;

        [Persistable]
        protected Excel.XlLineStyle _LineStyle = Excel.XlLineStyle.xlLineStyleNone;

        [Persistable]
        protected Excel.XlBorderWeight _BorderWeight = Excel.XlBorderWeight.xlMedium;

        [Persistable]
        protected Excel.XlColorIndex _ColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;
        
        [Persistable]
        protected Excel.XlLineStyle _InnerLineStyle = Excel.XlLineStyle.xlLineStyleNone;

        [Persistable]
        protected Excel.XlBorderWeight _InnerBorderWeight = Excel.XlBorderWeight.xlMedium;

        [Persistable]
        protected Excel.XlColorIndex _InnerColorIndex = Excel.XlColorIndex.xlColorIndexAutomatic;

        [Persistable]
        protected string _tableStyle = string.Empty;

        [Persistable]
        protected string _titleStyle = string.Empty;

        [Persistable]
        protected string _headingStyle = string.Empty;

        /// <summary>
        /// Unlike the other flags, this one defaults to true.
        /// </summary>
        [Persistable]
        protected bool _mergeAndCenterTitle = true;

        [Persistable]
        protected List<string> _patterns = new List<string>();

        [Persistable]
        protected List<SubstitutionVariable> _substitutionVars = new List<SubstitutionVariable>();

        #endregion

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="TableTemplateMemento"/> class.
        /// Used when creating template table objects.
        /// </summary>
        public TableTemplateMemento()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TableTemplateMemento"/> class.
        /// </summary>
        /// <param name="info">The serialized data of the object.</param>
        /// <param name="context">The source of the serialized data.</param>
        protected TableTemplateMemento(SerializationInfo info, StreamingContext context)
        {
            // The field values must be restored first, because the three style checks below read
            // _tableStyle, _titleStyle and _headingStyle.
            PersistAssist.Deserialize(this, info, context);

            // A stored style definition is read only when HasStyle reports that the name is
            // absent. If a style with that name already exists, it is left exactly as it is, and
            // the saved definition is ignored.
            if (!StylePersist.HasStyle(_tableStyle))
            {
                StylePersist.Style style = null;
                try
                {
                    // The key must match the one written in GetObjectData. That method adds the
                    // key only when CreateStyle returned a style, so the key can be missing. Any
                    // failure during the lookup is logged as a warning, and deserialization
                    // continues without the style.
                    style = PersistAssist.DeserializeValue("TableStyleObject", info, context) as StylePersist.Style;
                }
                catch
                {
                    LogWarning(Global.GetString("ErrorRetrievingCustomRange", Global.TgtResStr.log, typeof(TableTemplateMemento).Name));
                }

                if (style != null)
                {
                    // If CreateXLStyle returns null, the stored definition is dropped, and the
                    // missing style is not logged.
                    Excel.Style xlStyle = StylePersist.CreateXLStyle(_tableStyle);
                    if (xlStyle != null)
                    {
                        try
                        {
                            // If copying fails, only a warning is logged. The named Excel style
                            // has already been created, so it remains without the stored
                            // formatting.
                            style.CopyTo(xlStyle);
                        }
                        catch
                        {
                            LogWarning(Global.GetString("ErrorSettingExcelRangeStyle", Global.TgtResStr.log, typeof(TableTemplateMemento).Name));
                        }
                    }
                }
            }

            // This block follows the same rules as the table style block, using the
            // "TitleStyleObject" key.
            if (!StylePersist.HasStyle(_titleStyle))
            {
                StylePersist.Style style = null;
                try
                {
                    style = PersistAssist.DeserializeValue("TitleStyleObject", info, context) as StylePersist.Style;
                }
                catch
                {
                    LogWarning(Global.GetString("ErrorRetrievingCustomTitleStyle", Global.TgtResStr.log, typeof(TableTemplateMemento).Name));
                }

                if (style != null)
                {
                    Excel.Style xlStyle = StylePersist.CreateXLStyle(_titleStyle);
                    if (xlStyle != null)
                    {
                        try
                        {
                            style.CopyTo(xlStyle);
                        }
                        catch
                        {
                            LogWarning(Global.GetString("ErrorSettingExcelRangeStyle", Global.TgtResStr.log, typeof(TableTemplateMemento).Name));
                        }
                    }
                }
            }

            // This block follows the same rules as the table style block, using the
            // "HeadingStyleObject" key.
            if (!StylePersist.HasStyle(_headingStyle))
            {
                StylePersist.Style style = null;
                try
                {
                    style = PersistAssist.DeserializeValue("HeadingStyleObject", info, context) as StylePersist.Style;
                }
                catch
                {
                    LogWarning(Global.GetString("ErrorRetrievingCustomTitleStyle", Global.TgtResStr.log, typeof(TableTemplateMemento).Name));
                }

                if (style != null)
                {
                    Excel.Style xlStyle = StylePersist.CreateXLStyle(_headingStyle);
                    if (xlStyle != null)
                    {
                        try
                        {
                            style.CopyTo(xlStyle);
                        }
                        catch
                        {
                            LogWarning(Global.GetString("ErrorSettingExcelRangeStyle", Global.TgtResStr.log, typeof(TableTemplateMemento).Name));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Logs the warning.
        /// </summary>
        /// <param name="warningMsg">The warning MSG.</param>
        private void LogWarning(string warningMsg)
        {
            // This resolves to the same declaring type as the static log field, so the warnings go
            // to the same logger name.
            log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
            log.Warn(warningMsg);
        }

        #endregion

        #region ISerializable Members

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"></see> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext"></see>) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission.</exception>
        /// <remarks>Since TableTemplate refers to complex Excel objects, it cannot be serialized in the usual way, and
        /// we can only persist its basic property values. In addition to the property values, we can serialize very simple
        /// objects for later reconstruction at the other end. Style is one such type of object that we can use for persisting 
        /// TableTemplate.</remarks>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The plain field values go through PersistAssist. The three Excel styles cannot be
            // stored that way, so a simple Style copy of each is added under its own key, and the
            // deserializing constructor reads it back.
            PersistAssist.Serialize(this, info, context);

            // When CreateStyle returns null, the key is not written at all. The reading side
            // relies on its try/catch and null check to cope with that.
            StylePersist.Style style = StylePersist.CreateStyle(_tableStyle);
            if (style != null)
            {
                info.AddValue("TableStyleObject", style);
            }

            style = StylePersist.CreateStyle(_titleStyle);
            if (style != null)
            {
                info.AddValue("TitleStyleObject", style);
            }

            style = StylePersist.CreateStyle(_headingStyle);
            if (style != null)
            {
                info.AddValue("HeadingStyleObject", style);
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the flip table status.
        /// </summary>
        /// <value>The flip table status flag.</value>
        public bool FlipTableStatus
        {
            get { return _flipTableStatus; }
            // Like most setters in this class, this one raises its event only when the value
            // actually changes. Assigning the current value is a no-op.
            set
            {
                if (_flipTableStatus != value)
                {
                    _flipTableStatus = value;
                    if (FlipTableStatusChanged != null)
                    {
                        FlipTableStatusChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has title row.
        /// </summary>
        /// <value><c>true</c> if this instance has title row; otherwise, <c>false</c>.</value>
        public bool HasTitleRow
        {
            get { return _hasTitleRow; }
            set
            {
                if (_hasTitleRow != value)
                {
                    _hasTitleRow = value;
                    if (HasTitleRowChanged != null)
                    {
                        HasTitleRowChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has header row.
        /// </summary>
        /// <value><c>true</c> if this instance has header row; otherwise, <c>false</c>.</value>
        public bool HasHeaderRow
        {
            get { return _hasHeaderRow; }
            set
            {
                if (_hasHeaderRow != value)
                {
                    _hasHeaderRow = value;
                    if (HasHeaderRowChanged != null)
                    {
                        HasHeaderRowChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has units row.
        /// </summary>
        /// <value><c>true</c> if this instance has units row; otherwise, <c>false</c>.</value>
        public bool HasUnitsRow
        {
            get { return _hasUnitsRow; }
            set
            {
                if (_hasUnitsRow != value)
                {
                    _hasUnitsRow = value;
                    if (HasUnitsRowChanged != null)
                    {
                        HasUnitsRowChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has base case data row.
        /// </summary>
        /// <value><c>true</c> if this instance has base case data row; otherwise, <c>false</c>.</value>
        public bool HasBaseCaseDataRow
        {
            get { return _hasBaseCaseDataRow; }
            // No change event exists for this flag, so subscribers are not told when it changes.
            set
            {
                if (_hasBaseCaseDataRow != value)
                {
                    _hasBaseCaseDataRow = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has I O banner row.
        /// </summary>
        /// <value><c>true</c> if this instance has I O banner row; otherwise, <c>false</c>.</value>
        public bool HasIOBannerRow
        {
            get { return _hasIOBannerRow; }
            set
            {
                if (_hasIOBannerRow != value)
                {
                    _hasIOBannerRow = value;
                    if (HasIOBannerRowChanged != null)
                    {
                        HasIOBannerRowChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the heading of the table.
        /// </summary>
        /// <value>The table's title.</value>
        public string Title
        {
            // This property is backed by _header; there is no separate title field.
            get { return _header; }
            set
            {
                if (_header != value)
                {
                    _header = value;
                    if (TitleChanged != null)
                    {
                        TitleChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of cases.
        /// </summary>
        /// <value>The number of cases.</value>
        public int NoOfCases
        {
            // This property is backed by _noOfRows. No range check is made and no event is raised,
            // so zero or negative values are stored as given.
            get { return _noOfRows; }
            set
            {
                if (_noOfRows != value)
                {
                    _noOfRows = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has runtime column.
        /// </summary>
        /// <value><c>true</c> if this instance has runtime column; otherwise, <c>false</c>.</value>
        public bool HasRTColumn
        {
            get { return _hasRTColumn; }
            // No change event exists for this flag.
            set
            {
                if (_hasRTColumn != value)
                {
                    _hasRTColumn = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the time interval.
        /// </summary>
        /// <value>The time interval.</value>
        public double TimeInterval
        {
            get { return _timeInterval; }
            // The value is stored without a range check or change event.
            set { if (_timeInterval != value) _timeInterval = value; }
        }

        /// <summary>
        /// Gets or sets the time units of the timesteps.
        /// </summary>
        /// <value>The time units.</value>
        public string TimeUnits
        {
            get { return _timeUnits; }
            // The value is stored without a check or change event. A null value is accepted.
            set { if (_timeUnits != value) _timeUnits = value; }
        }

        /// <summary>
        /// Gets or sets the table attributes.
        /// </summary>
        /// <value>The table's attributes.</value>
        public Collections.BindingObjectList Attributes
        {
            get { return _attributes; }
            // Replacing the list is not compared with the current one and raises no event. A null
            // value is accepted but makes cloning fail.
            set { _attributes = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether to have the table columns autofit the contents or not.
        /// </summary>
        /// <value><c>true</c> if the column autofits the contents; otherwise, <c>false</c>.</value>
        public bool ColumnAutoWidth
        {
            get { return _autoWidth; }
            set
            {
                if (_autoWidth != value)
                {
                    _autoWidth = value;
                    if (ColumnAutoWidthChanged != null)
                    {
                        ColumnAutoWidthChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table orientation (ie FillRight or FillDown).
        /// </summary>
        /// <value>The table orientation.</value>
        public TableOrientation Orientation
        {
            get { return _Orientation; }
            set
            {
                if (_Orientation != value)
                {
                    _Orientation = value;
                    if (OrientationChanged != null)
                    {
                        OrientationChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's built in format type.
        /// </summary>
        /// <value>The XL range autoformat type.</value>
        public Excel.XlRangeAutoFormat AutoFormat
        {
            get { return _AutoFormat; }
            set
            {
                if (_AutoFormat != value)
                {
                    _AutoFormat = value;
                    if (AutoFormatChanged != null)
                    {
                        AutoFormatChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's border line style (dotted line, continuous, etc).
        /// </summary>
        /// <value>The XL line style.</value>
        public Excel.XlLineStyle LineStyle
        {
            get { return _LineStyle; }
            set
            {
                if (_LineStyle != value)
                {
                    _LineStyle = value;
                    if (LineStyleChanged != null)
                    {
                        LineStyleChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's border weights (felt tip, pen, calligraphy).
        /// </summary>
        /// <value>The XL border weight.</value>
        public Excel.XlBorderWeight BorderWeight
        {
            get { return _BorderWeight; }
            set
            {
                if (_BorderWeight != value)
                {
                    _BorderWeight = value;
                    if (BorderWeightChanged != null)
                    {
                        BorderWeightChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's color index.
        /// </summary>
        /// <value>The XL color of the border.</value>
        public Excel.XlColorIndex ColorIndex
        {
            get { return _ColorIndex; }
            set
            {
                if (_ColorIndex != value)
                {
                    _ColorIndex = value;
                    if (ColorIndexChanged != null)
                    {
                        ColorIndexChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's inner line style (ie line style of the cell borders).
        /// </summary>
        /// <value>The XL line style.</value>
        public Excel.XlLineStyle InnerLineStyle
        {
            get { return _InnerLineStyle; }
            set
            {
                if (_InnerLineStyle != value)
                {
                    _InnerLineStyle = value;
                    if (InnerLineStyleChanged != null)
                    {
                        InnerLineStyleChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's inner border weight (ie weight of the cell borders).
        /// </summary>
        /// <value>The XL border weight.</value>
        public Excel.XlBorderWeight InnerBorderWeight
        {
            get { return _InnerBorderWeight; }
            set
            {
                if (_InnerBorderWeight != value)
                {
                    _InnerBorderWeight = value;
                    if (InnerBorderWeightChanged != null)
                    {
                        InnerBorderWeightChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's inner color index (ie color of the cell borders).
        /// </summary>
        /// <value>The XL color of the border.</value>
        public Excel.XlColorIndex InnerColorIndex
        {
            get { return _InnerColorIndex; }
            set
            {
                if (_InnerColorIndex != value)
                {
                    _InnerColorIndex = value;
                    if (InnerColorIndexChanged != null)
                    {
                        InnerColorIndexChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the template write override option (numbered, clear cells).
        /// </summary>
        /// <value>The override.</value>
        public OverrideOption Override
        {
            get { return _Override; }
            set
            {
                if (_Override != value)
                {
                    _Override = value;
                    if (OverrideChanged != null)
                    {
                        OverrideChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's Excel style name.
        /// </summary>
        /// <value>The table's Style name.</value>
        public string TableStyle
        {
            get { return _tableStyle; }
            // Changing the name does not create or alter any Excel style. The name is only looked
            // up when this object is serialized or deserialized.
            set
            {
                if (_tableStyle != value)
                {
                    _tableStyle = value;
                    if (TableStyleChanged != null)
                    {
                        TableStyleChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's title style.
        /// </summary>
        /// <value>The table's title Style name.</value>
        public string TitleStyle
        {
            get { return _titleStyle; }
            set
            {
                if (_titleStyle != value)
                {
                    _titleStyle = value;
                    if (TitleStyleChanged != null)
                    {
                        TitleStyleChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's heading style.
        /// </summary>
        /// <value>The table's Style name.</value>
        public string HeadingStyle
        {
            get { return _headingStyle; }
            set
            {
                if (_headingStyle != value)
                {
                    _headingStyle = value;
                    if (HeadingStyleChanged != null)
                    {
                        HeadingStyleChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the table's title merge and center status.
        /// </summary>
        /// <value>The title merge and center flag.</value>
        public bool MergeAndCenterTitle
        {
            get { return _mergeAndCenterTitle; }
            set
            {
                if (_mergeAndCenterTitle != value)
                {
                    _mergeAndCenterTitle = value;
                    if (MergeAndCenterTitleChanged != null)
                    {
                        MergeAndCenterTitleChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the possible table titles when there is no case title applicable to the table..
        /// </summary>
        /// <value>The titles patterns.</value>
        public List<string> Patterns
        {
            // The getter returns the live list, so callers edit it in place. No event is raised
            // for those edits, and the list is never replaced except in a clone.
            get { return _patterns; }
        }

        /// <summary>
        /// Gets the substitution variables.
        /// </summary>
        /// <value>The substitution variables.</value>
        public List<SubstitutionVariable> SubstitutionVars
        {
            // The getter returns the live list. Edits made through it raise no event, and a clone
            // gets its own list holding the same entries.
            get { return _substitutionVars; }
        }
        #endregion

        #region Events

        /// <summary>
        /// Occurs when the table is flipped.
        /// </summary>
        public event EventHandler FlipTableStatusChanged;

        /// <summary>
        /// Occurs when the has title row status changes.
        /// </summary>
        public event EventHandler HasTitleRowChanged;

        /// <summary>
        /// Occurs when the has header row status changes.
        /// </summary>
        public event EventHandler HasHeaderRowChanged;

        /// <summary>
        /// Occurs when the has units status changes.
        /// </summary>
        public event EventHandler HasUnitsRowChanged;

        /// <summary>
        /// Occurs when the has I/O status changes.
        /// </summary>
        public event EventHandler HasIOBannerRowChanged;

        /// <summary>
        /// Occurs when the title changes.
        /// </summary>
        public event EventHandler TitleChanged;

        /// <summary>
        /// Occurs when the column auto width status changes.
        /// </summary>
        public event EventHandler ColumnAutoWidthChanged;

        /// <summary>
        /// Occurs when the orientation property changes.
        /// </summary>
        public event EventHandler OrientationChanged;

        /// <summary>
        /// Occurs when the color index property changes.
        /// </summary>
        public event EventHandler ColorIndexChanged;

        /// <summary>
        /// Occurs when the border weight property changes.
        /// </summary>
        public event EventHandler BorderWeightChanged;

        /// <summary>
        /// Occurs when the border style property changes.
        /// </summary>
        public event EventHandler LineStyleChanged;

        /// <summary>
        /// Occurs when the autoformat property changes.
        /// </summary>
        public event EventHandler AutoFormatChanged;

        /// <summary>
        /// Occurs when the override property changes.
        /// </summary>
        public event EventHandler OverrideChanged;

        /// <summary>
        /// Occurs when the table style property changes.
        /// </summary>
        public event EventHandler TableStyleChanged;

        /// <summary>
        /// Occurs when the table title style property changes.
        /// </summary>
        public event EventHandler TitleStyleChanged;

        /// <summary>
        /// Occurs when the heading style property changes.
        /// </summary>
        public event EventHandler HeadingStyleChanged;
 
        /// <summary>
        /// Occurs when the inner color index property changes.
        /// </summary>
        public event EventHandler InnerColorIndexChanged;

        /// <summary>
        /// Occurs when the inner border weight property changes.
        /// </summary>
        public event EventHandler InnerBorderWeightChanged;

        /// <summary>
        /// Occurs when the inner border style property changes.
        /// </summary>
        public event EventHandler InnerLineStyleChanged;

        /// <summary>
        /// Occurs when the title merge and center change.
        /// </summary>
        public event EventHandler MergeAndCenterTitleChanged;
       
        #endregion

        #region ICloneable Members

        /// <summary>
        /// Creates a new object that is a copy of the current instance.
        /// </summary>
        /// <returns>A new object that is a copy of this instance.</returns>
        object ICloneable.Clone()
        {
            // The memberwise copy also copies the backing fields of every event, so they are
            // cleared below and the clone starts with no handlers attached. Value fields and style
            // names are copied directly, and the three collections
            // are replaced below so the clone does not share them.
            TableTemplateMemento aClone = this.MemberwiseClone() as TableTemplateMemento;
            aClone.FlipTableStatusChanged = null; aClone.HasTitleRowChanged = null; aClone.HasHeaderRowChanged = null; aClone.HasUnitsRowChanged = null;
            aClone.HasIOBannerRowChanged = null; aClone.TitleChanged = null; aClone.ColumnAutoWidthChanged = null; aClone.OrientationChanged = null;
            aClone.ColorIndexChanged = null; aClone.BorderWeightChanged = null; aClone.LineStyleChanged = null; aClone.AutoFormatChanged = null;
            aClone.OverrideChanged = null; aClone.TableStyleChanged = null; aClone.TitleStyleChanged = null; aClone.HeadingStyleChanged = null;
            aClone.InnerColorIndexChanged = null; aClone.InnerBorderWeightChanged = null; aClone.InnerLineStyleChanged = null; aClone.MergeAndCenterTitleChanged = null;
            // This reads this._attributes directly, so the Attributes property must not have been
            // set to null before cloning. Because of the "as" cast, the clone's list is null if
            // Clone returns anything other than a BindingObjectList.
            aClone._attributes = this._attributes.Clone() as Collections.BindingObjectList;

            // These are new lists, so adding or removing entries in the clone leaves this
            // instance's Patterns and SubstitutionVars unchanged. The lists are built from the
            // public getters, which return the same fields.
            aClone._patterns = new List<string>(Patterns);
            aClone._substitutionVars = new List<SubstitutionVariable>(SubstitutionVars);

            return aClone;
        }

        #endregion
    }
}
