using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Controls;

using Exc = Microsoft.Office.Interop.Excel;

namespace BelneLia.PME.ExcelAddin.Controls
{
    /// <summary>
    /// Defines a part that consists of a text area with a label that shows the referenced
    /// value and a button that launches a wizard to edit the Text value.
    /// </summary>
    public class ctlCellRefBase : ctlPropertyChangedNotifier
    {
        #region Event

        /// <summary>
        /// Fires when the Text property has changed
        /// </summary>
        public event EventHandler TextChanged;

        /// <summary>
        /// Fires when the RangeType property has changed
        /// </summary>
        public event EventHandler RangeTypeChanged;

        /// <summary>
        /// Fires when the TextIsCellRef property has changed
        /// </summary>
        public event EventHandler TextIsCellRefChanged;

        /// <summary>
        /// Fires when the HasText property has changed
        /// </summary>
        public event EventHandler HasTextChanged;

        #endregion


        /// <summary>
        /// Defaults to true. When set, GetCoercedRangeAddress converts its result with
        /// RangeReference.GetLocalCellAddress as the very last step.
        /// </summary>
        bool m_blnShowRelativeAddress = true;

        public bool ShowRelativeAddress
        {
            get { return m_blnShowRelativeAddress; }
            set
            {
                if (value != m_blnShowRelativeAddress)
                {
                    m_blnShowRelativeAddress = value;
                    OnPropertyChanged(() => ShowRelativeAddress);
                }
            }
        }




        /// <summary>
        /// When true, the Text value should resolve to a cell reference, otherwise
        /// a string value is assumed
        /// </summary>
        public bool TextIsCellRef
        {
            get
            {
                return (bool)GetValue(TextIsCellRefProperty);
            }
            set
            {
                // Only this CLR setter raises TextIsCellRefChanged and refreshes ResolvedText. A
                // binding or style sets the dependency property directly and reaches only
                // OnTextIsCellRefPropertyChanged.
                if (value != this.TextIsCellRef)
                {
                    this.SetValue(TextIsCellRefProperty, value);
                    OnPropertyChanged(() => this.TextIsCellRef);
                    // The ResolvedText setter discards the value and only raises a change
                    // notification. Bindings then re-read the getter, which resolves the text
                    // under the new mode.
                    this.ResolvedText = string.Empty;

                    if (TextIsCellRefChanged != null)
                    {
                        TextIsCellRefChanged(this, new EventArgs());
                    }}
            }
        }

        /// <summary>
        /// Occurs after the TextIsCellRef property changes
        /// </summary>
        private static void OnTextIsCellRefPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellRefBase sender = source as ctlCellRefBase;
            sender.OnTextIsCellRefPropertyChanged(e);
        }
        protected virtual void OnTextIsCellRefPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// The value for the control
        /// </summary>
        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                // The comparison ignores case. Setting "b2" while Text is "B2" keeps "B2" and
                // raises no TextChanged. A null and an empty string count as different values.
                if (string.Compare(value, this.Text, true) != 0)
                {
                    // Only this setter raises TextChanged. A binding sets TextProperty directly
                    // and reaches only OnTextPropertyChanged.
                    this.SetValue(TextProperty, value);
                    OnPropertyChanged(() => this.Text);

                    if (TextChanged != null)
                    {
                        TextChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Occurs after the Text property changes
        /// </summary>
        private static void OnTextPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellRefBase sender = source as ctlCellRefBase;
            sender.OnTextPropertyChanged(e);
        }
        protected virtual void OnTextPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
        }


        /// <summary>
        /// When the Text property is a reference to a cell, this value is used to
        /// show the value from the cell
        /// </summary>
        public string ResolvedText
        {
            // The value is recomputed from the live workbook on every read and nothing is cached.
            // A later edit to the cell shows up only after a change notification makes bindings
            // read this again.
            get
            {
                try
                {
                    // In plain text mode Text is returned as it is, without touching Excel.
                    if (!this.TextIsCellRef)
                    {
                        return this.Text;
                    }
                    else
                    {
                        Exc.Range Target = null;
                        // Both lookups share one try block. If the sheet lookup throws, for
                        // example when no workbook is open, the full-address lookup is skipped as
                        // well and Target stays null.
                        try
                        {
                            // Up front we will see if the range is from the current worksheet, 
                            // with an unqualified range address; i.e. it is just "A1:B2"
                            Exc.Worksheet sheet = (Exc.Worksheet)Globals.ThisAddIn.Application.ActiveWorkbook.ActiveSheet;
                            Target = RangeReference.GetRange(sheet, Text);

                            if (Target==null)
                            {
                                // Next we will see if the reference matches a defined name pattern
                                Target = Utils.GetRangeFromFullAddress(Text);
                            }
                        }
                        catch
                        {
                            // Ignore error we will just continue on
                        }

                        if (Target == null)
                        {
                            return string.Empty;
                        }
                        else
                        {
                            string str = string.Empty;
                            // Only the top-left cell is read, so for B2:D5 the value comes from
                            // B2. Offset(0, 0) leaves the range where it is.
                            Target = Target.get_Resize(1, 1).get_Offset(0, 0);
                            // Value2 is null for an empty cell, which yields an empty string.
                            // Value2 returns dates as serial numbers, so a date cell shows a
                            // number rather than a formatted date.
                            if (Target.Value2 != null)
                            {
                                str = Target.Value2.ToString();
                            }
                            return str;
                        }
                    }
                }
                catch
                {
                    // Any failure while resolving or reading the cell shows as an empty string
                    // instead of reaching the binding.
                    return string.Empty;
                }
            }
            set
            {
                // Assigning any value here only tells bindings to re-read the getter.
                OnPropertyChanged(() => this.ResolvedText);
            }
        }

        /// <summary>
        /// Occurs right before the data value is updated, can be used to overrite the data value
        /// </summary>
        private static object OnCoerceTextProperty(DependencyObject sender, object data)
        {
            ctlCellRefBase cell = sender as ctlCellRefBase;

            if (data == null)
            {
                return data;
            }

            Exc.Range Target = RangeReference.GetRange(data.ToString());
            if (Target == null)
            {
                return data;
            }

            return cell.GetCoercedRangeAddress(Target);
        }


        /// <summary>
        /// The range type (Cell, Column, or Row) used for the selection control
        /// </summary>
        public RangeType RangeType
        {
            get
            {
                return (RangeType)GetValue(RangeTypeProperty);
            }
            set
            {
                // The default is RangeType.Cell. GetCoercedRangeAddress reads this to trim a
                // selection.
                if (value != this.RangeType)
                {
                    this.SetValue(RangeTypeProperty, value);
                    OnPropertyChanged(() => this.RangeType);

                    if (RangeTypeChanged != null)
                    {
                        RangeTypeChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Occurs after the RangeType property changes
        /// </summary>
        private static void OnRangeTypePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellRefBase sender = source as ctlCellRefBase;
            sender.OnRangeTypePropertyChanged(e);
        }
        protected virtual void OnRangeTypePropertyChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// True to show the file name for the workbook that contains the cell
        /// </summary>
        public bool ShowWorkbook { get; set; }



        /// <summary>
        /// True when the control has a value
        /// </summary>
        public bool HasText
        {
            get
            {
                return (bool)GetValue(HasTextProperty);
            }
            set
            {
                if (value!=HasText)
                {
                    this.SetValue(HasTextProperty, value);
                    OnPropertyChanged(() => this.HasText);
                    if (HasTextChanged != null)
                    {
                        HasTextChanged(this, new EventArgs());
                    }
                }
            }
        }

        /// <summary>
        /// Occurs after the HasText property changes
        /// </summary>
        private static void OnHasTextPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellRefBase sender = source as ctlCellRefBase;
            sender.OnHasTextPropertyChanged(e);
        }
        protected virtual void OnHasTextPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// When true, the text property can be modified in the control
        /// </summary>
        public bool IsEditable
        {
            get
            {
                return (bool)GetValue(IsEditableProperty);
            }
            set
            {
                if (value != IsEditable)
                {
                    this.SetValue(IsEditableProperty, value);
                    OnPropertyChanged(() => this.IsEditable);
                }
            }
        }

        /// <summary>
        /// Occurs after the IsEditable property changes
        /// </summary>
        private static void OnIsEditablePropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellRefBase sender = source as ctlCellRefBase;
            sender.OnIsEditablePropertyChanged(e);
        }
        protected virtual void OnIsEditablePropertyChanged(DependencyPropertyChangedEventArgs e)
        {
        }


        private IEnumerable m_ItemsSource;

        public IEnumerable ItemsSource
        {
            get
            {
                return m_ItemsSource;
            }
            set
            {
                // Every assignment calls OnItemsSource and raises a notification, even when the
                // same collection is assigned again.
                m_ItemsSource = value;
                OnItemsSource(m_ItemsSource);
                OnPropertyChanged(() => this.ItemsSource);
            }
        }

        /// <summary>
        /// Returns null in this class; a subclass overrides it to expose its items.
        /// </summary>
        public virtual ItemCollection Items { get { return default(ItemCollection); } }
        protected virtual void OnItemsSource(IEnumerable value)
        {
        }


        /// <summary>
        /// Width for the text area
        /// </summary>
        public double TextAreaWidth
        {
            get
            {
                return (double)GetValue(TextAreaWidthProperty);
            }
            set
            {
                if (value != 
                    TextAreaWidth)
                {
                    this.SetValue(TextAreaWidthProperty, value);
                    OnPropertyChanged(() => this.TextAreaWidth);
                }
            }
        }

        /// <summary>
        /// Occurs when the TextAreaWidth has changed
        /// </summary>
        private static void OnTextAreaWidthPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellRefBase sender = source as ctlCellRefBase;
            sender.OnTextAreaWidthPropertyChanged(e);
        }
        protected virtual void OnTextAreaWidthPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        public bool AllowDrop
        {
            get
            {
                return (bool)GetValue(AllowDropProperty);
            }
            set
            {
                if (value != AllowDrop)
                {
                    this.SetValue(AllowDropProperty, value);
                    OnPropertyChanged(() => this.AllowDrop);
                }
            }
        }

        /// <summary>
        /// Occurs when the AllowDrop changes
        /// </summary>
        private static void OnAllowDropPropertyChanged(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            ctlCellRefBase sender = source as ctlCellRefBase;
            sender.OnAllowDropPropertyChanged(e);
        }
        protected virtual void OnAllowDropPropertyChanged(DependencyPropertyChangedEventArgs e)
        {
        }

        #region Property Declarations


        // Using a DependencyProperty as the backing store for Text.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TextProperty
            = DependencyProperty.Register("Text", typeof(string), typeof(ctlCellRefBase)
                , new FrameworkPropertyMetadata(string.Empty, OnTextPropertyChanged));


        // Using a DependencyProperty as the backing store for RangeType.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty RangeTypeProperty
            = DependencyProperty.Register("RangeType", typeof(RangeType), typeof(ctlCellRefBase)
                , new FrameworkPropertyMetadata(RangeType.Cell, OnRangeTypePropertyChanged));

        // Using a DependencyProperty as the backing store for TextAreaWidth.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty TextAreaWidthProperty =
            DependencyProperty.Register("TextAreaWidth", typeof(double), typeof(ctlCellRefBase)
                , new FrameworkPropertyMetadata(double.MinValue, OnTextAreaWidthPropertyChanged));


        // Using a DependencyProperty as the backing store for AllowDrop.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty AllowDropProperty =
            DependencyProperty.Register("AllowDrop", typeof(bool), typeof(ctlCellRefBase)
                , new FrameworkPropertyMetadata(true, OnAllowDropPropertyChanged));

        /// <summary>
        /// Dependency property that identifies when the reference is a cell reference or a string
        /// </summary>
        public static readonly DependencyProperty TextIsCellRefProperty
            = DependencyProperty.Register("TextIsCellRef", typeof(bool), typeof(ctlCellRefBase)
                , new FrameworkPropertyMetadata(false, OnTextIsCellRefPropertyChanged));

        /// <summary>
        /// Dependency property that indicates if the control has a value
        /// </summary>
        public static readonly DependencyProperty HasTextProperty
            = DependencyProperty.Register("HasText", typeof(bool), typeof(ctlCellRefBase)
                , new FrameworkPropertyMetadata(false, OnHasTextPropertyChanged));

        public static readonly DependencyProperty ResolvedTextProperty
            = DependencyProperty.Register("ResolvedText", typeof(string), typeof(ctlCellRefBase));


        /// <summary>
        /// Identifies the IsEditable property
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register(
            "IsEditable",
            typeof(Boolean),
            typeof(ctlCellRefBase),
            new FrameworkPropertyMetadata(
                (true), new PropertyChangedCallback(OnIsEditablePropertyChanged)));

        #endregion

        /// <summary>
        /// Converts a range into its file name, worksheet name, and address string format
        /// </summary>
        public string GetCoercedRangeAddress(Exc.Range Target)
        {
            string str = string.Empty;

            try
            {
                if (Target == null)
                {
                    return string.Empty;
                }

                // Trims the selection by RangeType, always anchored at its top-left cell. For
                // B2:D5, Cell gives B2, Row gives B2:D2 and Column gives B2:B5. Any other value
                // leaves the range as it is.
                switch (RangeType)
                {
                    case RangeType.Cell:
                        Target = Target.get_Resize(1, 1);
                        break;
                    case RangeType.Row:
                        Target = Target.get_Resize(1, Target.Columns.Count);
                        break;
                    case RangeType.Column:
                        Target = Target.get_Resize(Target.Rows.Count, 1);
                        break;
                }

                // The address is built from the workbook, sheet and address names. If the sheet's
                // parent is not a Workbook, str stays empty.
                if (this.ShowWorkbook)
                {
                    Exc.Workbook wb = Target.Worksheet.Parent as Exc.Workbook;
                    if (wb != null)
                    {
                        str = RangeReference.GetFullCellAddress(wb.Name, Target.Worksheet.Name, Target.GetAddress());
                    }
                }
                else
                {
                    str = RangeReference.GetFullCellAddress(Target);
                }
                // This runs after either branch above, so it also applies when ShowWorkbook added
                // the workbook name.
                if (this.ShowRelativeAddress)
                {
                    str = RangeReference.GetLocalCellAddress(str);
                }
                return str;
            }
            catch
            {
                // Ignore any errors
            }

            // Reached only when a call above threw.
            return string.Empty;
        }


        protected void OnTextChanged()
        {
            OnTextChanged(this, new EventArgs());
        }
        /// <summary>
        /// Lets a subclass raise TextChanged with its own sender and arguments. Text stays
        /// unchanged and the case-insensitive check in the setter is bypassed.
        /// </summary>
        protected void OnTextChanged(object sender, EventArgs e)
        {
            // Throw the text changed event
            if (TextChanged != null)
            {
                TextChanged(sender, e);
            }
        }

    }
}
