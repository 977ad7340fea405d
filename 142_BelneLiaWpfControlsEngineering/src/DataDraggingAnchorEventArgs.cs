#region Using Directives
using Infragistics.Windows.Editors;
#endregion
