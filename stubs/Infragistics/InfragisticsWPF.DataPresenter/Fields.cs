// Stand-in for the Infragistics data presenter's field layouts: which fields (columns) a record shows and their settings.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Windows.DataPresenter
{
    public partial class FieldLayout
    {
        public FieldLayout()
        {
            Fields = new FieldCollection { Owner = this };
            Settings = new FieldLayoutSettings();
            FieldSettings = new FieldSettings();
        }

        public FieldCollection Fields { get; set; }

        public FieldLayoutSettings Settings { get; set; }

        public FieldSettings FieldSettings { get; set; }

        public object Tag { get; set; }
    }

    public class FieldLayoutCollection : Collection<FieldLayout>
    {
    }

    /// <summary>The sizes a field ends up with once laid out (its set sizes here).</summary>
    public partial class FieldItem : DependencyObject
    {
        public double LabelWidthResolved { get { return ResolvedSettings.LabelWidth; } }

        public double LabelHeightResolved { get { return ResolvedSettings.LabelHeight; } }

        public double CellWidthResolved { get { return ResolvedSettings.CellMaxWidth > 0 ? ResolvedSettings.CellMaxWidth : ResolvedSettings.CellMinWidth; } }

        public double CellHeightResolved { get { return ResolvedSettings.CellMaxHeight > 0 ? ResolvedSettings.CellMaxHeight : ResolvedSettings.CellHeight; } }

        internal virtual FieldSettings ResolvedSettings { get { return new FieldSettings(); } }
    }

    public partial class Field : FieldItem
    {
        public static readonly DependencyProperty LabelProperty = DependencyProperty.Register("Label", typeof(object), typeof(Field));

        public Field()
        {
            Settings = new FieldSettings();
            Visibility = Visibility.Visible;
        }

        public string Name { get; set; }

        public object Label
        {
            get { return GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }

        public int Index { get; internal set; }

        public int Row { get; set; }

        public int Column { get; set; }

        public int RowSpan { get; set; } = 1;

        public int ColumnSpan { get; set; } = 1;

        internal override FieldSettings ResolvedSettings { get { return Settings; } }


        public FieldLength Width { get; set; }

        public FieldSettings Settings { get; set; }
    }

    /// <summary>A field not bound to a property of the records, e.g. a group header above fields.</summary>
    public partial class UnboundField : Field
    {
    }

    public partial class FieldCollection : Collection<Field>
    {
        public Field this[string name]
        {
            get
            {
                foreach (Field field in this)
                {
                    if (field.Name == name)
                    {
                        return field;
                    }
                }

                return null;
            }
        }

        protected override void InsertItem(int index, Field item)
        {
            base.InsertItem(index, item);
            item.Owner = Owner;
            for (int i = 0; i < Count; i++)
            {
                this[i].Index = i;
            }
        }
    }

    public partial struct FieldLength
    {
        public FieldLength(double value)
            : this()
        {
            Value = value;
        }

        public double Value { get; private set; }
    }

    public partial class FieldSettings
    {
        public double CellMinWidth { get; set; }
        public double CellMaxWidth { get; set; }
        public double CellMinHeight { get; set; }
        public double CellMaxHeight { get; set; }
        public double CellHeight { get; set; }
        public double LabelMinWidth { get; set; }
        public double LabelMaxWidth { get; set; }
        public double LabelMinHeight { get; set; }
        public double LabelMaxHeight { get; set; }
        public double LabelHeight { get; set; }
        public double LabelWidth { get; set; }
        public TextAlignment LabelTextAlignment { get; set; }
        public TextWrapping LabelTextWrapping { get; set; }
        public CellContentAlignment CellContentAlignment { get; set; }
        public Style CellValuePresenterStyle { get; set; }
        public Style EditorStyle { get; set; }
        public Type EditAsType { get; set; }
        public Type EditorType { get; set; }
    }

    public enum CellContentAlignment
    {
        Default,
        LabelAboveValueAlignLeft,
        LabelAboveValueAlignCenter,
        LabelLeftOfValueAlignTop,
        ValueOnly,
        LabelOnly,
        Middle,
        CenterLeft,
    }

    public enum LabelLocation
    {
        Default,
        InCells,
        SeparateHeader,
        Hidden,
    }

    public partial class FieldLayoutSettings
    {
        public bool? AllowAddNew { get; set; }

        public LabelLocation LabelLocation { get; set; }
    }
}
