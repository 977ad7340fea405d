using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Infrastructure
{
    /// <summary>
    /// The screen of one form: its tabs (TabsInForm of the FormViewModelBase in DataContext), each
    /// showing its view, with the selected tab bound to SelectedTab.
    /// </summary>
    public class FormView : UserControl
    {
        public FormView(IUnityContainer container, string formName)
        {
            Container = container;
            FormName = formName;

            TabControl tabs = new TabControl();
            tabs.SetBinding(ItemsControl.ItemsSourceProperty, new Binding("TabsInForm"));
            tabs.SetBinding(Selector.SelectedItemProperty, new Binding("SelectedTab") { Mode = BindingMode.TwoWay });
            tabs.DisplayMemberPath = "TabCaption";
            tabs.ContentTemplate = CreateContentTemplate();
            Content = tabs;
        }

        public IUnityContainer Container { get; private set; }

        public string FormName { get; private set; }

        /// <summary>The tab page of the selected tab.</summary>
        public object SelectedTab
        {
            get
            {
                TabControl tabs = (TabControl)Content;
                return tabs.ItemContainerGenerator.ContainerFromItem(tabs.SelectedItem);
            }
        }

        private static DataTemplate CreateContentTemplate()
        {
            FrameworkElementFactory presenter = new FrameworkElementFactory(typeof(ContentPresenter));
            presenter.SetBinding(ContentPresenter.ContentProperty, new Binding("View"));
            return new DataTemplate { VisualTree = presenter };
        }
    }
}
