/*
 * Builds WPF styles, control templates and binding paths for Infragistics data-presenter fields
 * from MMScrollAreaField descriptions. SetCellStyleAndFieldBinding picks a setup by the field's
 * exact runtime type (with `is` checks as fallbacks). It derives a CellValuePresenter style, may
 * add a ControlTemplate made from GetRootTemplate plus one cell element, and then sets the Field's
 * BindingPath, edit mode, filtering and alignment. SetLabelPresenterStyle builds the column
 * header, either from the field's own template or from a generated Grid that holds a DockPanel
 * (label text and the unit or combo editors from AddUnitToLabel) and a caption TextBlock. Base
 * styles are cached in static fields on first lookup and shared by every later field. The editor
 * setups can assign the field's CellValuePresenterStyle before SetCellStyleAndFieldBinding checks
 * whether one is already set.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using BelneLia.WpfControls.Engineering;
using System.Windows.Media;
using Microsoft.CSharp.RuntimeBinder;
using Binding = System.Windows.Data.Binding;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMControls
{
    internal static class MMScrollAreaTemplateHelper
    {
        /// <summary>
        /// Built lazily by ReadOnlyFieldEditorStyle and then shared by all read-only value fields.
        /// It does not depend on any scroll area's resources.
        /// </summary>
        private static Style _ReadOnlyFieldEditorStyle;

        /// <summary>
        /// Filled from the "CellValuePresenterStyle" resource of the first scroll area that calls
        /// SetCellStyleAndFieldBinding. Later calls reuse it, even for fields of other scroll
        /// areas.
        /// </summary>
        private static Style _CellValuePresenterStyle;

        /// <summary>
        /// Filled from the "LabelPresenterStyle" resource of the first scroll area that calls
        /// SetLabelPresenterStyle, then reused for all later headers.
        /// </summary>
        private static Style _LabelPresenterStyle;

        /// <summary>
        /// Numeric editor style for MMScrollAreaReadOnlyValueField cells: left-aligned, with the
        /// standard .NET general format "G6", which allows at most six significant digits.
        /// </summary>
        private static Style ReadOnlyFieldEditorStyle
        {
            get
            {
                // Created on first access only, so every caller gets the same Style instance.
                if (MMScrollAreaTemplateHelper._ReadOnlyFieldEditorStyle == null)
                {
                    MMScrollAreaTemplateHelper._ReadOnlyFieldEditorStyle = new Style(typeof(XamNumericEditor));
                    MMScrollAreaTemplateHelper._ReadOnlyFieldEditorStyle.Setters.Add(new Setter(ValueEditor.FormatProperty, "G6"));
                    MMScrollAreaTemplateHelper._ReadOnlyFieldEditorStyle.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, HorizontalAlignment.Left));
                }
                return MMScrollAreaTemplateHelper._ReadOnlyFieldEditorStyle;
            }
        }

        /// <summary>
        /// Order matters here. Help setters go on the cell style first, then the type-specific
        /// template or editor setup, then the manual-record-mode override. The style is assigned
        /// only if the field has none yet. Binding path, edit and filter settings are applied last,
        /// and are skipped for template-only fields. The binding path comes from `text`: either a
        /// type-specific path or a default built from PropertyPath.
        /// </summary>
        internal static void SetCellStyleAndFieldBinding(MMScrollAreaField mmfield)
        {

            // The base style is taken from the first field's scroll area and kept for every later
            // field.
            if (MMScrollAreaTemplateHelper._CellValuePresenterStyle == null)
            {
                MMScrollAreaTemplateHelper._CellValuePresenterStyle = (Style)mmfield.ParentScrollArea.FindResource("CellValuePresenterStyle");
            }
            // Each field gets its own derived style, so the setters added below never change the
            // shared base style.
            Style style = new Style(typeof(CellValuePresenter), MMScrollAreaTemplateHelper._CellValuePresenterStyle);
            string text = null;
            ControlTemplate controlTemplate = null;
            Type type = mmfield.GetType();
            // Both help helpers may add setters for the same MMHelp properties: the static values
            // first, then the per-record bindings.
            AddHelpProperty(mmfield, style);
            AddFieldHelpBinding(mmfield, style);

            // Exact type comparisons, so a subclass of one of these field types does not match
            // here. It can only be caught by the later `is` checks or by none.
            // MMScrollAreaDeleteButtonField is passed where an MMScrollAreaButtonField is
            // expected, so both end up in GetButtonFieldTemplate.
            if (type == typeof(MMScrollAreaDeleteButtonField))
            {
                controlTemplate = GetButtonFieldTemplate(mmfield as MMScrollAreaDeleteButtonField);
            }
            else if (type == typeof(MMScrollAreaButtonField))
            {
                controlTemplate = GetButtonFieldTemplate(mmfield as MMScrollAreaButtonField);
            }
            else if (type == typeof(MMScrollAreaLineFormatField))
            {
                controlTemplate = GetLineFormatField(mmfield as MMScrollAreaLineFormatField);
            }
            else if (type == typeof(MMScrollAreaFortranLineField))
            {
                controlTemplate = GetFortranLineFieldTemplate(mmfield as MMScrollAreaFortranLineField);
            }
            else if (type == typeof(MMScrollAreaGridField))
            {
                controlTemplate = GetGridFieldTemplate(mmfield as MMScrollAreaGridField);
            }
            else if (type == typeof(MMScrollAreaCheckBoxField))
            {
                // Check boxes only get an editor style; `text` stays null, so the default
                // "PropertyPath.Value" binding path is used further down.
                SetupCheckField(mmfield as MMScrollAreaCheckBoxField);
            }
            else if (type == typeof(MMScrollAreaHierarchicalField) || type == typeof(MMScrollAreaReadOnlyField))
            {
                // Hierarchical and read-only fields bind to PropertyPath itself, with no ".Value"
                // suffix.
                text = mmfield.PropertyPath;
            }
            else if (type == typeof(MMScrollAreaReadOnlyValueField))
            {
                // Example: PropertyPath "Temp" with an empty resolved data member gives
                // "Temp.Value". With the data member "Text" it gives "Temp.Text".
                string text2 = ((MMScrollAreaValueField)mmfield).VariableDataMemberResolved;
                text = mmfield.PropertyPath + "." + (string.IsNullOrEmpty(text2) ? "Value" : text2);
                mmfield.Field.Settings.EditorStyle = MMScrollAreaTemplateHelper.ReadOnlyFieldEditorStyle;
            }
            else if (mmfield is MMScrollAreaValueField)
            {
                text = SetupValueField(mmfield);
            }
            else if (mmfield is MMScrollAreaComboValueField)
            {
                text = SetupComboField(mmfield);
            }

            // Manual record mode replaces any template chosen above with the Fields[Id] content
            // template.
            if (mmfield.IsManualRecordMode)
            {
                controlTemplate = GetManualRecordModeTemplate(mmfield);
            }

            if (controlTemplate != null)
            {
                style.Setters.Add(new Setter(Control.TemplateProperty, controlTemplate));
            }

            // A style set earlier keeps priority. That includes one set by SetCellIsEnabled or by
            // the gray-out branch during the editor setup, or one from a previous call. In that
            // case this style, with its help setters and template, is dropped. Hierarchical fields
            // never receive it.
            if (mmfield.Field.Settings.CellValuePresenterStyle == null && type != typeof(MMScrollAreaHierarchicalField))
            {
                mmfield.Field.Settings.CellValuePresenterStyle = style;
            }
            // These fields show their content through their own template, so they get no
            // BindingPath, no edit mode and no filtering settings.
            if (type == typeof(MMScrollAreaGridField) || type == typeof(MMScrollAreaButtonField) || type == typeof(MMScrollAreaDeleteButtonField) || mmfield.IsManualRecordMode)
            {
                return;
            }
            if (text == null)
            {
                // Default path. An empty PropertyPath gives "Value"; PropertyPath "Flow" gives
                // "Flow.Value".
                text = (string.IsNullOrEmpty(mmfield.PropertyPath) ? "Value" : (mmfield.PropertyPath + ".Value"));
            }
            mmfield.Field.BindingPath = new PropertyPath(text, new object[0]);
            // This uses `is`, unlike the exact checks above, so subclasses of
            // MMScrollAreaReadOnlyField are also made non-editable.
            if (type == typeof(MMScrollAreaHierarchicalField) || mmfield is MMScrollAreaReadOnlyField)
            {
                mmfield.Field.Settings.AllowEdit = new bool?(false);
            }
            // Read after the AllowEdit change above, so fields just made read-only stay with the
            // default binding mode. Editable cells get TwoWay so edits are written back to the
            // bound path.
            if (mmfield.Field.AllowEditResolved)
            {
                mmfield.Field.BindingMode = BindingMode.TwoWay;
            }
            // The parent must be an MMScrollArea at this point; the `as` cast yields null for any
            // other scroll area type.
            MMScrollArea mMScrollArea = mmfield.ParentScrollArea as MMScrollArea;
            if (mMScrollArea.RecordFilteringMode == RecordFilteringMode.Auto)
            {
                mmfield.Field.Settings.AllowRecordFiltering = new bool?(true);
            }
            // Copied only when the field sets an alignment; otherwise the Field keeps its own
            // default.
            if (mmfield.HorizontalContentAlignment.HasValue)
            {
                mmfield.Field.HorizontalContentAlignment = new HorizontalAlignment?(mmfield.HorizontalContentAlignment.Value);
            }
        }

        /// <summary>
        /// Builds the LabelPresenter style for one field's column header. Layout: an outer Grid
        /// holds a DockPanel and a caption TextBlock in the same cell. The DockPanel holds, in
        /// order, the label TextBlock, any header unit or combo editors, and an empty Grid. Unlike
        /// the cell style, the result always replaces the field's current LabelPresenterStyle.
        /// </summary>
        internal static void SetLabelPresenterStyle(MMScrollAreaField mmfield)
        {
            if (_LabelPresenterStyle == null)
            {
                // Taken from the first caller's scroll area and reused for all later fields.
                _LabelPresenterStyle = (Style) mmfield.ParentScrollArea.FindResource("LabelPresenterStyle");
            }
            Style style = new Style(typeof(LabelPresenter), _LabelPresenterStyle);
            DataTemplate dataTemplate;
            // A header template supplied by the field wins, and the generated layout below is
            // skipped entirely.
            if (mmfield.ColumnHeaderTemplate != null)
            {
                dataTemplate = mmfield.ColumnHeaderTemplate;
            }
            else
            {
                dataTemplate = new DataTemplate(typeof(LabelHeader));
                var dockPanelElement = new FrameworkElementFactory(typeof(DockPanel));
                // Resolves against the header's data context. The same binding object is shared by
                // the label TextBlock and, when there is no id unit, by the caption.
                var labelBinding = new Binding("LabelText");
                if (mmfield.LabelTextConverter != null)
                {
                    labelBinding.Converter = mmfield.LabelTextConverter;
                }
                // The label TextBlock has to be appended before AddUnitToLabel adds its editors,
                // because DockPanel lays out children in the order they were added.
                BuildColumnHeaderDockPanel(mmfield, dockPanelElement, labelBinding);
                // Returns null unless the header has an "id"-typed unit entry. In that case the
                // path points at that entry's Value.
                string text = AddUnitToLabel(mmfield, dockPanelElement);
                var captionElement = new FrameworkElementFactory(typeof(TextBlock));
                if (text == null)
                {
                    captionElement.SetBinding(TextBlock.TextProperty, labelBinding);
                }
                else
                {
                    // With an id unit, the caption shows the selected id instead of the label.
                    // Example: HeaderUnitsProperty "CompId" with HeaderTypeProperty "id" gives the
                    // path "CompId.Value". The caption's DataContext becomes the parent scroll
                    // area's DataContext, so the TextBlock shows DataContext.CompId.Value.
                    captionElement.SetBinding(FrameworkElement.DataContextProperty, new Binding("DataContext")
                    {
                        Source = mmfield.ParentScrollArea
                    });
                    captionElement.SetBinding(TextBlock.TextProperty, new Binding(text));
                }
                // The converter receives the TextBlock itself. The dock panel gets a matching
                // converter in BuildColumnHeaderDockPanel, and together they decide which of the
                // two overlapping elements is visible.
                captionElement.SetBinding(UIElement.VisibilityProperty, new Binding
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.Self),
                    Converter = ColumnHeaderCaptionFCVisibilityConverter.Converter
                });
                // Both children sit in the single cell of this Grid and overlap; their visibility
                // converters decide which one shows.
                var element = new FrameworkElementFactory(typeof(Grid));
                element.SetValue(FrameworkElement.MarginProperty, new Thickness(2.0));
                element.AppendChild(dockPanelElement);
                element.AppendChild(captionElement);
                dataTemplate.VisualTree = element;
            }
            if (dataTemplate != null)
            {
                style.Setters.Add(new Setter(ContentControl.ContentTemplateProperty, dataTemplate));
            }
            // A fixed header height is applied only when the scroll area sets one; otherwise the
            // base style's height rules.
            if (mmfield.ParentScrollArea.ColumnHeaderHeight.HasValue)
            {
                style.Setters.Add(new Setter(FrameworkElement.HeightProperty, mmfield.ParentScrollArea.ColumnHeaderHeight.Value));
            }
            mmfield.Field.Settings.LabelPresenterStyle = style;
        }

        /// <summary>
        /// The cell content comes from the record's own Fields entry, keyed by the field's Id.
        /// Example: Id 3 gives the path "DataItem.Fields[3]" for content and
        /// "DataItem.Fields[3].IsEnabled" for enabling. If a path cannot be resolved, the fallbacks
        /// give null content and an enabled cell. The content is read once (OneTime), while
        /// IsEnabled keeps following the source.
        /// </summary>
        private static ControlTemplate GetManualRecordModeTemplate(MMScrollAreaField mmfield)
        {
            FrameworkElementFactory frameworkElementFactory;
            ControlTemplate rootTemplate = GetRootTemplate(mmfield, out frameworkElementFactory);
            var contentControl = new FrameworkElementFactory(typeof(ContentControl));
            string text = "DataItem.Fields[" + mmfield.Id + "]";
            contentControl.SetBinding(ContentControl.ContentProperty, new Binding(text)
            {
                FallbackValue = null,
                Mode = BindingMode.OneTime
            });
            contentControl.SetBinding(UIElement.IsEnabledProperty, new Binding(text + ".IsEnabled")
            {
                FallbackValue = true,
                Mode = BindingMode.OneWay,
            });
            // The template selector picks the visual for whatever object the Fields entry holds.
            contentControl.SetValue(ContentControl.ContentTemplateSelectorProperty, new ManualLayoutCellTemplateSelector());
            contentControl.SetValue(FrameworkElement.VerticalAlignmentProperty, VerticalAlignment.Center);
            contentControl.SetValue(Control.VerticalContentAlignmentProperty, VerticalAlignment.Center);
            frameworkElementFactory.AppendChild(contentControl);
            // The triggers from the scroll area's standard cell template are copied into the new
            // template, so they also apply to manual-mode cells.
            ControlTemplate controlTemplate = mmfield.ParentScrollArea.FindResource("CellValuePresenterTemplate") as ControlTemplate;
            foreach (TriggerBase item in controlTemplate.Triggers)
            {
                rootTemplate.Triggers.Add(item);
            }
            return rootTemplate;
        }

        /// <summary>
        /// Puts a nested MMScrollArea in the cell, with its column headers and record selectors
        /// hidden. It is driven by the field's MMFields list, and its data property is "DataItem"
        /// or "DataItem." plus PropertyPath.
        /// </summary>
        private static ControlTemplate GetGridFieldTemplate(MMScrollAreaGridField mmfield)
        {
            FrameworkElementFactory frameworkElementFactory;
            ControlTemplate rootTemplate = GetRootTemplate(mmfield, out frameworkElementFactory);
            FrameworkElementFactory elementFactoryForCell = GetElementFactoryForCell(typeof(MMScrollArea));
            // The right and bottom margin of 1 leaves room for the root Border's grid lines, which
            // have the same thickness.
            elementFactoryForCell.SetValue(FrameworkElement.MarginProperty, new Thickness(0.0, 0.0, 1.0, 1.0));
            elementFactoryForCell.SetValue(MMScrollAreaBase.IsColumnHeaderVisibleProperty, false);
            elementFactoryForCell.SetValue(MMScrollAreaBase.IsRecordSelectorVisibleProperty, false);
            elementFactoryForCell.SetValue(MMScrollArea.DataPropertyProperty, string.IsNullOrEmpty(mmfield.PropertyPath) ? "DataItem" : ("DataItem." + mmfield.PropertyPath));
            elementFactoryForCell.SetValue(MMScrollArea.MMFieldsDPProperty, mmfield.MMFields);
            frameworkElementFactory.AppendChild(elementFactoryForCell);
            return rootTemplate;
        }

        /// <summary>
        /// Line-format cells get a VariablePath only when PropertyPath is set; otherwise the
        /// property is left at its default.
        /// </summary>
        private static ControlTemplate GetLineFormatField(MMScrollAreaLineFormatField mmfield)
        {
            FrameworkElementFactory frameworkElementFactory;
            ControlTemplate result = GetRootTemplate(mmfield, out frameworkElementFactory);
            FrameworkElementFactory elementFactoryForCell = GetElementFactoryForCell(typeof(MMLineFormatBox));
            if (mmfield != null && !string.IsNullOrEmpty(mmfield.PropertyPath))
            {
                elementFactoryForCell.SetValue(AesVariableControlBase.VariablePathProperty, "DataItem." + mmfield.PropertyPath);
            }
            frameworkElementFactory.AppendChild(elementFactoryForCell);
            return result;
        }

        /// <summary>
        /// Delete buttons get a transparent background and border; other buttons are plain
        /// MMCmdButton. The content is the field's Caption.
        /// </summary>
        private static ControlTemplate GetButtonFieldTemplate(MMScrollAreaButtonField mmfield)
        {
            FrameworkElementFactory frameworkElementFactory;
            ControlTemplate result = GetRootTemplate(mmfield, out frameworkElementFactory);
            FrameworkElementFactory elementFactoryForCell = null;
            if (mmfield is MMScrollAreaDeleteButtonField)
            {
                elementFactoryForCell = GetElementFactoryForCell(typeof(MMDeleteButton));
                elementFactoryForCell.SetValue(Control.BackgroundProperty, Brushes.Transparent);
                elementFactoryForCell.SetValue(Control.BorderBrushProperty, Brushes.Transparent);
            }
            else
            {
                elementFactoryForCell = GetElementFactoryForCell(typeof(MMCmdButton));
            }
            elementFactoryForCell.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
            elementFactoryForCell.SetValue(ContentControl.ContentProperty, mmfield.Caption);
            Binding value;
            // Without a CommandParameterPath the parameter is the Index of the cell's data
            // context. Otherwise it is a path under DataItem, for example "DataItem.Row" for
            // CommandParameterPath "Row".
            if (string.IsNullOrEmpty(mmfield.CommandParameterPath))
            {
                value = new Binding("Index");
            }
            else
            {
                value = new Binding("DataItem." + mmfield.CommandParameterPath);
            }
            elementFactoryForCell.SetBinding(ButtonBase.CommandParameterProperty, value);
            // The command path resolves against the scroll area's DataContext object as it is when
            // the template is built. The Source is fixed then, so it does not follow later
            // DataContext changes.
            elementFactoryForCell.SetBinding(ButtonBase.CommandProperty, new Binding(mmfield.CommandPath)
            {
                Source = mmfield.ParentScrollArea.DataContext,
            });
            if (mmfield != null && !string.IsNullOrEmpty(mmfield.PropertyPath))
            {
                elementFactoryForCell.SetValue(AesVariableControlBase.VariablePathProperty, "DataItem." + mmfield.PropertyPath);
            }
            frameworkElementFactory.AppendChild(elementFactoryForCell);
            return result;
        }

        /// <summary>
        /// Unlike the other cell types, this binds the Variable property directly to "DataItem."
        /// plus PropertyPath, instead of setting a VariablePath string.
        /// </summary>
        private static ControlTemplate GetFortranLineFieldTemplate(MMScrollAreaFortranLineField mmfield)
        {
            FrameworkElementFactory frameworkElementFactory;
            ControlTemplate result = GetRootTemplate(mmfield, out frameworkElementFactory);
            FrameworkElementFactory elementFactoryForCell = GetElementFactoryForCell(typeof(MMFortranLine));
            elementFactoryForCell.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
            elementFactoryForCell.SetValue(AesTextEdit.IsInScrollAreaProperty, true);
            elementFactoryForCell.SetBinding(AesVariableControlBase.VariableProperty, new Binding("DataItem." + mmfield.PropertyPath));
            frameworkElementFactory.AppendChild(elementFactoryForCell);
            return result;
        }

        /// <summary>
        /// Common skeleton for every cell template: a Grid whose Background is template-bound to
        /// the CellValuePresenter's Background, containing a Border that draws only the right and
        /// bottom grid lines with the "GridLineBrush" resource. Callers append their cell element
        /// to the returned root. It lands in the same Grid cell after the Border, so it is drawn
        /// over it.
        /// </summary>
        private static ControlTemplate GetRootTemplate(MMScrollAreaField mmfield, out FrameworkElementFactory root)
        {
            ControlTemplate controlTemplate = new ControlTemplate();
            root = new FrameworkElementFactory(typeof(Grid));
            root.SetValue(Panel.BackgroundProperty, new TemplateBindingExtension(Control.BackgroundProperty));
            FrameworkElementFactory frameworkElementFactory = new FrameworkElementFactory(typeof(Border));
            frameworkElementFactory.SetValue(Border.BorderThicknessProperty, new Thickness(0.0, 0.0, 1.0, 1.0));
            frameworkElementFactory.SetValue(Border.BorderBrushProperty, mmfield.ParentScrollArea.FindResource("GridLineBrush"));
            root.AppendChild(frameworkElementFactory);
            controlTemplate.VisualTree = root;
            return controlTemplate;
        }


        /// <summary>
        /// Every cell element made here has its content vertically centred; callers add the rest.
        /// </summary>
        private static FrameworkElementFactory GetElementFactoryForCell(Type type)
        {
            var result = new FrameworkElementFactory(type);
            result.SetValue(Control.VerticalContentAlignmentProperty, VerticalAlignment.Center);
            return result;

        }

        /// <summary>
        /// Configures the field's editor as AesXamComboEdit and returns the field's binding path.
        /// Example: PropertyPath "Feed" with the resolved data member "Name" gives "Feed.Name"; an
        /// empty PropertyPath gives just "Name". Returns null for any other field type.
        /// </summary>
        private static string SetupComboField(MMScrollAreaField mmfield)
        {
            MMScrollAreaComboValueField mMScrollAreaComboValueField = mmfield as MMScrollAreaComboValueField;
            if (mMScrollAreaComboValueField == null)
            {
                return null;
            }
            mmfield.Field.Settings.EditorType = typeof(AesXamComboEdit);
            string text = string.IsNullOrEmpty(mmfield.PropertyPath) ? mMScrollAreaComboValueField.VariableDataMemberResolved : (mmfield.PropertyPath + "." + mMScrollAreaComboValueField.VariableDataMemberResolved);
            var style = mmfield.ParentScrollArea.FindResource("AesXamComboEditStyle") as Style;
            var style2 = new Style(typeof(AesXamComboEdit), style);
            // In manual record mode the editor uses the raw PropertyPath. Its DataContext is taken
            // from the nearest MMScrollArea ancestor instead of from the record.
            if (mmfield.IsManualRecordMode)
            {
                style2.Setters.Add(new Setter(AesXamComboEdit.VariablePathProperty, mmfield.PropertyPath));
                style2.Setters.Add(new Setter(FrameworkElement.DataContextProperty, new Binding("DataContext")
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(MMScrollArea), 1)
                }));
            }
            else
            {
                // In record mode the path is relative to the record: "DataItem" or "DataItem."
                // plus PropertyPath.
                style2.Setters.Add(new Setter(AesXamComboEdit.VariablePathProperty, string.IsNullOrEmpty(mmfield.PropertyPath) ? "DataItem" : ("DataItem." + mmfield.PropertyPath)));
            }
            if (mmfield is MMScrollAreaUnitsField mMScrollAreaUnitsField)
            {
                style2.Setters.Add(new Setter(AesXamComboEdit.ShouldBindIsEnabledToIsReadOnlyProperty, mMScrollAreaUnitsField.ShouldBindIsEnabledToIsReadOnly));
            }
            style2.Setters.Add(new Setter(AesXamComboEdit.DisplayedCaseProperty, mMScrollAreaComboValueField.DisplayedCase));
            style2.Setters.Add(new Setter(AesXamComboEdit.VariableDataMemberProperty, mMScrollAreaComboValueField.VariableDataMemberResolved));
            style2.Setters.Add(new Setter(AesXamComboEdit.MaskProperty, mMScrollAreaComboValueField.Mask));
            style2.Setters.Add(new Setter(XamComboEditor.IsEditableProperty, mMScrollAreaComboValueField.IsEditable));
            style2.Setters.Add(new Setter(AesXamComboEdit.DisplayValueToRenderTextConverterProperty, mMScrollAreaComboValueField.DisplayValueToRenderTextConverter));
            style2.Setters.Add(new Setter(AesXamComboEdit.MaskProperty, mMScrollAreaComboValueField.Mask));
            style2.Setters.Add(new Setter(AesXamComboEdit.DisplayAsTextBoxProperty, mMScrollAreaComboValueField.DisplayAsTextBox));
            style2.Setters.Add(new Setter(AesXamComboEdit.DisallowClearProperty, mMScrollAreaComboValueField.DisallowClear));
            style2.Setters.Add(new Setter(AesXamComboEdit.TooltipTemplateProperty, mMScrollAreaComboValueField.TooltipTemplate));
            style2.Setters.Add(new Setter(AesXamComboEdit.ItemTooltipTemplateProperty, mMScrollAreaComboValueField.ItemTooltipTemplate));
            // The options, value and prompts bindings all go through the editor's own DataContext.
            // Example: ValueOptionsPath "Options" gives "DataContext.DataItem.Options". Each one
            // is added only when its path is non-empty.
            if (!string.IsNullOrEmpty(mMScrollAreaComboValueField.ValueOptionsPath))
            {
                style2.Setters.Add(new Setter(XamComboEditor.ItemsSourceProperty, new Binding
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.Self),
                    Path = new PropertyPath("DataContext." + "DataItem." + mMScrollAreaComboValueField.ValueOptionsPath)
                }));
            }
            if (!string.IsNullOrEmpty(mMScrollAreaComboValueField.ValuePath))
            {
                style2.Setters.Add(new Setter(ValueEditor.ValueProperty, new Binding
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.Self),
                    Path = new PropertyPath("DataContext." + "DataItem." + mMScrollAreaComboValueField.ValuePath)
                }));
            }
            if (!string.IsNullOrEmpty(mMScrollAreaComboValueField.PromptsDictionaryPath))
            {
                style2.Setters.Add(new Setter(AesXamComboEdit.PromptsDictionaryProperty, new Binding
                {
                    RelativeSource = new RelativeSource(RelativeSourceMode.Self),
                    Path = new PropertyPath("DataContext." + "DataItem." + mMScrollAreaComboValueField.PromptsDictionaryPath)
                }));
            }
            // The help setters are added here too, because the editor has its own style separate
            // from the cell style.
            AddHelpProperty(mmfield, style2);
            mmfield.Field.Settings.EditorStyle = style2;
            // This runs after the editor style is set. It may assign the field's
            // CellValuePresenterStyle, which then stops SetCellStyleAndFieldBinding from assigning
            // its own.
            SetCellIsEnabled(mmfield);
            return text;
        }

        /// <summary>
        /// Configures the field's editor as AesXamValueEdit and returns the binding path, built the
        /// same way as for combo fields. Example: PropertyPath "P" with the data member "Value"
        /// gives "P.Value". Returns null for non-value fields.
        /// </summary>
        private static string SetupValueField(MMScrollAreaField mmfield)
        {
            MMScrollAreaValueField mMScrollAreaValueField = mmfield as MMScrollAreaValueField;
            if (mMScrollAreaValueField == null)
            {
                return null;
            }
            mmfield.Field.Settings.EditorType = typeof(AesXamValueEdit);
            string text = (string.IsNullOrEmpty(mmfield.PropertyPath) ? mMScrollAreaValueField.VariableDataMemberResolved : (mmfield.PropertyPath + "." + mMScrollAreaValueField.VariableDataMemberResolved));            
            // A grayed-out field gets a disabled cell style with the "DisabledCellBrush"
            // background. SetCellIsEnabled below runs afterwards and can replace this style.
            if (mMScrollAreaValueField.IsGrayOut)
            {
                var style = mmfield.ParentScrollArea.FindResource("CellValuePresenterStyle") as Style;
                var style2 = new Style(typeof(CellValuePresenter), style);
                var value = mmfield.ParentScrollArea.FindResource("DisabledCellBrush") as Brush;
                style2.Setters.Add(new Setter(UIElement.IsEnabledProperty, false));
                style2.Setters.Add(new Setter(Control.BackgroundProperty, value));
                mmfield.Field.Settings.CellValuePresenterStyle = style2;
            }
            // For the scroll area named "grdSubstrAttr", only the column whose header label is
            // "Weight fraction" gets the custom editor style. Its other columns keep the editor
            // type with no style set here.
            if (mmfield.ParentScrollArea.Name != "grdSubstrAttr" || mmfield.Header.LabelText == "Weight fraction")
            {
                var aesXamValueEditStyle = mmfield.ParentScrollArea.FindResource("AesXamValueEditStyle") as Style;
                var style4 = new Style(typeof(AesXamValueEdit), aesXamValueEditStyle);
                style4.Setters.Add(new Setter(AesXamValueEdit.VariablePathProperty, string.IsNullOrEmpty(mmfield.PropertyPath) ? "DataItem" : ("DataItem." + mmfield.PropertyPath)));
                style4.Setters.Add(new Setter(AesXamValueEdit.VariableDataMemberProperty, mMScrollAreaValueField.VariableDataMemberResolved));
                style4.Setters.Add(new Setter(AesXamValueEdit.MaxLengthProperty, mMScrollAreaValueField.MaxLength));
                style4.Setters.Add(new Setter(AesXamValueEdit.DisplayedCaseProperty, mMScrollAreaValueField.DisplayedCase));
                style4.Setters.Add(new Setter(AesXamValueEdit.CharacterCasingProperty, mMScrollAreaValueField.CharacterCasing));
                style4.Setters.Add(new Setter(AesXamValueEdit.MaskProperty, mMScrollAreaValueField.Mask));
                style4.Setters.Add(new Setter(AesXamValueEdit.IsInScrollAreaProperty, true));
                // Spin and text fields are matched by exact type; browse fields match any subclass
                // through IsAssignableFrom.
                Type type = mMScrollAreaValueField.GetType();
                if (type == typeof(MMScrollAreaSpinField))
                {
                    style4.Setters.Add(new Setter(AesXamValueEdit.SpinVisibilityProperty, Visibility.Visible));
                    style4.Setters.Add(new Setter(XamTextEditor.TextAlignmentProperty, TextAlignment.Right));
                    style4.Setters.Add(new Setter(Control.HorizontalContentAlignmentProperty, HorizontalAlignment.Right));
                }
                else if (typeof(MMScrollAreaBrowseField).IsAssignableFrom(type))
                {
                    MMScrollAreaBrowseField mMScrollAreaBrowseField = mMScrollAreaValueField as MMScrollAreaBrowseField;
                    // The binding source is the field object itself, so the editor's browse button
                    // follows the field's BrowseVisibility value.
                    style4.Setters.Add(new Setter(AesXamValueEdit.BrowseVisibilityProperty, new Binding("BrowseVisibility")
                    {
                        Source = mMScrollAreaBrowseField
                    }));
                    // A browse command is set only when the field provides one; otherwise the base
                    // style's value stands.
                    if (mMScrollAreaBrowseField.BrowseCommand != null)
                    {
                        style4.Setters.Add(new Setter(AesXamValueEdit.BrowseCommandProperty, mMScrollAreaBrowseField.BrowseCommand));
                    }
                }
                else if (type == typeof(MMScrollAreaTextField))
                {
                    MMScrollAreaTextField mMScrollAreaTextField = mMScrollAreaValueField as MMScrollAreaTextField;
                    // Static text is applied only when non-empty; otherwise the editor shows its
                    // bound value.
                    if (!string.IsNullOrEmpty(mMScrollAreaTextField.Text))
                    {
                        style4.Setters.Add(new Setter(ValueEditor.TextProperty, mMScrollAreaTextField.Text));
                    }
                }
                AddHelpProperty(mmfield, style4);
                mmfield.Field.Settings.EditorStyle = style4;
            }
            SetCellIsEnabled(mmfield);
            return text;
        }

        /// <summary>
        /// Configures an AesXamCheckEdit editor. The radio-button look comes from a different base
        /// resource, while VariablePath and help are set the same way. The binding path itself is
        /// left to the default in SetCellStyleAndFieldBinding.
        /// </summary>
        private static void SetupCheckField(MMScrollAreaField mmfield)
        {
            MMScrollAreaCheckBoxField mMScrollAreaCheckBoxField = mmfield as MMScrollAreaCheckBoxField;
            if (mMScrollAreaCheckBoxField == null)
            {
                return;
            }
            mmfield.Field.Settings.EditorType = typeof(AesXamCheckEdit);
            var aesXamCheckEditStyle = mmfield.ParentScrollArea.FindResource("AesXamCheckEditStyle") as Style;
            if (mMScrollAreaCheckBoxField.DisplayAsRadioButton)
            {
                aesXamCheckEditStyle = mmfield.ParentScrollArea.FindResource("AesXamCheckEditAsRadioButtonStyle") as Style;
            }
            var style = new Style(typeof(AesXamCheckEdit), aesXamCheckEditStyle);
            style.Setters.Add(new Setter(AesXamCheckEdit.VariablePathProperty, string.IsNullOrEmpty(mmfield.PropertyPath) ? "DataItem" : ("DataItem." + mmfield.PropertyPath)));
            AddHelpProperty(mmfield, style);
            mmfield.Field.Settings.EditorStyle = style;
            SetCellIsEnabled(mmfield);
        }

        /// <summary>
        /// Explicit values on the field win over the MMHelp attached values read from the field.
        /// The attached HelpId is used only when it is non-zero, so HelpId null with attached 0
        /// adds no HelpId setter. The early return only skips that fallback; the HelpFile handling
        /// has already run.
        /// </summary>
        private static void AddHelpProperty(MMScrollAreaField mmfield, Style editorStyle)
        {
            if (mmfield.HelpFile != null)
            {
                editorStyle.Setters.Add(new Setter(MMHelp.HelpFileProperty, mmfield.HelpFile));
            }
            else if (MMHelp.GetHelpFile(mmfield) != null)
            {
                editorStyle.Setters.Add(new Setter(MMHelp.HelpFileProperty, mmfield.GetValue(MMHelp.HelpFileProperty)));
            }
            if (mmfield.HelpId.HasValue)
            {
                editorStyle.Setters.Add(new Setter(MMHelp.HelpIdProperty, mmfield.HelpId.Value));
                return;
            }
            if (MMHelp.GetHelpId(mmfield).HasValue && MMHelp.GetHelpId(mmfield) != 0)
            {
                editorStyle.Setters.Add(new Setter(MMHelp.HelpIdProperty, mmfield.GetValue(MMHelp.HelpIdProperty)));
            }
        }

        /// <summary>
        /// A null UseFieldHelp counts as false. When enabled, help comes from each record. Example:
        /// PropertyPath "Feed" binds HelpFile to "DataItem.Feed.HelpFile" and HelpId to
        /// "DataItem.Feed.HelpId".
        /// </summary>
        private static void AddFieldHelpBinding(MMScrollAreaField mmfield, Style editorStyle)
        {
            if (mmfield.UseFieldHelp.GetValueOrDefault() && !string.IsNullOrEmpty(mmfield.PropertyPath))
            {
                editorStyle.Setters.Add(new Setter(MMHelp.HelpFileProperty, new Binding("DataItem." + mmfield.PropertyPath + ".HelpFile")));
                editorStyle.Setters.Add(new Setter(MMHelp.HelpIdProperty, new Binding("DataItem." + mmfield.PropertyPath + ".HelpId")));
            }
        }

        /// <summary>
        /// A per-record enable path takes priority over the field's static IsEnabled. Either branch
        /// replaces whatever CellValuePresenterStyle the field had, including a gray-out style.
        /// </summary>
        private static void SetCellIsEnabled(MMScrollAreaField mmfield)
        {
            if (!string.IsNullOrEmpty(mmfield.IsEnabledBindingPath))
            {
                var style = mmfield.ParentScrollArea.FindResource("CellValuePresenterStyle") as Style;
                var style2 = new Style(typeof(CellValuePresenter), style);
                var value = mmfield.ParentScrollArea.FindResource("DisabledCellBrush") as Brush;
                // Only a bound value of false disables the cell and paints the disabled brush.
                // Example: IsEnabledBindingPath "CanEdit" watches "DataItem.CanEdit.Value". True,
                // null or an unresolved path leave the cell enabled.
                style2.Triggers.Add(new DataTrigger
                {
                    Binding = new Binding("DataItem." + mmfield.IsEnabledBindingPath + ".Value"),
                    Value = false,
                    Setters = 
					{
						new Setter(UIElement.IsEnabledProperty, false),
						new Setter(Control.BackgroundProperty, value)
					}
                });
                mmfield.Field.Settings.CellValuePresenterStyle = style2;
                return;
            }
            // A statically disabled field only gets IsEnabled false; no background setter is added
            // here.
            if (!mmfield.IsEnabled)
            {
                var style = mmfield.ParentScrollArea.FindResource("CellValuePresenterStyle") as Style;
                var style2 = new Style(typeof(CellValuePresenter), style);
                mmfield.ParentScrollArea.FindResource("DisabledCellBrush");
                style2.Setters.Add(new Setter(UIElement.IsEnabledProperty, false));
                mmfield.Field.Settings.CellValuePresenterStyle = style2;
            }
        }

        /// <summary>
        /// Turns the comma-separated HeaderUnitsProperty and HeaderTypeProperty into one header
        /// editor per entry. There are as many entries as types, or as many as units when no types
        /// are given. Entries are built from the last index down to the first. A unit list shorter
        /// than the type list repeats its last unit, and a missing or blank type means "units".
        /// Returns the path of the highest-indexed "id" entry, or null if there is none.
        /// </summary>
        private static string AddUnitToLabel(MMScrollAreaField mmfield, FrameworkElementFactory root)
        {
            string result = null;
            MMScrollAreaField headerField = mmfield;
            if (headerField != null)
            {
                if (!string.IsNullOrEmpty(headerField.HeaderUnitsProperty))
                {
                    string[] array = headerField.HeaderUnitsProperty.Split(',');
                    string[] array2 = null;
                    if (!string.IsNullOrEmpty(headerField.HeaderTypeProperty))
                    {
                        array2 = headerField.HeaderTypeProperty.Split(',');
                    }
                    var num = 1;
                    if (array2 == null)
                    {
                        num = array.Length;
                    }
                    else
                    {
                        num = array2.Length;
                    }

                    // Example: units "U1,U2" with types "units,id,basis" gives num 3. Index 3
                    // yields (U2, basis), index 2 yields (U2, id) and sets the result to
                    // "U2.Value", and index 1 yields (U1, units).
                    for (int num2 = num; num2 > 0; num2--)
                    {
                        string text = (array.Length < num2) ? array[array.Length - 1] : array[num2 - 1];
                        text = text.Trim();
                        string text2 = (array2 == null) ? "" : (array2.Length >= num2 ? array2[num2 - 1] : "");                        
                        // Type words are trimmed and lower-cased, so " ID " matches "id". Only the
                        // words handled in the switch below produce an editor.
                        text2 = text2.Trim().ToLowerInvariant();
                        if (string.IsNullOrEmpty(text2))
                        {
                            text2 = "units";
                        }
                        FrameworkElementFactory frameworkElementFactory = null;
                        switch (text2)
                        {
                            case "units":
                                frameworkElementFactory = new FrameworkElementFactory(typeof(MMUnitsEdit));
                                // A units editor is disabled when the field turns header units
                                // off; the other editor types ignore IsHeaderUnitsEnabled.
                                if (!mmfield.IsHeaderUnitsEnabled)
                                {
                                    frameworkElementFactory.SetValue(UIElement.IsEnabledProperty, false);
                                }
                                frameworkElementFactory.SetValue(AesComboEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "id":
                                frameworkElementFactory = new FrameworkElementFactory(typeof(MMComboEdit));
                                frameworkElementFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                frameworkElementFactory.SetValue(AesComboEdit.VariableDataMemberProperty, "Value");
                                // Only the first id met, which is the highest index because the
                                // loop runs downward, sets the caption path.
                                if (result == null)
                                {
                                    result = text + ".Value";
                                }
                                frameworkElementFactory.SetValue(AesComboEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "selecteditem":
                                frameworkElementFactory = new FrameworkElementFactory(typeof(MMComboEdit));
                                frameworkElementFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                frameworkElementFactory.SetValue(AesComboEdit.VariableDataMemberProperty, "SelectedItem");
                                frameworkElementFactory.SetValue(AesComboEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "basis":
                                frameworkElementFactory = new FrameworkElementFactory(typeof(MMBasisEdit));
                                frameworkElementFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                frameworkElementFactory.SetValue(AesComboEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "value":
                                frameworkElementFactory = new FrameworkElementFactory(typeof(MMVariableEdit));
                                frameworkElementFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                frameworkElementFactory.SetValue(AesVariableEdit.UnitsVisibilityProperty, Visibility.Collapsed);
                                frameworkElementFactory.SetValue(AesVariableEdit.BasisVisibilityProperty, Visibility.Collapsed);
                                frameworkElementFactory.SetValue(AesVariableEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "textuppercase":
                                frameworkElementFactory = new FrameworkElementFactory(typeof(MMVariableEdit));
                                frameworkElementFactory.SetValue(AesVariableEdit.ValueMaskProperty, AesMaskOption.NoMask);
                                frameworkElementFactory.SetValue(AesVariableEdit.ValueCharacterCasingProperty, CharacterCasing.Upper);
                                frameworkElementFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                frameworkElementFactory.SetValue(AesVariableEdit.UnitsVisibilityProperty, Visibility.Collapsed);
                                frameworkElementFactory.SetValue(AesVariableEdit.BasisVisibilityProperty, Visibility.Collapsed);
                                frameworkElementFactory.SetValue(AesVariableEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                            case "textlowercase":
                                frameworkElementFactory = new FrameworkElementFactory(typeof(MMVariableEdit));
                                frameworkElementFactory.SetValue(AesVariableEdit.ValueMaskProperty, AesMaskOption.NoMask);
                                frameworkElementFactory.SetValue(AesVariableEdit.ValueCharacterCasingProperty, CharacterCasing.Lower);
                                frameworkElementFactory.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
                                frameworkElementFactory.SetValue(AesVariableEdit.UnitsVisibilityProperty, Visibility.Collapsed);
                                frameworkElementFactory.SetValue(AesVariableEdit.BasisVisibilityProperty, Visibility.Collapsed);
                                frameworkElementFactory.SetValue(AesVariableEdit.IsInScrollAreaColumnHeaderProperty, true);
                                break;
                        }
                        // Editors dock on the side opposite the label. With the label on top, they
                        // dock at the bottom. Because they are added last-index first, they appear
                        // top to bottom in list order under the label.
                        frameworkElementFactory.SetValue(DockPanel.DockProperty, (mmfield.LabelDockResolved == Dock.Top) ? Dock.Bottom : Dock.Top);
                        frameworkElementFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(0.0, 1.0, 0.0, 1.0));
                        frameworkElementFactory.SetValue(AesVariableControlBase.VariablePathProperty, text);
                        // The Tag holds the zero-based list position, for example 0 for the first
                        // unit, for the header event handlers below.
                        frameworkElementFactory.SetValue(FrameworkElement.TagProperty, num2 - 1);
                        // The DataContext comes from the nearest MMScrollAreaBase, so VariablePath
                        // resolves against the scroll area's data rather than the header's.
                        frameworkElementFactory.SetBinding(FrameworkElement.DataContextProperty, new Binding("DataContext")
                        {
                            RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(MMScrollAreaBase), 1)
                        });
                        frameworkElementFactory.AddHandler(UIElement.PreviewKeyDownEvent, new KeyEventHandler(MMScrollArea.OnControlInHeaderPreviewKeyDown));
                        frameworkElementFactory.AddHandler(UIElement.PreviewMouseDownEvent, new MouseButtonEventHandler(MMScrollArea.OnControlInHeaderPreviewMouseDown));
                        frameworkElementFactory.AddHandler(FrameworkElement.LoadedEvent, new RoutedEventHandler(MMScrollArea.OnControlInHeaderLoaded));
                        root.AppendChild(frameworkElementFactory);
                    }
                }
                // This empty Grid is the DockPanel's last child, so under DockPanel's default
                // LastChildFill it takes the remaining space instead of an editor. It is added
                // even when there are no units.
                var grid = new FrameworkElementFactory(typeof(Grid));
                root.AppendChild(grid);
            }
            return result;
        }

        /// <summary>
        /// Adds the label TextBlock unless the parent is an IManualLayout and the field has neither
        /// a Label nor a LabelBindingPath. The dock panel's visibility is bound in every case.
        /// </summary>
        private static void BuildColumnHeaderDockPanel(MMScrollAreaField mmfield, FrameworkElementFactory dockpanel, Binding labelTextBinding)
        {
            if (!(mmfield.ParentScrollArea is IManualLayout) || mmfield.Label != null || mmfield.LabelBindingPath != null)
            {
                var frameworkElementFactory = new FrameworkElementFactory(typeof(TextBlock));
                frameworkElementFactory.SetValue(UIElement.FocusableProperty, false);                
                // A scroll area bound to a plain data source shows the field's static Label;
                // otherwise the text comes from the shared LabelText binding.
                if (mmfield.ParentScrollArea.IsBoundToPlainDataSource)
                {
                    frameworkElementFactory.SetValue(TextBlock.TextProperty, mmfield.Label);
                }
                else
                {
                    frameworkElementFactory.SetBinding(TextBlock.TextProperty, labelTextBinding);
                }
                // Text alignment and horizontal alignment both follow the header data context's
                // TextAlignment, the latter through a converter.
                frameworkElementFactory.SetBinding(TextBlock.TextAlignmentProperty, new Binding("TextAlignment"));
                frameworkElementFactory.SetBinding(FrameworkElement.HorizontalAlignmentProperty, new Binding("TextAlignment")
                {
                    Converter = ColumnHeaderHorizontalAlignmentConverter.Converter
                });
                // Wrapping is on for absolute or star widths, or when auto width ignores the
                // label. An auto-width column that sizes to its label keeps the label on one line.
                if (mmfield.WidthFieldLengthResolved.Value.IsAbsolute || mmfield.WidthFieldLengthResolved.Value.IsStar || !mmfield.IncludeLabelWhenAutoWidth)
                {
                    frameworkElementFactory.SetValue(TextBlock.TextWrappingProperty, TextWrapping.WrapWithOverflow);
                }
                frameworkElementFactory.SetValue(DockPanel.DockProperty, mmfield.LabelDockResolved);
                frameworkElementFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(0.0, 1.0, 0.0, 1.0));
                dockpanel.AppendChild(frameworkElementFactory);
            }
            dockpanel.SetBinding(UIElement.VisibilityProperty, new Binding
            {
                RelativeSource = new RelativeSource(RelativeSourceMode.Self),
                Converter = ColumnHeaderDockPanelVisibilityConverter.Converter
            });
        }
    }
}
