using System.Windows;

// The calendar control's default style is in Themes/Generic.xaml of this assembly (the control also merges it itself).
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
