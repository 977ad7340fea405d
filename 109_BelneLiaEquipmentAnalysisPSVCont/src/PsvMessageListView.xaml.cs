/*
 * Resolves its view model from uContainer as the data context, and answers the help command by
 * publishing a help event through the event aggregator instead of opening help itself.
 */
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using Microsoft.Practices.Composite.Events;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.VisualBasic;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Interaction logic for PsvMessageListView.xaml
    /// </summary>
    public partial class PsvMessageListView : BaseUserControl
    {
        public PsvMessageListView(IUnityContainer unityContainer) : base(unityContainer)
        {
            InitializeComponent();
            DataContext = uContainer.Resolve<PsvMessageListViewModel>();
        }

        public override int HelpId
        {
            get { return 9847; }
        }

        protected override void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {

            var evt = new PSVHelpEventArgs();
            // Same topic number that HelpId returns; change both together so the two help paths
            // stay consistent.
            evt.TopicID = 9847;
            uContainer.Resolve<IEventAggregator>().GetEvent<PSVShowHelpEvent>().Publish(evt);
            // Marking it handled stops the routed help command from bubbling further up the
            // element tree.
            e.Handled = true;
        }
    }
}
