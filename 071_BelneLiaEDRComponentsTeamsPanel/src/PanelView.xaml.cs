/*
 * Hosts the plain panel text box for one variable and ties it to the PanelTabViewModel set as its
 * DataContext. When the DataContext changes, the text box is bound to that tab's text view model.
 * When the text box loses focus, its binding is pushed and the tab copies the text into the array.
 * The text box is sized to the page less a margin. Printing renders the text view model's first
 * page under the tab caption.
 */
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows.Input;

namespace BelneLia.EDR.Components.TeamsPanel
{
    public partial class PanelView : EDRTabPage, IEDRPrintContent
    {
        #region Fields

        private string _variableName;

        #endregion

        #region Constructor
        public PanelView(string variableName)
        {
            _variableName = variableName;
            InitializeComponent();
            this.DataContextChanged += OnDataContextChanged;
            this.EDRTabPage.SizeChanged += OnSizeChanged;
            // Automation ids are built from the variable name: DetTubesheets gives
            // DetTubesheetsPanelView for the page and DetTubesheets for the text box.
            this.SetValue(AutomationProperties.AutomationIdProperty, variableName + "PanelView");
            this.DisplayBox.SetValue(AutomationProperties.AutomationIdProperty, variableName);
            DisplayBox.PreviewLostKeyboardFocus += DisplayBox_PreviewLostKeyboardFocus;
        }


        public void PrintElements(FixedDocument fixedDocument, Size paperSize, Rect printableArea, Thickness? margin, bool landscape)
        {
            PanelTabViewModel _panelTabVM;
            _panelTabVM = this.DataContext as PanelTabViewModel;
            // Prints nothing unless the DataContext is a PanelTabViewModel.
            if (_panelTabVM == null)
            {
                return;
            }
            PrintHelper.PrintMessagePage(_panelTabVM.GetEDRTextViewModel().GetPage1TextList(), _panelTabVM.Tab.TabCaption, fixedDocument, paperSize, printableArea, margin);
        }
        private void DisplayBox_PreviewLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // Order matters: the binding source must be updated before UpdateText reads the text
            // view model's lines into the array.
            DisplayBox.UpdateSource();
            (DataContext as PanelTabViewModel).UpdateText();
        }
        #endregion

        #region Event Handlers

        private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            PanelTabViewModel tabViewModel = this.DataContext as PanelTabViewModel;
            if (tabViewModel == null)
                return;
            this.DisplayBox.DataContext = tabViewModel.GetEDRTextViewModel();
        }

        private void OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            // Keeps a 24-unit margin. Height is set only when the result is positive, and width
            // never drops below 600: a 500-wide page gives 600, a 1000-wide page gives 976.
            if (e.NewSize.Height - 24 > 0)
                this.DisplayBox.Height = e.NewSize.Height - 24;
            this.DisplayBox.Width = (e.NewSize.Width - 24) > 600 ? (e.NewSize.Width - 24) : 600;
        }

        #endregion
    }
}
