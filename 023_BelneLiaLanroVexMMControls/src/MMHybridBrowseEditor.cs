using System.Windows;
using Microsoft.Practices.Unity;
using LocalProperties = BelneLia.LanroVex.MMControls.Properties;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows.Input;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMControls
{
    public class MMHybridBrowseEditor : AesBrowseEditor
    {
        #region Constructors

        static MMHybridBrowseEditor()
        {
            // This OverrideMetadata call tells the system that this element wants to provide a style that is different 
            // than its base class
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMHybridBrowseEditor), new FrameworkPropertyMetadata(typeof(MMHybridBrowseEditor)));
            BrowseVisibilityProperty.OverrideMetadata(typeof(MMHybridBrowseEditor), new FrameworkPropertyMetadata(Visibility.Visible));
        }
        #endregion

        #region Constructors

        public MMHybridBrowseEditor()
        {
            // The command is kept in _defaultCommand so ShouldSerializeProperty can tell the
            // built-in command from one assigned later.
            BrowseCommand = _defaultCommand = new DelegateCommand<object>(this.BrowseCommand_Execute);
        }
        #endregion

        #region Members

        /// <summary>
        /// Allows the default command to overridden with another user-defined command.
        /// </summary>
        /// <param name="dp">The <see cref="DependencyProperty"/> being checked to see if it needs to be serialized.</param>
        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            // The built-in browse command is not serialized, so only a replacement command is
            // written out.
            if (dp == BrowseCommandProperty && BrowseCommand == _defaultCommand)
            {
                return false;
            }
            return base.ShouldSerializeProperty(dp);
        }

        private void BrowseCommand_Execute(object parameter)
        {
            // Browsing does nothing when no MMTabPage ancestor supplies a container.
            if (UnityContainer != null)
            {
                MMControlHelper.ListToHybridVariables(UnityContainer, parameter);
            }
        }

        private IUnityContainer UnityContainer
        {
            get
            {
                // The container is looked up from the nearest MMTabPage ancestor and cached once
                // found; while no ancestor is found it stays null, and the search runs again on
                // the next access.
                if (_unityContainer == null)
                {
                    MMTabPage tabPage = Infragistics.Windows.Utilities.GetAncestorFromType(this, typeof(MMTabPage), true) as MMTabPage;
                    if (tabPage != null)
                    {
                        _unityContainer = tabPage.UnityContainer;
                    }
                }
                return _unityContainer;
            }
        }
        #endregion

        #region Data Members

        /// <summary>
        /// Default command to execute when no other command is set on the AesBrowseEditor.
        /// </summary>
        private readonly ICommand _defaultCommand;

        private IUnityContainer _unityContainer;
        #endregion
    }
}
