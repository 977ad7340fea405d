/*
 * Code-behind for a tab page that adds nothing beyond its constructor. The constructor names
 * MMAssay_BasicD_Distl_ViewModel as the page's view model type and then loads the XAML, so all
 * bound data comes from that view model.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using BelneLia.WpfControls.Engineering;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Composite;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    /// <summary>
    /// Interaction logic for MMAssay_BasicD_Distl.xaml
    /// </summary>
    [ProgId("MMAssay.MMAssay_BasicD_Distl")]
    public partial class MMAssay_BasicD_Distl : MMTabPage
    {
        public MMAssay_BasicD_Distl()
        {
            // The type is assigned before InitializeComponent runs, so it is already in place
            // while the XAML is being loaded.
            ViewModelType = typeof(MMAssay_BasicD_Distl_ViewModel);
            InitializeComponent();
        }
        #region Component Variables

        #endregion

        #region Component Methods

        #endregion

        #region Component Events

        #endregion

        #region Tree Variables

        #endregion

        #region Tree Methods

        #endregion

        #region Tree Events

        #endregion
    }
}
