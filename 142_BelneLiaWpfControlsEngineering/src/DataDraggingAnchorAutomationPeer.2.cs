#region Using Directives
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using System.Diagnostics.CodeAnalysis;
#endregion
