using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Engineering.GridControls.Internal;
using Infragistics.Windows;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;

namespace BelneLia.WpfControls.Engineering
{
    /// <summary>
    ///     Helper class providing control functionality
    /// </summary>
    public class AesControlHelper : DependencyObject
    {
        /// <summary>
        /// Identifies the <see cref="IsAutoSelectAllText"/> dependency property. 
        /// </summary>
        public static readonly DependencyProperty IsAutoSelectAllTextProperty =
            DependencyProperty.RegisterAttached(
                "IsAutoSelectAllText", typeof(bool), typeof(AesControlHelper),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.Inherits,
                    IsAutoSelectAllTextPropertyChanged));

        /// <summary>
        /// Gets the value indicating if to automatically select all text in an edit control when it is focused.
        /// </summary>
        /// <param name="obj">The dependency object to get the property value from.</param>
        /// <returns>The property value.</returns>
        public static bool GetIsAutoSelectAllText(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsAutoSelectAllTextProperty);
        }

        /// <summary>
        /// Sets the value indicating if to automatically select all text in an edit control when it is focused.
        /// </summary>
        /// <param name="obj">The dependency object to set the property value to.</param>
        /// <param name="value">The value to set.</param>
        public static void SetIsAutoSelectAllText(DependencyObject obj, bool value)
        {
            obj.SetValue(IsAutoSelectAllTextProperty, value);
        }

        /// <summary>
        /// Only subscribes when the value turns true; going back to false leaves earlier GotFocus
        /// handlers attached, and each true assignment adds another one.
        /// </summary>
        private static void IsAutoSelectAllTextPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var valueEdit = d as AesXamValueEdit;
            if (valueEdit != null)
            {
                if ((bool)e.NewValue)
                {
                    valueEdit.GotFocus += (o, arg) =>
                    {
                        if (!valueEdit.IsReadOnly)
                        {
                            // Both the inner TextBox and any masked edit inside are covered,
                            // because the value editor can host either one.
                            Utilities.GetDescendantFromType<TextBox>(o as AesXamValueEdit, true, SetAllText);
                            Utilities.GetDescendantFromType<AesXamMaskedEdit>(o as AesXamValueEdit, true, SetAllText);
                        }
                    };
                }
            }

            // Runs for each type independently, so an element matching neither is ignored.
            var textEdit = d as AesTextBoxWithStatusBar;
            if (textEdit != null)
            {
                if ((bool)e.NewValue)
                {
                    textEdit.GotFocus += (o, arg) =>
                    {
                        if (!textEdit.IsReadOnly)
                        {
                            Utilities.GetDescendantFromType<TextBox>(o as AesTextBoxWithStatusBar, true, SetAllText);
                        }
                    };
                }
            }
        }

        /// <summary>
        /// Returns true on every call, including a null target.
        /// </summary>
        private static bool SetAllText(TextBox target)
        {
            if (target != null)
            {
                target.SelectAll();
            }
            return true;
        }

        /// <summary>
        /// A masked edit selects only once its edit mode has started, since selecting earlier would
        /// be lost; at most one EditModeStarted handler stays attached.
        /// </summary>
        private static bool SetAllText(AesXamMaskedEdit target)
        {
            if (target != null)
            {
                target.EditModeStarted -= MaskedEdit_EditModeStarted;
                target.EditModeStarted += MaskedEdit_EditModeStarted;
            }
            return true;
        }

        private static void MaskedEdit_EditModeStarted(object sender, EditModeStartedEventArgs e)
        {
            var edit = sender as AesXamMaskedEdit;
            if (edit != null)
            {
                edit.SelectAll();
            }
        }

        #region ContextTooltip attached property

        /// <summary>
        /// Identifies the <see cref="ContextTooltip"/> dependency property.
        /// </summary>
        public static readonly DependencyProperty ContextTooltipProperty =
            DependencyProperty.RegisterAttached(
                "ContextTooltip", typeof(object), typeof(AesControlHelper),
                new PropertyMetadata(OnContextTooltipPropertyChanged));

        /// <summary>
        /// Gets the object containing tool-tip content for the specified dependency object.
        /// </summary>
        /// <param name="owner">The dependency object for which tool-tip content should be retrieved.</param>
        /// <returns>The object containing tool-tip content.</returns>
        public static object GetContextTooltip(DependencyObject owner)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }

            return owner.GetValue(ContextTooltipProperty);
        }

        /// <summary>
        /// Sets the object containing tool-tip content for the specified dependency object.
        /// </summary>
        /// <param name="owner">The dependency object to set the tool-tip content for.</param>
        /// <param name="flag">The object containing tool-tip content.</param>
        public static void SetContextTooltip(DependencyObject owner, object flag)
        {
            if (owner == null)
            {
                throw new ArgumentNullException("owner");
            }

            owner.SetValue(ContextTooltipProperty, flag);
        }

        private static void OnContextTooltipPropertyChanged(DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            UpdateTooltip(d);
        }

        /// <summary>
        /// Handlers are detached first so that repeated updates never leave more than one pair
        /// attached.
        /// </summary>
        private static void UpdateTooltip(DependencyObject target)
        {
            FrameworkElement targetElement;

            targetElement = target as FrameworkElement;
            if (targetElement != null)
            {
                targetElement.ToolTipOpening -= owner_ToolTipOpening;
                targetElement.ToolTipClosing -= owner_ToolTipClosing;

                var visible = AesControlHelper.GetIsContextTooltipVisible(targetElement);
                // Only an explicit false hides the tip; null, the unset default, counts as
                // visible.
                if (visible != null && !(bool)visible)
                {
                    targetElement.ClearValue(FrameworkElement.ToolTipProperty);
                }
                else
                {
                    var tooltip = AesControlHelper.GetContextTooltip(targetElement);
                    if (tooltip != null)
                    {
                        targetElement.ToolTip = tooltip;
                        targetElement.ToolTipOpening += owner_ToolTipOpening;
                        targetElement.ToolTipClosing += owner_ToolTipClosing;
                    }
                    else
                    {
                        // Clearing rather than assigning null lets a style or inherited value
                        // supply the tooltip again.
                        targetElement.ClearValue(FrameworkElement.ToolTipProperty);
                    }
                }
            }
        }

        // set the DataContext of the tooltip content
        // to the element that it serves
        private static void owner_ToolTipOpening(object sender, System.Windows.Controls.ToolTipEventArgs e)
        {
            FrameworkElement ctrl = sender as FrameworkElement;
            FrameworkElement tooltipElement = AesControlHelper.GetContextTooltip(ctrl) as FrameworkElement;
            if (tooltipElement != null)
            {
                // The content is bound to the element it describes, so one tooltip instance can
                // serve whichever element opens it.
                tooltipElement.DataContext = ctrl;
            }
        }

        private static void owner_ToolTipClosing(object sender, ToolTipEventArgs e)
        {
            FrameworkElement ctrl = sender as FrameworkElement;
            FrameworkElement tooltipElement = AesControlHelper.GetContextTooltip(ctrl) as FrameworkElement;
            if (tooltipElement != null)
            {
                //clear the tooltip's content at first.
                System.Windows.Controls.ToolTip tooltip = tooltipElement.Parent as ToolTip;
                if (tooltip != null)
                {
                    // The content is detached from its ToolTip on close, so the same element can
                    // be hosted again the next time it opens.
                    tooltip.Content = null;
                }

                // Dropping the DataContext keeps the closed tooltip from holding on to the
                // control.
                tooltipElement.DataContext = null;
            }
        }

        #endregion

        #region IsContextTooltipVisible attached property

        /// <summary>
        /// Identifies the <see cref="IsContextTooltipVisible"/> dependency property.
        /// </summary>
        public static DependencyProperty IsContextTooltipVisibleProperty =
            DependencyProperty.RegisterAttached(
                "IsContextTooltipVisible", typeof(bool?), typeof(AesControlHelper),
                new PropertyMetadata(OnIsContextTooltipVisiblePropertyChanged));

        /// <summary>
        /// Sets if the context tooltip is visible or not.
        /// </summary>
        /// <param name="target">The dependency object.</param>
        /// <param name="value">The value to set.</param>
        public static void SetIsContextTooltipVisible(DependencyObject target, bool? value)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            target.SetValue(IsContextTooltipVisibleProperty, value);
        }

        /// <summary>
        /// Gets value indicating if the context tooltip is visible or not.
        /// </summary>
        /// <param name="target">The dependency object to get the value from.</param>
        public static bool? GetIsContextTooltipVisible(DependencyObject target)
        {
            if (target == null)
            {
                throw new ArgumentNullException("target");
            }

            return (bool?)target.GetValue(IsContextTooltipVisibleProperty);
        }

        private static void OnIsContextTooltipVisiblePropertyChanged(DependencyObject d, System.Windows.DependencyPropertyChangedEventArgs e)
        {
            UpdateTooltip(d);
        }
        #endregion

        #region IsInResultForm attached property

        /// <summary>
        /// Defines the IsInResultForm attached property
        /// </summary>
        public static readonly DependencyProperty IsInResultFormProperty =
            DependencyProperty.RegisterAttached(
                "IsInResultForm",
                typeof(bool?),
                typeof(AesControlHelper),
                new FrameworkPropertyMetadata((bool?)null, FrameworkPropertyMetadataOptions.Inherits));

        /// <summary>
        /// Gets IsInResultForm property.
        /// </summary>
        /// <param name="obj">Dependency object to get</param>
        /// <returns>IsInResultForm value</returns>
        public static bool? GetIsInResultForm(DependencyObject obj)
        {
            return ((bool?)obj.GetValue(IsInResultFormProperty));
        }

        /// <summary>
        /// Sets IsInResultForm property.
        /// </summary>
        /// <param name="obj">Dependency object to set</param>
        /// <param name="value">IsInResultForm value to set</param>
        public static void SetIsInResultForm(DependencyObject obj, bool? value)
        {
            obj.SetValue(IsInResultFormProperty, value);
        }
        #endregion
    }
}
