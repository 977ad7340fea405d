using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Microsoft.Practices.Unity;

namespace BelneLia.ActivationDashboard.EdrActivation.Views
{
    /// <summary>
    /// Interaction logic for SubflowsheetStatusPopup.xaml: the pie of the category's states counted
    /// over the exchangers inside one sub-flowsheet.
    /// </summary>
    public partial class SubflowsheetStatusPopup : UserControl
    {
        public SubflowsheetStatusPopup(string key, ActivationCategory category, IUnityContainer container)
        {
            InitializeComponent();
            GenericActivationCollection collection = category == ActivationCategory.Risk
                ? (GenericActivationCollection)new OperationalRiskCollection(container)
                : new ModelStatusCollection(container);

            var segments = new ObservableCollection<PieSegment>();
            foreach (var state in collection.ValidStates)
            {
                segments.Add(new PieSegment
                {
                    Color = collection.StateColor(state),
                    Label = collection.StateName(state),
                    Value = collection.StateCount(state, key)
                });
            }
            containerName.Text = key;
            chart.Title = collection.SetTitle();
            chart.DataSource = segments;
            MouseLeave += SubflowsheetStatusPopup_MouseLeave;
        }

        private void SubflowsheetStatusPopup_MouseLeave(object sender, MouseEventArgs e)
        {
            var popup = (this.Parent as Popup);
            if (popup != null)
            {
                popup.IsOpen = false;
            }
        }
    }
}
