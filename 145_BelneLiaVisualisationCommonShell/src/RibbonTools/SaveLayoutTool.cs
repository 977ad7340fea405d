/*
 * Sets up a ribbon button with a caption, a screen tip, images and a command, all taken from
 * shared resources. A one-way FindAncestor binding fills ShellWindow with the nearest enclosing
 * CommonShellWindow. The command is built on the path "ShellWindow.SaveScreenLayoutCommand", so it
 * relies on that binding having resolved. Changes to ShellWindow pass through a static callback
 * into a virtual hook that subclasses can override.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.Visualisation.CommonShell.RibbonTools
{
    public class SaveLayoutTool : Infragistics.Windows.Ribbon.ButtonTool
    {
        public SaveLayoutTool()
        {
            // Set caption and tooltip
            Caption = CommonShellResources.SaveLayoutTool_Caption;

            // The screen tip has only a header and content, so its footer separator is collapsed.
            var screenTip = new Infragistics.Windows.Ribbon.XamRibbonScreenTip();
            screenTip.Header = CommonShellResources.SaveLayoutTool_Tooltip_Header;
            screenTip.Content = CommonShellResources.SaveLayoutTool_Tooltip_Content;
            screenTip.FooterSeparatorVisibility = Visibility.Collapsed;
            ToolTip = screenTip;

            LargeImage = ImageResources.ScreenLayoutSave_32;
            SmallImage = ImageResources.ScreenLayoutSave_16;

            // Bindings
            BindingOperations.SetBinding(this, SaveLayoutTool.ShellWindowProperty,
                new Binding()
                {
                    RelativeSource = new RelativeSource() { Mode = RelativeSourceMode.FindAncestor, AncestorType = typeof(CommonShellWindow), AncestorLevel = 1 },
                    Mode = BindingMode.OneWay
                });

            // ShellWindow is null until the tool is placed inside a CommonShellWindow and the
            // ancestor binding resolves, so the command path has nothing to reach before then.
            Command = new BelneLia.Visualisation.Controls.Support.Commands.BoundCommand(this, "ShellWindow.SaveScreenLayoutCommand");
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CommonShellWindow ShellWindow
        {
            get { return GetValue(ShellWindowProperty) as CommonShellWindow; }
            set { SetValue(ShellWindowProperty, value); }
        }

        /// <summary>
        /// Defaults to null. The change callback is the only route to OnShellWindowChanged.
        /// </summary>
        public static readonly DependencyProperty ShellWindowProperty = DependencyProperty.Register(
            "ShellWindow", typeof(CommonShellWindow), typeof(SaveLayoutTool),
                new PropertyMetadata(null, ShellWindowPropertyChanged));

        private static void ShellWindowPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs args)
        {
            if (d is SaveLayoutTool owner)
            {
                // Invoke the virtual method
                owner.OnShellWindowChanged(args.OldValue as CommonShellWindow, args.NewValue as CommonShellWindow);
            }
        }

        /// <summary>
        /// Empty in this class; derived tools override it to react when the ancestor binding first
        /// resolves or later points at another window.
        /// </summary>
        protected virtual void OnShellWindowChanged(CommonShellWindow oldValue, CommonShellWindow newValue)
        {
        }
    }
}
