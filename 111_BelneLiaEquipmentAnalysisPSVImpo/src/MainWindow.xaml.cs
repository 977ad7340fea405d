/*
 * Hosts the import wizard. Initialize builds the shared ImportWizard from the container and the
 * case, then shows the database connection page. Each step callback resolves the next page from
 * the container, attaches it to this window, swaps it into contentCtrl and updates the step label;
 * the last two callbacks change only the label. Pages reach the shared model through
 * ImportDataModel, which is disposed when the window unloads. Initialize must run first, since
 * neither constructor sets any content.
 */
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    public partial class MainWindow : Window
    {
        ImportBasePage m_content = null;
        IUnityContainer m_container = null;
        ImportWizard m_datasource;

        public MainWindow()
        {
            this.InitializeComponent();
        }

        /// <param name="container"></param>
        [InjectionConstructor]
        public MainWindow(IUnityContainer container)
        {
            m_container = container;
            this.InitializeComponent();
        }

        public void Initialize(ref IPsvCase psvcase)
        {
            // Needs the container from the injection constructor; the parameterless constructor
            // leaves it null.
            m_datasource = new ImportWizard(m_container, psvcase);

            if (m_datasource == null)
                return;

            // Runs before the first page is resolved, so that page reads an initialized model once
            // attached.
            m_datasource.Initialize();

            // Load the DB Connection Page
            m_content = m_container.Resolve<DBConnectionPage>();

            // Closes the window rather than leave it without content when no page is produced.
            if (m_content == null)
            {
                this.Close();
                return;
            }

            m_content.Initialize(this);
            this.contentCtrl.Content = null;
            this.contentCtrl.Content = m_content;
        }


        /// <summary>
        /// When a connection to the database has been made, call this function
        /// to load the Orifice Mapping page
        /// </summary>
        public void OnDBConnected()
        {
            m_content = m_container.Resolve<OrificeMappingPage>();
            if (m_content == null)
            {
                this.Close();
                return;
            }
            m_content.Initialize(this);
            this.contentCtrl.Content = null;
            this.contentCtrl.Content = m_content;
            lblstep.Content = FormResource.lbl_step2;
        }

        public void OnOrificeMapped()
        {
            m_content = m_container.Resolve<DBMappingAndValidationPages>();
            if (m_content == null)
            {
                this.Close();
                return;
            }
            m_content.Initialize(this);
            this.contentCtrl.Content = null;
            this.contentCtrl.Content = m_content;
            lblstep.Content = FormResource.lbl_step3;
        }

        /// <summary>
        /// Only the step label changes here; the mapping-and-validation page stays as the content.
        /// </summary>
        public void OnOverrideStreamSet()
        {
            lblstep.Content = FormResource.lbl_step4;
        }

        public void OnDisplayVerifyPage()
        {
            lblstep.Content = FormResource.lbl_step5;
        }
        public ImportWizard ImportDataModel => m_datasource;

        private void Window_Unloaded(object sender, RoutedEventArgs e)
        {
            // Null when Initialize never ran, hence the check.
            if (m_datasource != null)
                m_datasource.Dispose();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.Title = FormResource.title_tool;
            this.ResizeMode = ResizeMode.CanMinimize;
            this.SizeToContent = SizeToContent.WidthAndHeight;
            this.ShowInTaskbar = false;
        }

        private void Window_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.d1.Focus();
        }
    }
}
