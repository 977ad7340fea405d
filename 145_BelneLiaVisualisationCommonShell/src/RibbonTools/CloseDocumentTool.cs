/*
 * A ribbon button that closes the active document through the shell window that hosts it. Its
 * constructor builds a screen tip and image, then binds two values to the nearest
 * CommonShellWindow ancestor: the ShellWindow dependency property and the button's own visibility.
 * The command is built last and is handed a path beginning with ShellWindow, so it relies on that
 * bound property rather than on a fixed window reference. Changes to ShellWindow pass through the
 * static callback into a virtual hook that does nothing here.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infragistics.Windows.Controls;
using Infragistics.Windows.Ribbon;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{

    /// <summary>
    /// An Infragistics ribbon tool that closes the active document.
    /// </summary>
    public class CloseDocumentTool : ButtonTool
    {
        /// <summary>
        /// Creates the CloseDocumentTool.
        /// </summary>
        public CloseDocumentTool()
        {
            var tooltip = new XamRibbonScreenTip();
            tooltip.Header = CommonShellResources.CloseDocumentTool_Tooltip_Header;
            tooltip.Content = CommonShellResources.CloseDocumentTool_Tooltip_Content;
            tooltip.FooterSeparatorVisibility = Visibility.Hidden;

            // Set Properties
            this.ToolTip = tooltip;
            this.LargeImage = ImageResources.RibbonCloseDocument_16;

            // FindAncestor with level 1 takes the closest CommonShellWindow above the tool; until
            // the tool sits under one, the binding supplies nothing and ShellWindow keeps its null
            // default. OneWay means values flow from the window to the tool, never back.
            this.SetBinding(ShellWindowProperty, new Binding
            {
                RelativeSource = new RelativeSource
                {
                    Mode = RelativeSourceMode.FindAncestor,
                    AncestorType = typeof(CommonShellWindow),
                    AncestorLevel = 1
                },
                Mode = BindingMode.OneWay
            });

            // The tool's Visibility follows the window's CloseDocumentButtonVisibility, so the
            // window decides whether the button is shown at all.
            this.SetBinding(VisibilityProperty, new Binding
            {
                RelativeSource = new RelativeSource
                {
                    Mode = RelativeSourceMode.FindAncestor,
                    AncestorType = typeof(CommonShellWindow),
                    AncestorLevel = 1
                },
                Path = new PropertyPath("CloseDocumentButtonVisibility"),
                Mode = BindingMode.OneWay
            });

            // BoundCommand receives this tool and a path that starts at ShellWindow, the property
            // bound above.
            this.Command = new BoundCommand(this, "ShellWindow.CloseDocumentCommand");
        }

        #region ShellWindow

        /// <summary>
        /// Gets or sets the shell window.
        /// </summary>
        /// <value>The shell window.</value>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public CommonShellWindow ShellWindow
        {
            get { return this.GetValue(ShellWindowProperty) as CommonShellWindow; }
            set
            {
                SetValue(ShellWindowProperty, value);
            }
        }

        /// <summary>
        /// Identifies the ShellWindow dependency property.
        /// </summary>
        public static readonly DependencyProperty ShellWindowProperty =
            DependencyProperty.Register("ShellWindow", typeof(CommonShellWindow),
            typeof(CloseDocumentTool),
            new PropertyMetadata(null, ShellWindowPropertyChanged));

        /// <summary>
        /// Static callback required by the dependency property system; it casts the old and new
        /// values to CommonShellWindow and forwards them to the instance hook, ignoring objects
        /// that are not a CloseDocumentTool.
        /// </summary>
        private static void ShellWindowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            if (d is CloseDocumentTool source)
            {
                source.OnShellWindowChanged(args.OldValue as CommonShellWindow, args.NewValue as CommonShellWindow);
            }
        }

        /// <summary>
        /// Called when the value of the <see cref="ShellWindow"/> property changes.
        /// </summary>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        protected virtual void OnShellWindowChanged(CommonShellWindow oldValue, CommonShellWindow newValue)
        {
        }
        #endregion ShellWindow

    }
}
