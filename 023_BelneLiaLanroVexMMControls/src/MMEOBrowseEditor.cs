/*
 * A browse editor whose default browse command asks for and lists EO variables by publishing
 * events through the unity container of its nearest MMTabPage ancestor. The static constructor
 * gives it its own default style and makes the browse button visible by default.
 */
using System.ComponentModel;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Input;

using Infragistics.Windows;

namespace BelneLia.LanroVex.MMControls
{
	[ToolboxItem(false)]
    public class MMEOBrowseEditor : AesBrowseEditor
    {
        #region Private Properties

        private readonly ICommand _defaultCommand;

        private IUnityContainer _unityContainer;

        #endregion Private Properties

        #region Public Constructors

        static MMEOBrowseEditor()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(MMEOBrowseEditor), new FrameworkPropertyMetadata(typeof(MMEOBrowseEditor)));
            AesBrowseEditor.BrowseVisibilityProperty.OverrideMetadata(typeof(MMEOBrowseEditor), 
                new FrameworkPropertyMetadata(Visibility.Visible));
        }

        public MMEOBrowseEditor()
        {
            // The same instance is kept in _defaultCommand so ShouldSerializeProperty can tell
            // whether BrowseCommand was replaced.
            BrowseCommand = _defaultCommand = new DelegateCommand<object>(this.BrowseCommand_Execute, this.BrowseCommand_CanExecute);
        }

        #endregion Public Constructors

        #region Protected / Internal Methods

        protected override bool ShouldSerializeProperty(DependencyProperty dp)
        {
            // BrowseCommand is serialized only after it has been replaced; while it is still the
            // built-in default it is skipped.
            if (dp == BrowseCommandProperty && BrowseCommand == _defaultCommand)
                return false;
            return base.ShouldSerializeProperty(dp);
        }

        #endregion Protected / Internal Methods

        #region Private Methods

        private void BrowseCommand_Execute(object parameter)
        {
            if (UnityContainer != null)
                MMControlHelper.ListToSelectEOVariables(this.UnityContainer, parameter);
        }

        private bool BrowseCommand_CanExecute(object parameter)
        {
            // Reports false while no container is found, so the browse command stays disabled
            // until the editor is under an MMTabPage that has one.
            return UnityContainer != null && MMControlHelper.CanListEOVariables(this.UnityContainer, parameter);
        }

        #endregion Private Methods

        #region Properties

        /// <summary>
        /// Gets the current unity container stored in the MMTabPage.  This is used
        /// to communicate with MM during a select event.
        /// </summary>
        /// <value>
        /// The unity container.
        /// </value>
        private IUnityContainer UnityContainer
        {
            get
            {
                // The lookup repeats on each access until a container is found, then the result is
                // cached. An editor not yet placed under an MMTabPage keeps retrying instead of
                // caching null.
                if (_unityContainer == null)
                {
                    MMTabPage tabPage = Utilities.GetAncestorFromType(this, typeof(MMTabPage), true) as MMTabPage;
                    if (tabPage != null)
                        this._unityContainer = tabPage.UnityContainer;
                }
                return _unityContainer;
            }
        }

        #endregion Properties
    }
}
