/*
 * Serves as the base for the wizard's page controls. The container given at construction is kept
 * for subclasses, and the host window is attached through Initialize or MyWindow. The shared
 * import model is reached through that window. Once loaded, the control binds to itself, and
 * subclasses raise change notices through NotifyPropertyChanged.
 */
using Microsoft.Practices.Unity;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EquipmentAnalysis.PSVImport
{
    public class ImportBasePage : UserControl, INotifyPropertyChanged
    {
        IUnityContainer m_container = null;

        MainWindow m_window = null;

        [InjectionConstructor]
        public ImportBasePage(IUnityContainer container)
        {
            m_container = container;
            Loaded += ImportBasePage_Loaded;
        }

        private void ImportBasePage_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = this;
        }

        /// <summary>
        /// This constructor leaves the container null and does not hook Loaded, so DataContext is
        /// never set automatically.
        /// </summary>
        public ImportBasePage() : base()
        {
        }

        protected IUnityContainer UnityContainer
        {
            get { return m_container; }
        }

        public virtual void Initialize(MainWindow window)
        {
            m_window = window;
        }

        public MainWindow MyWindow
        {
            get { return m_window; }
            set { m_window = value; }
        }

        protected ImportWizard ImportDataModel
        {
            // Null until a window is attached, so pages must be initialized before reading the
            // model.
            get { return MyWindow != null ? MyWindow.ImportDataModel : null; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(object sender, string propname)
        {
            // The given sender is forwarded as is, so it need not be this page.
            this.PropertyChanged?.Invoke(sender, new PropertyChangedEventArgs(propname));
        }
    }
}
