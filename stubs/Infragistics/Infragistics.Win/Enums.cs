// Stand-in for the enums of Infragistics.Win shared by the Infragistics WinForms controls.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseHover, OnCellActivate, OnRowActivate, Never }

    public enum DropDownStyle { Default, DropDown, DropDownList }

    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2007, VisualStudio2005 }

    public enum GradientAlignment { Default, Element, Container, Form }

    public enum GradientStyle { Default, None, Horizontal, Vertical, ForwardDiagonal, BackwardDiagonal }

    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }

    public enum SaveSettingsFormat { Binary, Xml }

    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }

    public enum UIElementBorderStyle { Default, None, Solid, Dotted, Dashed, Inset, Raised, Etched, Rounded1 }
}
