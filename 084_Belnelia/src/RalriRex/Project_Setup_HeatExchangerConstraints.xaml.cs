/*
 * Sets up a project-setup tab page whose layout comes from its XAML and whose help id is 13055.
 * The Unity constructor also names the view model type, and on closing the page tells that view
 * model to unregister its events before the base class handles closing.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Microsoft.Practices.Unity;

using BelneLia.Visualisation.CommonShell;

namespace RalriRex
{
    /// <summary>
    /// Interaction logic for Project_Setup_HeatExchangerConstraints.xaml
    /// </summary>
    public partial class Project_Setup_HeatExchangerConstraints : BelneLia.LanroVex.MMControls.MMTabPage
    {
        #region Constructors
        /// <summary>
        /// Sets no ViewModelType, unlike the Unity constructor.
        /// </summary>
        public Project_Setup_HeatExchangerConstraints() : base()
        {
            InitializeComponent();

            HelpId = 13055;
        }

        /// <summary>
        /// Unity uses this constructor when it creates the page.
        /// </summary>
        [InjectionConstructor]
        public
      Project_Setup_HeatExchangerConstraints(IUnityContainer container)
          : base(container)
      {
          InitializeComponent();
          ViewModelType = typeof(Project_Setup_HeatExchangerConstraints_vm);

          HelpId = 13055;
      }
        #endregion

        #region Protectedd Methods

        protected override void OnClosing(object sender, CancelEventArgs args)
        {
            // The as-cast gives null when ViewModel is missing or of another type, so the
            // unregister call is skipped.
            Project_Setup_HeatExchangerConstraints_vm viewmodel = ViewModel as Project_Setup_HeatExchangerConstraints_vm;
            if (viewmodel != null)
            {
                viewmodel.UnRegisterEvents();
            }
            // Runs after unregistering, so the view model's events are released before base
            // closing proceeds.
            base.OnClosing(sender, args);
        }
        #endregion
    }
}
