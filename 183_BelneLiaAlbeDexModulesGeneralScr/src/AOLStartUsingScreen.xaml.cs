/*
 * A screen that creates a fresh AOLStartUsingControl as its content each time it is initialized.
 * It exposes a static factory key under which the module registers it with the Unity container. It
 * also offers new-file and open-other-file events whose subscriptions are forwarded to private
 * backing delegates.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.Visualisation.CommonShell;
using BelneLia.AlbeDex.Infrastructure;

using BelneLia.Exchange.Launcher;

namespace BelneLia.AlbeDex.Modules.GeneralScreens
{
    /// <summary>
    /// Interaction logic for AOLStartUsingScreen.xaml.
    /// </summary>
    public partial class AOLStartUsingScreen : ScreenContentControl
    {
        #region Properties (2) 

        /// <summary>
        /// Module.Initialize registers this type with the container under this key, so changing the
        /// key changes how the screen is resolved.
        /// </summary>
        public static string FactoryKey
        {
            get { return AOLwnScreenFactoryKeys.AOLStartUsingScreenFactory; }
        }

        private event EventHandler _NewFileEvent;

        /// <summary>
        /// The custom accessors add and remove handlers on the private delegate, so subscribers are
        /// held by _NewFileEvent.
        /// </summary>
        public event EventHandler NewFileEvent
        {
            add { _NewFileEvent += value; }
            remove { _NewFileEvent -= value; }
        }

        private event EventHandler _OpenOtherFileEvent;

        /// <summary>
        /// Same forwarding as NewFileEvent, onto _OpenOtherFileEvent.
        /// </summary>
        public event EventHandler OpenOtherFileEvent
        {
            add { _OpenOtherFileEvent += value; }
            remove { _OpenOtherFileEvent -= value; }
        }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (1) 

        /// <summary>
        /// Initializes the screen.</summary>
        /// <param name="container">The unity container.</param>
        /// <param name="screenSubject">The screen subject.</param>
        /// <param name="screenState">State of the screen.</param>
        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
        {
            // Each initialization replaces the content with a new control, and the content is set
            // before the base initialization runs.
            Content = new AOLStartUsingControl()
            {
            };

            base.InitializeScreen(container, screenSubject, screenState);
        }

        #endregion Methods 
        public IProductCommunication ProductInfo { get; set; }

        private void btnOpen_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void btnNew_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }

        private void ScreenContentControl_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {

        }

        private void ScreenContentControl_PreviewMouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {

        }

        private void CloseButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {

        }
    }
}
