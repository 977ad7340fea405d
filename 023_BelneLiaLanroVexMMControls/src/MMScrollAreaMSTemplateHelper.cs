using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using BelneLia.Engineering.GridControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    /// <summary>
    /// Helper class to assemble DataTemplate objects for the MMScrollAreaFieldManager implementation
    /// </summary>
    public static class MMScrollAreaMSTemplateHelper
    {
        /// <summary>
        /// Creates a DataTemplate object for a view mode field
        /// </summary>
        /// <param name="field">The field from which to create the template</param>
        public static DataTemplate GetTemplateForField(MMScrollAreaField field, bool inversion = false)
        {
            // The view template is built only for image fields, and every other field type gets
            // null.
            if (field == null) { throw new ArgumentNullException(nameof(field)); }

            // No other field type has a view template here, so callers must be ready for a null
            // result.
            if (field is MMScrollAreaImageField imfield)
            {
                return GenerateImageTemplate(imfield, inversion);
            }
            return null;
        }

        /// <summary>
        /// Creates a DataTemplate object for an edit mode field
        /// </summary>
        /// <param name="field">The field from which to create the template</param>
        public static DataTemplate GetEditTemplateForField(MMScrollAreaField field, bool inversion = false)
        {
            if (field == null) { throw new ArgumentNullException(nameof(field)); }

            // This check must stay first: a read-only value field never gets an editor, even if it
            // is also one of the field types tested below.
            if (field is MMScrollAreaReadOnlyValueField) { return null; }
            else if (field is MMScrollAreaEOBrowseField)
            {
                return GenerateEOBrowseFieldTemplate(field as MMScrollAreaEOBrowseField, inversion);
            }
            else if (field is MMScrollAreaValueField)
            {
                return GenerateAesValueEditorTemplate(field as MMScrollAreaValueField, inversion);
            }
            else if (field is MMScrollAreaComboValueField)
            {
                return GenerateAesComboEditorTemplate(field as MMScrollAreaComboValueField, inversion);
            }
            else if (field is MMScrollAreaFortranLineField flfield)
            {
                return GenerateFortranLineEditorTemplate(flfield, inversion);
            }
            else if (field is MMScrollAreaCustomTemplateField ctfield)
            {
                // A custom template field supplies its own edit template, and it is returned as it
                // stands, which may be null.
                return ctfield.EditTemplate;
            }
            return null;
        }

        /// <summary>
        /// Attempts to force the value editing control to update it's binding source
        /// </summary>
        /// <returns>
        /// A boolean value indicating if the binding source was successfully updated
        /// </returns>
        public static bool CommitEditingValue(IDataCell cell, FrameworkElement editingControl)
        {
            // Only a ContentPresenter is handled, and its first visual child is taken to be the
            // editor, so the presenter must already hold that child.
            if (editingControl is ContentPresenter)
            {
                FrameworkElement presenter = System.Windows.Media.VisualTreeHelper.GetChild(editingControl, 0) as FrameworkElement;
                if (presenter is AesXamValueEdit)
                {
                    // When the cell value and the editor value are both null, nothing is pushed to
                    // the source, yet the commit still counts as a success.
                    if (cell != null && cell.Value == null && ((AesXamValueEdit)presenter).Value == null)
                    {
                        // We should do nothing if cell's Value and AesXamValueEdit.Value are both null
                        return true;
                    }
                    // Committing by hand is needed because the editors only update their source on
                    // LostFocus.
                    TryUpdateBindingSource(presenter, Infragistics.Windows.Editors.ValueEditor.ValueProperty);
                    return true;
                }
                else if (presenter is AesXamComboEdit)
                {
                    TryUpdateBindingSource(presenter, Infragistics.Windows.Editors.ValueEditor.ValueProperty);
                    return true;
                }
            }
            // This is false for any other control or editor type, so the caller can tell that no
            // commit happened.
            return false;
        }

        /// <summary>
        /// Generates a template for an image
        /// </summary>
        static DataTemplate GenerateImageTemplate(MMScrollAreaImageField imageField, bool inversion)
        {
            var imageElement = new FrameworkElementFactory(typeof(System.Windows.Controls.Image));
            imageElement.SetValue(Image.StretchProperty, imageField.ImageStretch);
            // The image source binding is OneWay, so the image only reflects the row data and
            // never writes back. Image templates always bind through Row and ignore inversion.
            imageElement.SetBinding(Image.SourceProperty, new Binding { Path = new PropertyPath($"Row.DataItem.{imageField.ImageSourcePath}"), Mode = BindingMode.OneWay });

            var borderElement = new FrameworkElementFactory(typeof(Border));
            // A 4 pixel horizontal and 2 pixel vertical margin keep the image clear of the cell
            // edges, and the border fixes the image size to the field's width and height.
            borderElement.SetValue(FrameworkElement.MarginProperty, new Thickness(4, 2, 4, 2));
            borderElement.SetValue(FrameworkElement.WidthProperty, imageField.ImageWidth);
            borderElement.SetValue(FrameworkElement.HeightProperty, imageField.ImageHeight);
            borderElement.AppendChild(imageElement);
            return new DataTemplate { VisualTree = borderElement };
        }

        /// <summary>
        /// Generates a template for a Fortran Line Field
        /// </summary>
        static DataTemplate GenerateFortranLineEditorTemplate(MMScrollAreaFortranLineField fortranLineField, bool inversion)
        {
            var element = new FrameworkElementFactory(typeof(MMFortranLine));

            // Ensures centered alignment for the control (making it look roughly the same on all rows)
            element.SetValue(Control.VerticalContentAlignmentProperty, VerticalAlignment.Center);
            element.SetValue(FrameworkElement.HorizontalAlignmentProperty, HorizontalAlignment.Stretch);
            element.SetValue(AesTextEdit.IsInScrollAreaProperty, true);

            // The code-line editor always binds through Row, and the inversion flag is ignored
            // here.
            element.SetBinding(AesVariableControlBase.VariableProperty, new Binding { Path = new PropertyPath($"Row.DataItem.{fortranLineField.PropertyPath}"), Mode = BindingMode.OneWay });
            return new DataTemplate { VisualTree = element };
        }

        /// <summary>
        /// Generates a template for a Aes Value Editor
        /// </summary>
        static DataTemplate GenerateAesValueEditorTemplate(MMScrollAreaValueField field, bool inversion)
        {
            var element = new FrameworkElementFactory(typeof(AesXamValueEdit));

            // Ensures the control is always in edit mode
            element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsInEditModeProperty, true);
            // IsInEditMode and IsAlwaysInEditMode are both set so the editor stays ready for input
            // without a separate entry step.
            element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsAlwaysInEditModeProperty, true);

            // In inverted mode the records lie along columns, so the variable path starts at
            // Column.DataItem rather than Row.DataItem.
            if (inversion)
            {
                element.SetValue(AesXamValueEdit.VariablePathProperty, $"Column.DataItem.{field.PropertyPath}");
            }
            else
            {
                element.SetValue(AesXamValueEdit.VariablePathProperty, $"Row.DataItem.{field.PropertyPath}");
            }

            element.SetValue(AesXamValueEdit.ValueUpdateTriggerProperty, UpdateSourceTrigger.LostFocus); // need to update when change happen in scrollarea
            element.SetValue(AesXamValueEdit.VariableDataMemberProperty, field.VariableDataMemberResolved);
            element.SetValue(AesXamValueEdit.MaxLengthProperty, field.MaxLength);
            element.SetValue(AesXamValueEdit.DisplayedCaseProperty, field.DisplayedCase);
            element.SetValue(AesXamValueEdit.CharacterCasingProperty, field.CharacterCasing);
            element.SetValue(AesXamValueEdit.MaskProperty, field.Mask);
            element.SetValue(AesXamValueEdit.IsInScrollAreaProperty, true);

            // Spin fields show the spin buttons
            if (field is MMScrollAreaSpinField)
            {
                element.SetValue(AesXamValueEdit.SpinVisibilityProperty, Visibility.Visible);
            }

            return new DataTemplate { VisualTree = element };
        }

        /// <summary>
        /// Generates a template for a Aes Variable editor with Browse Button
        /// </summary>
        static DataTemplate GenerateEOBrowseFieldTemplate(MMScrollAreaEOBrowseField field, bool inversion)
        {
            // This builds the same editor setup as GenerateAesValueEditorTemplate, plus a browse
            // button instead of spin buttons.
            var element = new FrameworkElementFactory(typeof(AesXamValueEdit));

            // Ensures the control is always in edit mode
            element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsInEditModeProperty, true);
            element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsAlwaysInEditModeProperty, true);

            if (inversion)
            {
                element.SetValue(AesXamValueEdit.VariablePathProperty, $"Column.DataItem.{field.PropertyPath}");
            }
            else
            {
                element.SetValue(AesXamValueEdit.VariablePathProperty, $"Row.DataItem.{field.PropertyPath}");
            }

            element.SetValue(AesXamValueEdit.ValueUpdateTriggerProperty, UpdateSourceTrigger.LostFocus); // need to update when change happen in scrollarea
            element.SetValue(AesXamValueEdit.VariableDataMemberProperty, field.VariableDataMemberResolved);
            element.SetValue(AesXamValueEdit.MaxLengthProperty, field.MaxLength);
            element.SetValue(AesXamValueEdit.DisplayedCaseProperty, field.DisplayedCase);
            element.SetValue(AesXamValueEdit.CharacterCasingProperty, field.CharacterCasing);
            element.SetValue(AesXamValueEdit.MaskProperty, field.Mask);
            element.SetValue(AesXamValueEdit.IsInScrollAreaProperty, true);

            // For Browse Button - Setup Visibility and Commands in the Value Edit
            element.SetValue(AesXamValueEdit.BrowseVisibilityProperty, field.BrowseVisibility);
            element.SetValue(AesXamValueEdit.BrowseCommandProperty, field.BrowseCommand);

            return new DataTemplate { VisualTree = element };
        }

        /// <summary>
        /// Generates a template for a Aes Combo Editor
        /// </summary>
        static DataTemplate GenerateAesComboEditorTemplate(MMScrollAreaComboValueField field, bool inversion)
        {
            var element = new FrameworkElementFactory(typeof(AesXamComboEdit));

            // Ensures the control is always in edit mode
            element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsInEditModeProperty, true);
            element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsAlwaysInEditModeProperty, true);

            if (inversion)
            {
                element.SetValue(AesXamComboEdit.VariablePathProperty, $"Column.DataItem.{field.PropertyPath}");
            }
            else
            {
                element.SetValue(AesXamComboEdit.VariablePathProperty, $"Row.DataItem.{field.PropertyPath}");
            }
            element.SetValue(AesXamComboEdit.ValueUpdateTriggerProperty, UpdateSourceTrigger.LostFocus); // need to update when change happen in scrollarea only
            element.SetValue(AesXamComboEdit.VariableDataMemberProperty, field.VariableDataMemberResolved);
            element.SetValue(AesXamComboEdit.DisplayValueToRenderTextConverterProperty, field.DisplayValueToRenderTextConverter);
            element.SetValue(AesXamComboEdit.MaxLengthProperty, field.MaxLength);
            element.SetValue(AesXamComboEdit.DisplayedCaseProperty, field.DisplayedCase);
            element.SetValue(AesXamComboEdit.MaskProperty, field.Mask);
            // IsEditable decides whether the user may type free text or may only pick from the
            // list.
            element.SetValue(Infragistics.Windows.Editors.XamComboEditor.IsEditableProperty, field.IsEditable);
            element.SetValue(AesXamComboEdit.IsInScrollAreaProperty, true);
            element.SetValue(AesXamComboEdit.ItemTooltipTemplateProperty, field.ItemTooltipTemplate);
            element.SetValue(AesXamComboEdit.TooltipTemplateProperty, field.TooltipTemplate);

            // We bind IsDropDownOpenProperty because the grid allows enter keydown to trigger opening drop down action.
            element.SetBinding(Infragistics.Windows.Editors.XamComboEditor.IsDropDownOpenProperty, new Binding { Path = new PropertyPath($"HostControl.IsDropDownOpen"), Mode = BindingMode.TwoWay });

            /*
            * ItemsSource binding must cover 2 cases.
            * In scrollarea mode, its binding path must start with "Row.DataItem".
            * In scrollarea mode inversion, its binding path must start with "Column.DataItem".
            */
            if (!string.IsNullOrEmpty(field.ValueOptionsPath))
            {
                if (inversion)
                {
                    element.SetBinding(Infragistics.Windows.Editors.XamComboEditor.ItemsSourceProperty, new Binding { Path = new PropertyPath($"Column.DataItem.{field.ValueOptionsPath}") });
                }
                else
                {
                    element.SetBinding(Infragistics.Windows.Editors.XamComboEditor.ItemsSourceProperty, new Binding { Path = new PropertyPath($"Row.DataItem.{field.ValueOptionsPath}") });
                }
            }
            /*
            * Value binding must cover 2 cases.
            * In scrollarea mode, its binding path must start with "Row.DataItem".
            * In scrollarea mode inversion, its binding path must start with "Column.DataItem".
            */
            if (!string.IsNullOrEmpty(field.ValuePath))
            {
                if (inversion)
                {
                    element.SetBinding(Infragistics.Windows.Editors.ValueEditor.ValueProperty, new Binding { Path = new PropertyPath($"Column.DataItem.{field.ValuePath}") });
                }
                else
                {
                    element.SetBinding(Infragistics.Windows.Editors.ValueEditor.ValueProperty, new Binding { Path = new PropertyPath($"Row.DataItem.{field.ValuePath}") });
                }
            }

            return new DataTemplate { VisualTree = element };
        }

        /// <summary>
        /// Generates a template for a custom editor control
        /// </summary>
        public static DataTemplate GenerateCustomTemplate(MMScrollAreaCustomTemplateField field, bool inversion, IDataCell dc)
        {
            // The editor is chosen from the cell's value type. A nullable int gets a spin value
            // editor, and a string gets a combo editor.
            if (dc.ValueType == DataRow.NullableIntType)
            {
                var element = new FrameworkElementFactory(typeof(AesXamValueEdit));

                // Ensures the control is always in edit mode
                element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsInEditModeProperty, true);
                element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsAlwaysInEditModeProperty, true);

                if (inversion)
                {
                    element.SetValue(AesXamValueEdit.VariablePathProperty, $"Column.DataItem.{field.PropertyPath}");
                }
                else
                {
                    element.SetValue(AesXamValueEdit.VariablePathProperty, $"Row.DataItem.{field.PropertyPath}");
                }

                element.SetValue(AesXamValueEdit.ValueUpdateTriggerProperty, UpdateSourceTrigger.LostFocus); // need to update when change happen in scrollarea
                element.SetValue(AesXamValueEdit.VariableDataMemberProperty, field.VariableDataMemberResolved);
                element.SetValue(AesXamValueEdit.MaxLengthProperty, field.MaxLength);
                element.SetValue(AesXamValueEdit.DisplayedCaseProperty, field.DisplayedCase);
                element.SetValue(AesXamValueEdit.CharacterCasingProperty, field.CharacterCasing);
                element.SetValue(AesXamValueEdit.MaskProperty, field.Mask);
                element.SetValue(AesXamValueEdit.IsInScrollAreaProperty, true);
                // Spin buttons are always shown here, whatever the field type.
                element.SetValue(AesXamValueEdit.SpinVisibilityProperty, Visibility.Visible);

                return new DataTemplate { VisualTree = element };

            }
            if (dc.ValueType == DataRow.StringType)
            {
                // This combo template sets no items source, mask or length, so only the variable
                // settings apply.
                var element = new FrameworkElementFactory(typeof(AesXamComboEdit));

                // Ensures the control is always in edit mode
                element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsInEditModeProperty, true);
                element.SetValue(Infragistics.Windows.Editors.ValueEditor.IsAlwaysInEditModeProperty, true);

                if (inversion)
                {
                    element.SetValue(AesXamComboEdit.VariablePathProperty, $"Column.DataItem.{field.PropertyPath}");
                }
                else
                {
                    element.SetValue(AesXamComboEdit.VariablePathProperty, $"Row.DataItem.{field.PropertyPath}");
                }
                element.SetValue(AesXamComboEdit.ValueUpdateTriggerProperty, UpdateSourceTrigger.LostFocus); // need to update when change happen in scrollarea only
                element.SetValue(AesXamComboEdit.VariableDataMemberProperty, field.VariableDataMemberResolved);
                element.SetValue(AesXamComboEdit.IsInScrollAreaProperty, true);

                return new DataTemplate { VisualTree = element };
            }
            // Any other value type gets null, and dc must not be null because ValueType is read
            // without a check.
            return null;
        }

        /// <summary>
        /// Try to update target binding source property
        /// </summary>
        static void TryUpdateBindingSource(FrameworkElement targetElement, DependencyProperty targetProperty)
        {
            BindingExpression exp = targetElement.GetBindingExpression(targetProperty);
            // The source is not updated while the binding is detached, and a missing binding is
            // simply ignored.
            if (exp != null && exp.Status != BindingStatus.Detached)
            {
                exp.UpdateSource();
            }
        }
    }
}
