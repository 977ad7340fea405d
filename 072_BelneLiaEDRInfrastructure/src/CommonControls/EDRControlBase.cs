using System.Windows;
using System.Windows.Controls;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Infrastructure.CommonControls
{
    /// <summary>
    /// Base of the EDR input controls: "what's this" help for the bound variable and the copy of
    /// variable references for the cross-simulation (CXS) paste.
    /// </summary>
    public class EDRControlBase : UserControl
    {
        /// <summary>
        /// The clipboard format carrying the references ("!App!Var") of the copied variables.
        /// </summary>
        public const string CXSDataFormat = "CXS";

        /// <summary>
        /// Shows the help topic of the variable bound through the data context.
        /// </summary>
        protected void ShowWhatsThis(object dataContext)
        {
            ShowVariableHelp(dataContext);
        }

        internal static void ShowVariableHelp(object dataContext)
        {
            IEDRControlViewModel control = dataContext as IEDRControlViewModel;
            if (control == null || control.ContainerApp == null || string.IsNullOrEmpty(control.VariableName))
            {
                return;
            }

            IATVService service = control.ContainerApp.ATVService as IATVService;
            if (service != null)
            {
                service.DisplayHtmlHelpLink(control.VariableName);
            }
        }

        /// <summary>
        /// The tool tip of a control is the description of its variable; without one none opens.
        /// </summary>
        protected void OnEDRToolTipOpening(object sender, ToolTipEventArgs e)
        {
            EDRControlViewModel control = DataContext as EDRControlViewModel;
            FrameworkElement element = sender as FrameworkElement;
            string description = control == null || control.ContainerApp == null || string.IsNullOrEmpty(control.VariableName)
                ? null
                : control.ContainerApp.GetDescriptionByValue(control.VariableName, control.IsResult) as string;
            if (string.IsNullOrEmpty(description) || element == null)
            {
                e.Handled = true;
                return;
            }

            element.ToolTip = description;
        }

        /// <summary>
        /// Adds the references of the copied variables to the text already on the clipboard.
        /// </summary>
        public static void CopyForCXS(object dataContext)
        {
            IEDRControlViewModel control = dataContext as IEDRControlViewModel;
            if (control == null)
            {
                return;
            }

            string text;
            object[] references = control.Copy(out text);
            if (references == null || references.Length == 0)
            {
                return;
            }

            DataObject data = new DataObject();
            data.SetText(string.IsNullOrEmpty(text) ? Clipboard.GetText() : text);
            data.SetData(CXSDataFormat, string.Join("\t", references));
            Clipboard.SetDataObject(data);
        }
    }
}
