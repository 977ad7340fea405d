/*
 * Unity module for plate views. Initialize registers PlateAppViews as the IPlateAppViews
 * implementation with a container-controlled lifetime. The constructor stores four injected
 * services, but Initialize uses only the container.
 */
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Modules.GeneralScreens;
using BelneLia.Visualisation.CommonShell;
using ATV = ATVInterfacesVB;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Unity;
using System.Windows;
using Infragistics.Windows.Ribbon;
using BelneLia.EDR.Modules.Common;

namespace BelneLia.EDR.Modules.PlateViews
{
   /// <summary>
   /// Module entry point for the plate application views.
   /// </summary>
   public class PlateModule : IModule
   {
      #region "Constructors"
      public PlateModule(IUnityContainer container, IScreenFactoryCatalog screenFactoryCatalog, ICommonShellViewRegistry viewRegistry, ATV.IATVService dataService)
      {
         _screenFactoryCatalog = screenFactoryCatalog;
         _viewRegistry = viewRegistry;
         _dataService = dataService;
         _container = container;
      }  
      #endregion

      #region "Methods"
      /// <summary>
      /// ContainerControlledLifetimeManager makes the container hand out one PlateAppViews instance
      /// for every IPlateAppViews resolve.
      /// </summary>
      public void Initialize()
      {
         _container.RegisterType<IPlateAppViews, PlateAppViews>(new ContainerControlledLifetimeManager());
      }  
      #endregion

      #region "Fields"
      /// <summary>
      /// The container is the only field read in this class.
      /// </summary>
      private readonly IUnityContainer _container;
      private ATV.IATVService _dataService;
      private IScreenFactoryCatalog _screenFactoryCatalog;
      private ICommonShellViewRegistry _viewRegistry; 
      #endregion
   }
}
