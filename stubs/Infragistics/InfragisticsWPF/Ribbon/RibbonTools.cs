// Stand-in for the Infragistics.Windows.Ribbon tools: plain WPF controls carrying the ribbon's Id, Caption and images.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;

namespace Infragistics.Windows.Ribbon
{
    /// <summary>Implemented by every element that can sit on the ribbon or its quick access toolbar.</summary>
    public interface IRibbonTool
    {
    }

    public enum RibbonToolSizingMode
    {
        ImageOnly,
        ImageAndTextNormal,
        ImageAndTextLarge,
    }

    /// <summary>The properties all tools share; each tool adds itself as an owner.</summary>
    public static class RibbonToolHelper
    {
        public static readonly DependencyProperty IdProperty = DependencyProperty.RegisterAttached("Id", typeof(string), typeof(RibbonToolHelper), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.RegisterAttached("Caption", typeof(string), typeof(RibbonToolHelper), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty SmallImageProperty = DependencyProperty.RegisterAttached("SmallImage", typeof(ImageSource), typeof(RibbonToolHelper), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty LargeImageProperty = DependencyProperty.RegisterAttached("LargeImage", typeof(ImageSource), typeof(RibbonToolHelper), new FrameworkPropertyMetadata(null));
        public static readonly DependencyProperty SizingModeProperty = DependencyProperty.RegisterAttached("SizingMode", typeof(RibbonToolSizingMode), typeof(RibbonToolHelper), new FrameworkPropertyMetadata(RibbonToolSizingMode.ImageAndTextNormal));
    }

    public class ButtonTool : Button, IRibbonTool
    {
        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(ButtonTool));
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(ButtonTool));
        public static readonly DependencyProperty SmallImageProperty = RibbonToolHelper.SmallImageProperty.AddOwner(typeof(ButtonTool));
        public static readonly DependencyProperty LargeImageProperty = RibbonToolHelper.LargeImageProperty.AddOwner(typeof(ButtonTool));

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public ImageSource SmallImage { get { return (ImageSource)GetValue(SmallImageProperty); } set { SetValue(SmallImageProperty, value); } }
        public ImageSource LargeImage { get { return (ImageSource)GetValue(LargeImageProperty); } set { SetValue(LargeImageProperty, value); } }
    }

    public class ToggleButtonTool : ToggleButton, IRibbonTool
    {
        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(ToggleButtonTool));
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(ToggleButtonTool));
        public static readonly DependencyProperty SmallImageProperty = RibbonToolHelper.SmallImageProperty.AddOwner(typeof(ToggleButtonTool));
        public static readonly DependencyProperty LargeImageProperty = RibbonToolHelper.LargeImageProperty.AddOwner(typeof(ToggleButtonTool));

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public ImageSource SmallImage { get { return (ImageSource)GetValue(SmallImageProperty); } set { SetValue(SmallImageProperty, value); } }
        public ImageSource LargeImage { get { return (ImageSource)GetValue(LargeImageProperty); } set { SetValue(LargeImageProperty, value); } }
    }

    public class RadioButtonTool : RadioButton, IRibbonTool
    {
        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(RadioButtonTool));
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(RadioButtonTool));
        public static readonly DependencyProperty SmallImageProperty = RibbonToolHelper.SmallImageProperty.AddOwner(typeof(RadioButtonTool));

        public ImageSource SmallImage { get { return (ImageSource)GetValue(SmallImageProperty); } set { SetValue(SmallImageProperty, value); } }

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
    }

    public class CheckBoxTool : CheckBox, IRibbonTool
    {
        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(CheckBoxTool));
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(CheckBoxTool));

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
    }

    public enum MenuToolButtonType
    {
        DropDown,
        SplitMenu,
        Segmented,
    }

    public partial class MenuTool : MenuItem, IRibbonTool
    {
        /// <summary>DropDown opens the menu on click; SplitMenu clicks the button part and opens the menu from its arrow.</summary>
        public MenuToolButtonType ButtonType { get; set; }

        /// <summary>Whether the menu's drop-down is open.</summary>
        public bool IsOpen { get { return IsSubmenuOpen; } set { IsSubmenuOpen = value; } }

        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(MenuTool));
        public static readonly DependencyProperty CaptionProperty = RibbonToolHelper.CaptionProperty.AddOwner(typeof(MenuTool));
        public static readonly DependencyProperty SmallImageProperty = RibbonToolHelper.SmallImageProperty.AddOwner(typeof(MenuTool));
        public static readonly DependencyProperty LargeImageProperty = RibbonToolHelper.LargeImageProperty.AddOwner(typeof(MenuTool));

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
        public string Caption { get { return (string)GetValue(CaptionProperty); } set { SetValue(CaptionProperty, value); } }
        public ImageSource SmallImage { get { return (ImageSource)GetValue(SmallImageProperty); } set { SetValue(SmallImageProperty, value); } }
        public ImageSource LargeImage { get { return (ImageSource)GetValue(LargeImageProperty); } set { SetValue(LargeImageProperty, value); } }
    }

    public partial class TextEditorTool : TextBox, IRibbonTool
    {
        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(TextEditorTool));

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
    }

    public class MaskedEditorTool : TextBox, IRibbonTool
    {
        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(MaskedEditorTool));

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
    }

    public partial class ComboEditorTool : ComboBox, IRibbonTool
    {
        public double EditAreaWidth { get { return Width; } set { Width = value; } }

        public static readonly DependencyProperty IdProperty = RibbonToolHelper.IdProperty.AddOwner(typeof(ComboEditorTool));

        public string Id { get { return (string)GetValue(IdProperty); } set { SetValue(IdProperty, value); } }
    }

    public class ToolMenuItem : MenuItem
    {
    }

    public class ButtonGroup : StackPanel
    {
        public ButtonGroup()
        {
            Orientation = Orientation.Horizontal;
        }
    }

    public class ToolHorizontalWrapPanel : WrapPanel
    {
        /// <summary>The fewest rows the tools are spread over.</summary>
        public int MinRows { get; set; } = 1;
    }

    public class QuickAccessToolbarPanel : StackPanel
    {
    }

    public partial class XamRibbonScreenTip : ToolTip
    {
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(object), typeof(XamRibbonScreenTip));

        public static readonly DependencyProperty FooterSeparatorVisibilityProperty = DependencyProperty.Register("FooterSeparatorVisibility", typeof(Visibility), typeof(XamRibbonScreenTip), new FrameworkPropertyMetadata(Visibility.Visible));

        public object Header { get { return GetValue(HeaderProperty); } set { SetValue(HeaderProperty, value); } }

        public Visibility FooterSeparatorVisibility { get { return (Visibility)GetValue(FooterSeparatorVisibilityProperty); } set { SetValue(FooterSeparatorVisibilityProperty, value); } }
    }

    public enum QatPlaceholderToolType
    {
        Tool,
        RibbonGroup,
    }

    /// <summary>Stands on the quick access toolbar for a tool or group found on the ribbon by id.</summary>
    public class QatPlaceholderTool : Control, IRibbonTool
    {
        public QatPlaceholderTool()
        {
        }

        public QatPlaceholderTool(string targetId, QatPlaceholderToolType targetType)
        {
            TargetId = targetId;
            TargetType = targetType;
        }

        public string TargetId { get; set; }

        public QatPlaceholderToolType TargetType { get; set; }

        /// <summary>The ribbon tool or group the placeholder stands for, once found.</summary>
        public object Target { get; set; }
    }
}
