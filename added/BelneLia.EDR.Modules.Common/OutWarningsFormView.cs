using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.Common
{
    /// <summary>
    /// View of the warnings form: the form's tabs, bound to the OutWarningsFormViewModel set as DataContext.
    /// </summary>
    public class OutWarningsFormView : UserControl
    {
        public OutWarningsFormView()
        {
            Content = new FormView(null, "OutWarnings");
        }
    }
}
