/*
 * A message screen whose content is a PsvMessageListView resolved from the Unity container, a
 * subject that places it in the "PSVPlus" navigation group, and an empty state class.
 */
using System;
using System.Windows;
using Microsoft.Practices.Unity;
using BelneLia.EquipmentAnalysis.PSVControlLibrary;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EquipmentAnalysis.UserInterface.PSVForms
{
    /// <summary>
    /// Interaction logic for PSVMessageScreen
    /// </summary>
    public partial class PsvMessageScreen : ScreenContentControl
    {
        #region Constructors

        public PsvMessageScreen(IUnityContainer container)
        {
            InitializeComponent();
            
            // Resolving through the container lets Unity supply the list view's dependencies;
            // because this runs after InitializeComponent, it replaces any content set in XAML.
            PsvMessageListView userControl = container.Resolve<PsvMessageListView>();
            this.Content = userControl;
        }

        #endregion // Constructors

        #region Methods

        protected override void OnClosed(EventArgs args)
        {
            base.OnClosed(args);            
        }

        #endregion // Methods
    }

    /// <summary>
    /// Message screen subject class
    /// </summary>
    public class PsvMessageScreenSubject : ScreenSubject
    {
        public PsvMessageScreenSubject()
        {
            // This is the same string the PSV tree navigator view uses as its Key.
            this.NavigationGroupKey = "PSVPlus";
        }
    }

    /// <summary>
    /// PSV Message Screen state class
    /// </summary>
    public class PsvMessageScreenState : ScreenState
    {
    }
}
