/*
 * Shell screen content for the mapper, bound to a MapperViewModel and matched only by
 * MapperScreenSubject subjects. The constructor requests the CTGSafetyABE contextual ribbon tab,
 * routes the Help command to the view model and keeps the screen out of saved layouts.
 * InitializeScreen sets the header after base initialization, and closing the screen disposes a
 * disposable view model.
 */
using System;
using System.Windows.Input;
using BelneLia.Visualisation.CommonShell;
using IComponentConnector = System.Windows.Markup.IComponentConnector;

namespace BelneLia.ABE.SafetyPlugin.Views
{
  public partial class MapperScreen : ScreenContentControl, IComponentConnector
  {
    #region Members

    public static string FactoryKey
    {
      get { return "SafetyABEMapper"; }
    }

    #endregion Members

    #region static methods

    public static bool SubjectSatisfiesScreenRequirements(ScreenSubject subject)
    {
      return subject is MapperScreenSubject;
    }

    #endregion

    public MapperScreen(MapperViewModel viewModel)
    {      
      RequiredContextualTabs.Add("CTGSafetyABE");

      InitializeComponent();
      DataContext = viewModel;

      CommandBindings.Add(new CommandBinding(
                                    ApplicationCommands.Help,
                                    (o, e) => viewModel.OnHelpExecuted()));
      SaveInLayout = false;
    }

    public override void InitializeScreen(Microsoft.Practices.Unity.IUnityContainer container, ScreenSubject screenSubject, ScreenState screenState)
    {
      base.InitializeScreen(container, screenSubject, screenState);
      Header = BelneLia.ABE.SafetyPlugin.Resources.Ribbon.OpenMapperCaption;
    }

    protected override void OnClosed(EventArgs args)
    {
      base.OnClosed(args);
      var disposable = DataContext as IDisposable;
      if (disposable != null)
      {
        // The DataContext is cleared before disposal, so bindings no longer point at the view
        // model once it is disposed.
        this.DataContext = null;
        disposable.Dispose();
      }
    }
  }
}
