using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    /// <summary>
    /// Step 3 of the import: shows the PRD systems to be created; Import builds the real models,
    /// transfers their inputs and finishes the import, Cancel leaves the wizard.
    /// </summary>
    public class DBMappingAndValidationPages : ImportBasePage
    {
        private readonly ListBox _prdSystems = new ListBox { MinHeight = 200, MinWidth = 400, DisplayMemberPath = "Name" };

        [InjectionConstructor]
        public DBMappingAndValidationPages(IUnityContainer container)
            : base(container)
        {
            var import = new Button { Content = FormResource.btn_Import };
            import.Click += (s, e) =>
            {
                MyWindow.OnDisplayVerifyPage();
                if (ImportDataModel.CreateRealModels() && ImportDataModel.TransferInputVars() && ImportDataModel.FinishImport())
                    MyWindow.Close();
            };
            var cancel = new Button { Content = FormResource.btn_Cancel };
            cancel.Click += (s, e) => { ImportDataModel.Exit(); MyWindow.Close(); };
            var buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            buttons.Children.Add(import);
            buttons.Children.Add(cancel);
            var panel = new StackPanel();
            panel.Children.Add(new TextBlock { Text = FormResource.msg_validation });
            panel.Children.Add(_prdSystems);
            panel.Children.Add(buttons);
            Content = panel;
        }

        public override void Initialize(MainWindow window)
        {
            base.Initialize(window);
            _prdSystems.ItemsSource = ImportDataModel.ProtoPRDSystems;
        }
    }
}
