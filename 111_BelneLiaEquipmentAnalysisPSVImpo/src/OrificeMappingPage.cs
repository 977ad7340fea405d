using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Step 2 of the import: lists the orifice sizes found in the PSVPlus file, grouped by size and
    /// designation; Next moves on to the mapping and validation step.
    /// </summary>
    public class OrificeMappingPage : ImportBasePage
    {
        private readonly ListBox _orifices = new ListBox { MinHeight = 200, MinWidth = 400 };

        [InjectionConstructor]
        public OrificeMappingPage(IUnityContainer container)
            : base(container)
        {
            var next = new Button { Content = FormResource.btn_Next, HorizontalAlignment = HorizontalAlignment.Right };
            next.Click += (s, e) => MyWindow.OnOrificeMapped();
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = FormResource.msg_maporifice_1 });
            panel.Children.Add(_orifices);
            panel.Children.Add(next);
            Content = panel;
        }

        public override void Initialize(MainWindow window)
        {
            base.Initialize(window);
            ImportDataModel.OrificeManager.QuerySizeGrouping();
            _orifices.ItemsSource = ImportDataModel.OrificeManager.OrificeSizeGrouping
                .Select(g => g.Key.Designation + "  " + g.Key.Size + "  (" + g.Count() + ")").ToList();
        }
    }
}
