/*
 * A ribbon button that toggles the enclosing XamRibbon between minimized and expanded, and swaps
 * its screen tip and image to describe the next action. IsRibbonMinimized is two-way bound to the
 * ribbon's IsMinimized, so it both mirrors the ribbon state and is the switch the command flips.
 * Every change, whichever side starts it, reaches RefreshToolTipAndImage through the
 * property-changed callback.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.Ribbon;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{

    /// <summary>
    /// An Infragistics ribbon tool that expands and collapses the Ribbon 
    /// </summary>
    public class ExpandCollapseRibbonTool : ButtonTool
    {
        /// <summary>
        /// Creates the ExpandCollapseRibbonTool.
        /// </summary>
        public ExpandCollapseRibbonTool()
        {
            // Runs before the binding exists, while IsRibbonMinimized is still its false default,
            // so the tool starts with the minimize tip and collapse image; if the ribbon is
            // already minimized, the binding then changes the value and the callback corrects the
            // tip and image.
            this.RefreshToolTipAndImage();


            // TwoWay so that writing IsRibbonMinimized from the command also sets the ribbon's
            // IsMinimized; with OneWay the toggle would change only the tool's own copy.
            this.SetBinding(IsRibbonMinimizedProperty, new Binding
            {
                RelativeSource = new RelativeSource
                {
                    Mode = RelativeSourceMode.FindAncestor,
                    AncestorType = typeof(XamRibbon),
                    AncestorLevel = 1
                },
                Path = new PropertyPath("IsMinimized"),
                Mode = BindingMode.TwoWay
            });


            this.Command = new ActionCommand(
                () =>
                {
                    // Flipping the local property is enough: for example true becomes false, the
                    // binding expands the ribbon, and the change callback switches the tip to
                    // minimize.
                    this.IsRibbonMinimized = !this.IsRibbonMinimized;
                });
        }

        #region IsRibbonMinimized

        /// <summary>
        /// Gets or sets whether the ribbon is minimized.
        /// </summary>
        /// <value>True if the ribbon is minimized.</value>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Boolean IsRibbonMinimized
        {
            get { return (Boolean)this.GetValue(IsRibbonMinimizedProperty); }
            set
            {
                SetValue(IsRibbonMinimizedProperty, value);
            }
        }

        /// <summary>
        /// Identifies the IsRibbonMinimized dependency property.
        /// </summary>
        public static readonly DependencyProperty IsRibbonMinimizedProperty =
            DependencyProperty.Register("IsRibbonMinimized", typeof(Boolean),
            typeof(ExpandCollapseRibbonTool), new PropertyMetadata(false, OnIsRibbonMinimizedPropertyChanged));

        /// <summary>
        /// Called only when the effective value actually changes; it unboxes both values and
        /// forwards them to the instance hook.
        /// </summary>
        private static void OnIsRibbonMinimizedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            if (d is ExpandCollapseRibbonTool source)
            {
                source.OnIsRibbonMinimizedChanged((Boolean)args.OldValue, (Boolean)args.NewValue);
            }
        }

        /// <summary>
        /// Called when the value of the <see cref="IsRibbonMinimized"/> property changes.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnIsRibbonMinimizedChanged(Boolean oldValue, Boolean newValue)
        {
            // A subclass overriding this hook has to call the base method, or the tip and image
            // stop following the ribbon state.
            this.RefreshToolTipAndImage();
        }
        #endregion IsRibbonMinimized


        private void RefreshToolTipAndImage()
        {
            // Minimized means a click will expand, so the expand tip and image are shown;
            // otherwise the minimize tip and collapse image.
            if (this.IsRibbonMinimized)
            {

                var tooltip = new XamRibbonScreenTip();
                tooltip.Header = CommonShellResources.RibbonExpand_Tooltip_Header;
                tooltip.Content = CommonShellResources.RibbonExpand_Tooltip_Content;
                tooltip.FooterSeparatorVisibility = Visibility.Hidden;

                // Set Properties
                this.ToolTip = tooltip;
                this.LargeImage = ImageResources.RibbonExpand_16;

            }
            else
            {

                var tooltip = new XamRibbonScreenTip();
                tooltip.Header = CommonShellResources.RibbonMinimize_Tooltip_Header;
                tooltip.Content = CommonShellResources.RibbonMinimize_Tooltip_Content;
                tooltip.FooterSeparatorVisibility = Visibility.Hidden;

                // Set Properties
                this.ToolTip = tooltip;
                this.LargeImage = ImageResources.RibbonCollapse_16;
            }
        }

    }
}
