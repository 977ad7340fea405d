/*
 * Single process-wide Unity bootstrapper for the launcher: it sets up the container with the
 * routing event aggregator as its IEventAggregator, creates no shell window, and takes its modules
 * from the launcher's module catalog.
 */
using System;
using System.Windows;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.UnityExtensions;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;

namespace BelneLia.HtmlHelp.HelpLauncher
{
  public class HtmlHelpLauncherUnityBootstrapper : UnityBootstrapper
  {
    private static HtmlHelpLauncherUnityBootstrapper _HelpBootStrapperInstance = null;
    private static Object _Locker = new Object();

    //**
    //** Single shared bootstrapper instance for all launcher objects
    //**
    public static HtmlHelpLauncherUnityBootstrapper GetBootstrapper()
    {
      // Double-checked locking: the outer test skips the lock once the instance exists, and the
      // inner test stops two threads that both saw null from creating two instances.
      if (_HelpBootStrapperInstance == null)
      {         // perform thread-safe check for null report object
        lock (_Locker)
        {
          if (_HelpBootStrapperInstance == null)
            _HelpBootStrapperInstance = new HtmlHelpLauncherUnityBootstrapper();
        }
      }
      return _HelpBootStrapperInstance;
    }

    private IEventAggregator _IEventAggregator;
    public IEventAggregator EventAggregator
    {
      get
      {
        if (_IEventAggregator == null)
        {
          // Stays null if resolution yields nothing, so a later get tries again.
          _IEventAggregator = Container.TryResolve(typeof(RoutingEventAggregator)) as RoutingEventAggregator;
        }
        return _IEventAggregator;
      }
    }

    private HtmlHelpLauncherUnityBootstrapper()
    {
    }

    protected override void ConfigureContainer()
    {
      Container.AddNewExtension<RoutingEventAggregatorUnityExtension>();

      // Registered as a singleton before the base configuration runs, so a later if-missing
      // registration of IEventAggregator leaves this mapping in place.
      this.RegisterTypeIfMissing(typeof(IEventAggregator), typeof(RoutingEventAggregator), true);
      base.ConfigureContainer();

    }

    protected sealed override DependencyObject CreateShell()
    {
      return null;
    }

    protected override IModuleCatalog GetModuleCatalog()
    {
      return new HtmlHelpLauncherModuleCatalog();
    }
  }
}
