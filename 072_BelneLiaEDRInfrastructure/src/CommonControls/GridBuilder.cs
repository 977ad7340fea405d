/*
 * Turns a description of grid columns into Infragistics data presenter fields, for grids whose
 * data runs either down columns or across rows. A derived builder supplies BuildFieldHeader, and
 * the base builds each Field through GenerateField. GenerateField sets sizes, binds the label,
 * picks an editor style in GetEditorStyle, adds a cell style with an enabled-state background and
 * tooltip, and then measures the label width. SetColumnHeaderStyle records the target column in
 * m_nEditingColumn before searching the control, because GetLablePressenter reads that field to
 * choose the one LabelPresenter whose template it replaces. Tooltip descriptions are fetched from
 * the application object each time a tooltip opens, and HideEmptyColumn collapses fields whose
 * data column holds only empty text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using Infragistics.Windows.DataPresenter;
using System.Windows.Controls;
using Infragistics.Windows.Editors;
using System.Windows.Data;
using System.Windows;
using System.Windows.Media;
using System.Data;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonTools;
using Infragistics.Windows;
using Infragistics.Windows.Controls;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Base for builders that configure the fields and headers of an EDRDataGridCtrl; the
    /// orientation passed to the constructor decides throughout whether a column index maps to a
    /// field's Column or to its Row.
    /// </summary>
    public abstract class GridBuilder
    {
        
    protected ColumnsCollection columnCollection;
    /// <summary>
    /// Number of text lines the header is sized for; in column orientation GenerateField multiplies
    /// it by 20, so the default 2 gives a label minimum height of 40 and a value of 3 would give
    /// 60.
    /// </summary>
    private int m_HeaderLinage = 2;

    /// <summary>
    /// Index of the header being restyled: a field Column in column orientation, a field Row in row
    /// orientation; SetColumnHeaderStyle writes it and GetLablePressenter compares against it.
    /// </summary>
    protected int m_nEditingColumn;

    public int HeaderLinage
    {
        get { return this.m_HeaderLinage; }
        set { this.m_HeaderLinage = value; }
    }

    protected DataOrientation dataOrientation;
    protected RowsCollection rowCollection;

    protected IATVApp _app;

    /// <summary>
    /// When true, the combo part of a combo header is drawn italic and bold; it is protected so a
    /// derived builder can turn it on.
    /// </summary>
    protected bool IsResultView = false;

    /// <summary>
    /// Keeps the orientation, column and row collections and the application object; _app is later
    /// asked for the description text shown in tooltips.
    /// </summary>
    public GridBuilder(DataOrientation orient, ColumnsCollection cols, RowsCollection rows, IATVApp app)
    {
        this.dataOrientation = orient;
        this.columnCollection = cols;
        this.rowCollection = rows;
        this._app = app; 
    }

    /// <summary>
    /// Overrides that call this first start from an empty field list, so fields from an earlier
    /// build do not remain alongside the new ones.
    /// </summary>
    public virtual void BuildFieldLayout(FieldLayout fieldLayout)
    {
        fieldLayout.Fields.Clear();
    }

    /// <summary>
    /// A null list means no column is skipped; otherwise the index must appear in the list, such as
    /// the one HideEmptyColumn returns.
    /// </summary>
    protected bool IsSkipColumn(List<int> hideColumn, int colIndex)
    {
        if (hideColumn != null && hideColumn.Contains(colIndex))
            return true;

        return false;
    }

    /// <summary>
    /// Attached through an EventSetter in GetEditorStyle; each change of the combo's Value is
    /// copied into SelectedItem so the shown selection follows the value written to the cell.
    /// </summary>
    private void XamComboBox_ValueChangedEvent(object sender, RoutedEventArgs e)
    {
        (sender as XamComboEditor).SelectedItem = (sender as XamComboEditor).Value;
    }

    /// <summary>
    /// Chooses an editor style from the cell's ControlType; in every branch the edit type is
    /// string, so the grid edits all these cells as text.
    /// </summary>
    protected Style GetEditorStyle(ColumnInfo cinfo, out Type editType)
    {
        Style editorStyle = null;
        BaseCellInfo cellInfo = cinfo.ColumnCellInfo.BaseCellInfo;

        switch (cellInfo.ControlType)
        {
            case GridControlInfo.NumericBoxCtrl:
                editorStyle = new Style(typeof(XamTextEditor));
                editorStyle.Setters.Add(new Setter(XamTextEditor.BorderBrushProperty, Brushes.Transparent));
                editorStyle.Setters.Add(new Setter(XamTextEditor.BackgroundProperty, System.Windows.Media.Brushes.Transparent));
                editType = typeof(string);
                break;
            case GridControlInfo.LabelCtrl:
                editorStyle = new Style(typeof(XamTextEditor));
                // The label text is a plain value taken when the style is created, not a binding,
                // so later changes to cellInfo.Value are not reflected in existing cells.
                editorStyle.Setters.Add(new Setter(XamTextEditor.TextProperty, cellInfo.Value));
                editorStyle.Setters.Add(new Setter(XamTextEditor.BorderBrushProperty, Brushes.Black));
                editorStyle.Setters.Add(new Setter(XamTextEditor.BackgroundProperty, System.Windows.Media.Brushes.Transparent));
                editorStyle.Setters.Add(new Setter(XamTextEditor.TextWrappingProperty, TextWrapping.Wrap));
                editorStyle.Setters.Add(new Setter(XamTextEditor.IsReadOnlyProperty, true));
                editType = typeof(string);
                break;
            case GridControlInfo.TextBoxCtrl:
                editorStyle = new Style(typeof(XamTextEditor));
                editorStyle.Setters.Add(new Setter(XamTextEditor.BorderBrushProperty, Brushes.Transparent));
                editorStyle.Setters.Add(new Setter(XamTextEditor.BackgroundProperty, System.Windows.Media.Brushes.Transparent));
                editType = typeof(string);
                break;
            case GridControlInfo.ComboBoxCtrl:
                editorStyle = new Style(typeof(XamComboEditor));
                editorStyle.Setters.Add(new Setter(XamComboEditor.DropDownButtonDisplayModeProperty, DropDownButtonDisplayMode.Always));
                editorStyle.Setters.Add(new Setter(XamComboEditor.BorderBrushProperty, System.Windows.Media.Brushes.Transparent));
                editorStyle.Setters.Add(new Setter(XamComboEditor.BackgroundProperty, System.Windows.Media.Brushes.Transparent));
                // Each combo cell lists the items of the cell info's InternalList.
                editorStyle.Setters.Add(new Setter(XamComboEditor.ItemsSourceProperty,cellInfo.InternalList));
                editorStyle.Setters.Add(new EventSetter(ValueEditor.ValueChangedEvent, new RoutedPropertyChangedEventHandler<object>(XamComboBox_ValueChangedEvent)));
                {
                    // IsEnabled follows ColumnInfo.Enabled one way, in addition to the read-only
                    // binding added after the switch, so a disabled combo column cannot be opened
                    // at all.
                    var bingding = new Binding();
                    bingding.Source = cinfo;
                    bingding.Path = new PropertyPath("Enabled");
                    bingding.Mode = BindingMode.OneWay;
                    bingding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;

                    editorStyle.Setters.Add(new Setter(XamComboEditor.IsEnabledProperty, bingding));
                }
                editType = typeof(string);
                break;
            case GridControlInfo.MixtureCtrl:
                // Mixture cells use a combo-text editor, which offers the InternalList items while
                // still allowing free text.
                editorStyle = new Style(typeof(XamComboTextEditor));

                editorStyle.Setters.Add(new Setter(XamComboTextEditor.ItemsSourceProperty, cellInfo.InternalList));
                editorStyle.Setters.Add(new Setter(XamComboEditor.BorderBrushProperty, System.Windows.Media.Brushes.Transparent));
                editorStyle.Setters.Add(new Setter(XamComboEditor.BackgroundProperty, System.Windows.Media.Brushes.Transparent));

                editType = typeof(string);
                break;
            default:
                editorStyle = new Style(typeof(XamTextEditor));
                editType = typeof(string);
                break;
        }


        // A separate binding from the combo's one, because this one carries the converter that
        // turns Enabled into the read-only value.
        var binding = new Binding();
        binding.Source = cinfo;
        binding.Path = new PropertyPath("Enabled");
        binding.Mode = BindingMode.OneWay;
        binding.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
        binding.Converter = new DisableReadonlyConverter();

        // This is added after the switch so every control type except a label gets it. Read-only follows
        // ColumnInfo.Enabled through DisableReadonlyConverter and updates whenever Enabled
        // changes.
        if (cellInfo.ControlType != GridControlInfo.LabelCtrl)
            editorStyle.Setters.Add(new Setter(XamTextEditor.IsReadOnlyProperty, binding));

        return editorStyle;
    }

    


    /// <summary>
    /// Builds one Field for a column; the field name is ColVarName, which later serves as the key
    /// for the description lookup in the cell tooltip.
    /// </summary>
    protected Field GenerateField(ColumnInfo cInfo)
    {
        Field field = new Field();
        field.Name = cInfo.ColVarName;

        // Column orientation gives fixed minimum widths of 85 and a header height scaled by
        // HeaderLinage; row orientation fixes heights at 25 to 26 and the label minimum width at
        // 80.
        if (dataOrientation == DataOrientation.DataInColumn)
        {
            field.Settings.LabelMinWidth = 85;
            field.Settings.CellMinWidth = 85;
            field.Settings.LabelMinHeight = HeaderLinage*20;
        }
        else
        {
            field.Settings.LabelMinHeight = 25;
            field.Settings.LabelHeight = 26;
            field.Settings.CellHeight = 26;
            
            field.Settings.LabelMinWidth = 80;
        }
        // Mixture cells get a taller minimum of 25 instead of 20, leaving room for the combo-text
        // editor.
        if (cInfo.ColumnCellInfo.BaseCellInfo.ControlType == GridControlInfo.MixtureCtrl)
        {
            field.Settings.CellMinHeight = 25;
        }
        else
        {
            field.Settings.  CellMinHeight = 20;
        }


        // The field label follows ColumnHeaderInfo.Value one way, so the header caption is taken
        // from the header info rather than from the field name.
        var bingding = new Binding();
        bingding.Source = cInfo.ColumnHeaderInfo;
        bingding.Path = new PropertyPath("Value");
        bingding.Mode = BindingMode.OneWay;

        BindingOperations.SetBinding(field, Field.LabelProperty, bingding);

        Type editType;
        // The returned edit type is always string, set from GetEditorStyle's out value.
        Style editorStyle = GetEditorStyle(cInfo, out editType);
        field.Settings.EditorStyle = editorStyle;
        field.Settings.EditAsType = editType;

        // In row orientation each column becomes a grid row at ColumnIndex with left-aligned
        // labels; otherwise it becomes a grid column with centered labels. GetLablePressenter
        // later matches on the same Row or Column value.
        if (dataOrientation == DataOrientation.DataInRow)
        {
            field.Row = cInfo.ColumnIndex;
            field.Settings.LabelTextAlignment = TextAlignment.Left;
        }
        else
        {
            field.Column = cInfo.ColumnIndex;
            field.Settings.LabelTextAlignment = TextAlignment.Center;
        }

        // Tooltip
        Style valueStyle = new Style(typeof(CellValuePresenter));
        // One ToolTip per field whose Tag holds the field; its content is built in toolTip_Opened
        // from the record in its DataContext, so nothing is computed until it opens.
        valueStyle.Setters.Add(new Setter(CellValuePresenter.ToolTipProperty, this.CreateCellToolTip(field)));
        if (cInfo.ColumnCellInfo.BaseCellInfo.ControlType == GridControlInfo.NumericBoxCtrl)
            valueStyle.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, HorizontalAlignment.Right));

        // The show duration is in milliseconds, so 6000000 keeps the tooltip open for up to 100
        // minutes.
        valueStyle.Setters.Add(new Setter(ToolTipService.ShowDurationProperty, 6000000));
        valueStyle.Setters.Add(new Setter(Control.BorderBrushProperty, new SolidColorBrush(Color.FromRgb(40, 56, 86)))); // #283856
        valueStyle.Setters.Add(new Setter(Control.BorderThicknessProperty, new System.Windows.Thickness(0, 0, 0.5, 0.5)));

        // The same one-way binding on ColumnInfo.Enabled drives both triggers below.
        var binding2 = new Binding();
        binding2.Source = cInfo;
        binding2.Path = new PropertyPath("Enabled");
        binding2.Mode = BindingMode.OneWay;
        binding2.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;

        // Enabled false paints the cell with the disabled background color; Enabled true sets it
        // back to transparent.
        var trigger1 = new DataTrigger();
        trigger1.Binding = binding2;
        trigger1.Value = false;
        trigger1.Setters.Add(new Setter(CellValuePresenter.BackgroundProperty, ColorManager.COLOR_DISABLE_BACK));
        
        var trigger2 = new DataTrigger();
        trigger2.Binding = binding2;
        trigger2.Value = true;
        trigger2.Setters.Add(new Setter(CellValuePresenter.BackgroundProperty, Brushes.Transparent));

        valueStyle.Triggers.Add(trigger1);
        valueStyle.Triggers.Add(trigger2);
        
        field.Settings.CellValuePresenterStyle = valueStyle;

        // Runs last so the measured label width replaces any width set earlier for this field.
        CalculateLabelWidth(cInfo, field);

        return field;
    }

    /// <summary>
    /// Builds an empty ToolTip; the Opened handler fills it later, using the Tag to know which
    /// field's text to show.
    /// </summary>
    private object CreateCellToolTip(Field field)
    {
        ToolTip cellToolTip = new ToolTip() { Tag = field };
        cellToolTip.Opened += new System.Windows.RoutedEventHandler(this.toolTip_Opened);
        return cellToolTip;
    }

    /// <summary>
    /// Rebuilds the tooltip content on every opening from the current record, so edited values show
    /// up; if the DataContext is not a DataRecord the earlier content is left as it was.
    /// </summary>
    private void toolTip_Opened(object sender, System.Windows.RoutedEventArgs e)
    {
        ToolTip cellToolTip = sender as ToolTip;
        if (cellToolTip == null)
            return;

        DataRecord row = cellToolTip.DataContext as DataRecord;
        if (row == null)
            return;

        // build tooltip:
        StackPanel content = new StackPanel { Orientation = Orientation.Horizontal };

        // - content - Value:
        TextBlock contentValue = new TextBlock();
        // Shows the cell's text for the field stored in the tooltip's Tag.
        contentValue.Text = "Value : " + row.GetCellText(cellToolTip.Tag as Field);
        content.Children.Add(contentValue);

        // Description:
        StackPanel inner = new StackPanel();

        // - header - "Description"
        Grid headerGrid = new Grid();
        // Both rows are Auto and size to their content: the description header on row 0 and the
        // wrapped description on row 1.
        headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Auto) });
        headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Auto) });

        Border descriptionHeaderBorder = new Border { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 1, 0, 0 ) };
        TextBlock descriptionHeader = new TextBlock { Text = "Description:" };
        descriptionHeaderBorder.Child = descriptionHeader;
        Grid.SetRow(descriptionHeaderBorder, 0);

        headerGrid.Children.Add(descriptionHeaderBorder);

        // - text - Description value:
        TextBlock descriptionValue = new TextBlock { TextWrapping = TextWrapping.Wrap, MaxWidth = 300 };
        // Looked up by field name, which GenerateField set from ColVarName.
        descriptionValue.Text = GetDescription((cellToolTip.Tag as Field).Name);
        Grid.SetRow(descriptionValue, 1);

        headerGrid.Children.Add(descriptionValue);

        inner.Children.Add(headerGrid);

        StackPanel stackPanel = new StackPanel { Orientation = Orientation.Vertical };
        stackPanel.Children.Add(content);
        stackPanel.Children.Add(inner);

        cellToolTip.Content = stackPanel;
    }

    /// <summary>
    /// Asks the application for a description of the given name; a null or non-string result
    /// becomes an empty string, so the tooltip shows a blank description instead of failing.
    /// </summary>
    private string GetDescription(string name)
    {
        string desc = this._app.GetDescriptionByValue(name, false) as string;
        if (desc == null)
            desc = string.Empty;
        return desc;
    }

    /// <summary>
    /// Measures a throwaway LabelPresenter with unlimited space to size the label. Combo headers
    /// measure the caption plus the longest list item and add 35 for the drop-down button; others
    /// measure the caption plus two spaces. For example, a combo header measuring 120 gets a width
    /// of 155, and a plain one measuring 120 gets 120.
    /// </summary>
    protected void CalculateLabelWidth(ColumnInfo cInfo, Field field)
    {
        LabelPresenter lp = new LabelPresenter();
        lp.Content = cInfo.ColumnHeaderInfo.Value +  (cInfo.ColumnHeaderInfo.ControlType == GridControlInfo.ComboBoxCtrl ? cInfo.ColumnHeaderInfo.InternalList.GetLongestText() : "  ");
        lp.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));

        field.Settings.LabelWidth = double.NaN; // This empties out the user set width.
        field.Settings.LabelWidth = lp.DesiredSize.Width + (cInfo.ColumnHeaderInfo.ControlType == GridControlInfo.ComboBoxCtrl ? 35 : 0);

    }

    /// <summary>
    /// Replaces the template of the header for column col with a hand-built one. The column is
    /// stored before the search because the GetLablePressenter predicate reads it; if no
    /// LabelPresenter matches, nothing is changed.
    /// </summary>
    protected void SetColumnHeaderStyle(EDRDataGridCtrl control, ColumnInfo cInfo, int col)
    {
        this.m_nEditingColumn = col;

        LabelPresenter lp = Utilities.GetDescendantFromType<LabelPresenter>(control, true, GetLablePressenter);
        if (lp != null)
        {
            ControlTemplate textboxTemplate = new ControlTemplate(typeof(LabelPresenter));

            if (cInfo.ColumnHeaderInfo.ControlType == GridControlInfo.ComboBoxCtrl)
            {
                // Combo header tree: Border, then DockPanel, then a XamComboEditor followed by a
                // TextBlock with the caption.
                textboxTemplate.VisualTree = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Border));
                textboxTemplate.VisualTree.SetValue(Border.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                textboxTemplate.VisualTree.SetValue(Border.BorderBrushProperty, new SolidColorBrush(Colors.LightGray));
                textboxTemplate.VisualTree.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, 1, 1));

                textboxTemplate.VisualTree.AppendChild(new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.DockPanel)));
                if (dataOrientation == DataOrientation.DataInColumn)
                {
                    textboxTemplate.VisualTree.FirstChild.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Center);
                }
                else
                {
                    textboxTemplate.VisualTree.FirstChild.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                }
                textboxTemplate.VisualTree.SetValue(DockPanel.VerticalAlignmentProperty, VerticalAlignment.Stretch);

                textboxTemplate.VisualTree.FirstChild.AppendChild(new System.Windows.FrameworkElementFactory(typeof(XamComboEditor)));
                // The combo is not a TextBlock, so it is docked Bottom in column orientation and
                // Right in row orientation.
                SetGridHeaderProperties(textboxTemplate.VisualTree.FirstChild.FirstChild);

                System.Windows.Data.Binding Item_Source = new Binding();
                Item_Source.Source = cInfo.ColumnHeaderInfo;
                Item_Source.Path = new PropertyPath("InternalList");

                // SelectedIndex is two-way against InternalList, so choosing an item in the header
                // writes the index back to the list object.
                System.Windows.Data.Binding Selected_Index = new Binding();
                Selected_Index.Source = cInfo.ColumnHeaderInfo.InternalList;
                Selected_Index.Mode = BindingMode.TwoWay;
                Selected_Index.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                Selected_Index.Path = new PropertyPath("SelectedIndex");

                System.Windows.Data.Binding controlEnabled = new Binding();
                controlEnabled.Source = cInfo.ColumnHeaderInfo;
                // The path must match the header info's property name exactly as spelled; a WPF
                // binding to a missing property does not throw, it just leaves IsEnabled at its
                // default.
                controlEnabled.Path = new PropertyPath("ContrlEnabled");
                controlEnabled.Mode = BindingMode.OneWay;
                controlEnabled.UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged;
                
                textboxTemplate.VisualTree.FirstChild.FirstChild.SetBinding(XamComboEditor.ItemsSourceProperty, Item_Source);

                textboxTemplate.VisualTree.FirstChild.FirstChild.SetBinding(XamComboEditor.SelectedIndexProperty, Selected_Index);
                textboxTemplate.VisualTree.FirstChild.FirstChild.SetBinding(XamComboEditor.IsEnabledProperty, controlEnabled);

                // The drop-down cannot be resized
                textboxTemplate.VisualTree.FirstChild.FirstChild.SetValue(XamComboEditor.DropDownResizeModeProperty, PopupResizeMode.None);

                // Header selection changes are forwarded to the grid control's own handler.
                textboxTemplate.VisualTree.FirstChild.FirstChild.AddHandler(XamComboEditor.SelectedItemChangedEvent, new RoutedPropertyChangedEventHandler<object>(control.combo_SelectedItemChanged));

                // Value
                textboxTemplate.VisualTree.FirstChild.AppendChild(new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.TextBlock)));
                // NextSibling is the caption TextBlock appended just above; as a TextBlock it is
                // docked Top in column orientation and Left in row orientation, opposite the
                // combo.
                SetGridHeaderProperties(textboxTemplate.VisualTree.FirstChild.FirstChild.NextSibling);
                // The caption is set once from the current header value, not bound.
                textboxTemplate.VisualTree.FirstChild.FirstChild.NextSibling.SetValue(TextBlock.TextProperty, cInfo.ColumnHeaderInfo.Value);

                if (this.IsResultView)
                {
                    textboxTemplate.VisualTree.FirstChild.FirstChild.SetValue(Control.FontStyleProperty, FontStyles.Italic);
                    textboxTemplate.VisualTree.FirstChild.FirstChild.SetValue(Control.FontWeightProperty, FontWeights.Bold);
                }
            }
            else
            {
                // Plain header tree: Border, then Grid, then TextBlock. SetGridHeaderProperties
                // receives the Grid, which is not a TextBlock, so it gets the non-text placement
                // values.
                textboxTemplate.VisualTree = new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Border));
                textboxTemplate.VisualTree.AppendChild(new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.Grid)));
                textboxTemplate.VisualTree.FirstChild.AppendChild(new System.Windows.FrameworkElementFactory(typeof(System.Windows.Controls.TextBlock)));
                SetGridHeaderProperties(textboxTemplate.VisualTree.FirstChild);
                textboxTemplate.VisualTree.FirstChild.FirstChild.SetValue(TextBlock.TextProperty, cInfo.ColumnHeaderInfo.Value);

                textboxTemplate.VisualTree.SetValue(Border.BorderBrushProperty, new SolidColorBrush(Colors.LightGray));
                textboxTemplate.VisualTree.SetValue(Border.BorderThicknessProperty, new Thickness(0, 0, 1, 1));

                if (dataOrientation == DataOrientation.DataInColumn)
                {
                    textboxTemplate.VisualTree.FirstChild.FirstChild.SetValue(TextBlock.TextWrappingProperty, TextWrapping.Wrap);
                    textboxTemplate.VisualTree.FirstChild.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                    textboxTemplate.VisualTree.FirstChild.FirstChild.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Center);
                }
                else if (dataOrientation == DataOrientation.DataInRow)
                {
                    // Row orientation stretches the border and grid and left-aligns the caption to
                    // match the left label alignment set in GenerateField.
                    textboxTemplate.VisualTree.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                    textboxTemplate.VisualTree.FirstChild.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                    textboxTemplate.VisualTree.FirstChild.FirstChild.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Left);
                    textboxTemplate.VisualTree.FirstChild.FirstChild.SetValue(TextBlock.TextAlignmentProperty, TextAlignment.Left);
                }

            }



            // Applied to the root Border in both branches; the black Foreground is inherited down
            // to the caption text.
            textboxTemplate.VisualTree.SetValue(Border.PaddingProperty, new Thickness(1, 0.5, 1, 0.5));
            textboxTemplate.VisualTree.SetValue(DockPanel.BackgroundProperty, Brushes.Transparent);
            textboxTemplate.VisualTree.SetValue(TextBlock.ForegroundProperty, Brushes.Black);

            lp.Template = textboxTemplate;

            // The tooltip is created once; the Tag lets lp_ToolTipOpening find the ColumnInfo
            // whose Description the tooltip text is bound to.
            lp.ToolTip = this.CreateToolTip(cInfo);
            lp.Tag = cInfo;
            lp.ToolTipOpening += new ToolTipEventHandler(this.lp_ToolTipOpening);
        }
    }

    /// <summary>
    /// Refreshes ColumnInfo.Description from the application just before the header tooltip shows;
    /// the TextBlock bound in CreateToolTip displays the new value. Non-string or null results
    /// become empty.
    /// </summary>
    private void lp_ToolTipOpening(object sender, ToolTipEventArgs e)
    {
        LabelPresenter lp = sender as LabelPresenter;
        if (lp == null)
            return;

        ColumnInfo info = lp.Tag as ColumnInfo;
        if (info == null)
            return;

        string desc = this._app.GetDescriptionByValue(info.ColVarName, false) as string;
        if (desc == null)
            desc = string.Empty;

        info.Description = desc;
    }
    
    /// <summary>
    /// Header tooltip: the caption is copied once, while the description text is bound to
    /// ColumnInfo.Description so lp_ToolTipOpening can update it.
    /// </summary>
    private object CreateToolTip(ColumnInfo cInfo)
    {
        ToolTip toolTip = new ToolTip();

        StackPanel content = new StackPanel { Orientation = Orientation.Horizontal };
        TextBlock contentValue = new TextBlock { Text = cInfo.ColumnHeaderInfo.Value };
        content.Children.Add(contentValue);

        // Description:
        StackPanel inner = new StackPanel();

        // - header - "Description"
        Grid headerGrid = new Grid();
        headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Auto) });
        headerGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(20, GridUnitType.Auto) });

        Border descriptionHeaderBorder = new Border { BorderBrush = Brushes.Black, BorderThickness = new Thickness(0, 1, 0, 0) };
        TextBlock descriptionHeader = new TextBlock { Text = "Description:" };
        descriptionHeaderBorder.Child = descriptionHeader;
        Grid.SetRow(descriptionHeaderBorder, 0);

        headerGrid.Children.Add(descriptionHeaderBorder);

        // - text - Description value:
        TextBlock descriptionValue = new TextBlock { TextWrapping = TextWrapping.Wrap, MaxWidth = 300 };

        Binding b = new Binding("Description");
        b.Source = cInfo;

        descriptionValue.SetBinding(TextBlock.TextProperty, b);

        Grid.SetRow(descriptionValue, 1);

        headerGrid.Children.Add(descriptionValue);

        inner.Children.Add(headerGrid);

        StackPanel stackPanel = new StackPanel { Orientation = Orientation.Vertical };
        stackPanel.Children.Add(content);
        stackPanel.Children.Add(inner);

        toolTip.Content = stackPanel;
        return toolTip;
    }

    /// <summary>
    /// Places a header element inside its DockPanel: text goes Top (wrapping) or Left, and any
    /// other element goes Bottom or Right, depending on orientation.
    /// </summary>
    protected void SetGridHeaderProperties(System.Windows.FrameworkElementFactory framworkElmentFac)
    {
        framworkElmentFac.SetValue(DockPanel.VerticalAlignmentProperty, VerticalAlignment.Center);
        framworkElmentFac.SetValue(DockPanel.BackgroundProperty, Brushes.Transparent);
        if (framworkElmentFac.Type == typeof(TextBlock))
        {
            if (dataOrientation == DataOrientation.DataInColumn)
            {
                framworkElmentFac.SetValue(DockPanel.DockProperty, System.Windows.Controls.Dock.Top);
                framworkElmentFac.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Left);
                framworkElmentFac.SetValue(TextBlock.TextWrappingProperty, TextWrapping.WrapWithOverflow);
                framworkElmentFac.SetValue(DockPanel.VerticalAlignmentProperty, VerticalAlignment.Top);
            }
            else
            {
                framworkElmentFac.SetValue(DockPanel.DockProperty, System.Windows.Controls.Dock.Left);
                framworkElmentFac.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Left);
                framworkElmentFac.SetValue(DockPanel.VerticalAlignmentProperty, VerticalAlignment.Center);
            }
        }
        else
        {
            if (dataOrientation == DataOrientation.DataInColumn)
            {
                framworkElmentFac.SetValue(DockPanel.DockProperty, System.Windows.Controls.Dock.Bottom);
                framworkElmentFac.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Center);
                framworkElmentFac.SetValue(DockPanel.VerticalAlignmentProperty, VerticalAlignment.Bottom);
            }
            else
            {
                framworkElmentFac.SetValue(DockPanel.DockProperty, System.Windows.Controls.Dock.Right);
                framworkElmentFac.SetValue(DockPanel.HorizontalAlignmentProperty, HorizontalAlignment.Right);
                framworkElmentFac.SetValue(DockPanel.VerticalAlignmentProperty, VerticalAlignment.Center);
            }
        }
    }
    
  /// <summary>
  /// Search predicate for SetColumnHeaderStyle. In column orientation the field's Column must equal
  /// m_nEditingColumn and the field must be visible; in row orientation only its Row is compared.
  /// Unbound fields never match.
  /// </summary>
  protected bool GetLablePressenter(LabelPresenter lp)
    {
        if (dataOrientation == DataOrientation.DataInColumn)
        {
            if (lp.Field.Column == this.m_nEditingColumn && 
                lp.Field.Visibility == System.Windows.Visibility.Visible &&
                !(lp.Field is UnboundField))
            {
                return true;
            }
        }
        else
        {
            if (lp.Field.Row == this.m_nEditingColumn && !(lp.Field is UnboundField))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Derived builders create the header presenters; hideColumn lists data column indexes to leave
    /// out.
    /// </summary>
    public abstract void BuildFieldHeader(EDRDataGridCtrl control, List<int> hideColumn);

    /// <summary>
    /// Collapses each field whose data column has no non-empty text in any row and returns those
    /// indexes in hideCols. Field i is taken to belong to data column i. For example, with columns
    /// A, B and C where B is blank in every row, Fields[1] is collapsed and hideCols is [1]. A
    /// table with no rows leaves allEmpty true for every column, so all of them are hidden.
    /// </summary>
    public virtual void HideEmptyColumn(FieldLayout fieldLayout, DataTable dataTable, out List<int> hideCols)
    {
        int i = 0;
        int j = 0;
        hideCols = new List<int>();

        foreach (DataColumn c in dataTable.Columns)
        {
            bool allEmpty = true;

            foreach (var col in c.Table.Rows)
            {
                // DBNull converts to an empty string, so null cells count as empty just like blank
                // text.
                if (!string.IsNullOrEmpty((col as DataRow)[i].ToString()))
                {
                    allEmpty = false;
                    break;
                }
            }

            if (allEmpty)
            {
                fieldLayout.Fields[i].Visibility = Visibility.Collapsed;
                hideCols.Add(i);
                j++;
            }

            i++;
        }
    }
    }
}
