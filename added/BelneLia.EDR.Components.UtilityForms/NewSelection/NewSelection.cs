using System.Windows;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Components.UtilityForms.NewSelection
{
    /// <summary>The choice of the application a new case starts with, for the document.</summary>
    public class NewSelectionViewModel
    {
        public NewSelectionViewModel(IEDRDocument document)
        {
            Document = document;
        }

        public IEDRDocument Document { get; private set; }
    }

    /// <summary>The window of <see cref="NewSelectionViewModel"/>.</summary>
    public class FrmNewSelection : Window
    {
        public FrmNewSelection()
        {
            Title = "New";
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
        }
    }
}
