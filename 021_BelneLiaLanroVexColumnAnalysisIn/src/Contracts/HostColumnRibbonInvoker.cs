/*
 * Holds the command handlers behind the column ribbon, where each action has a Can method that
 * says whether it may run and a Do method that carries it out. Services are resolved from the
 * Unity container when a command runs, not in the constructor. Column internals is reached by
 * publishing a navigation event through the event aggregator. Hydraulic plots is opened as a
 * screen directly in the shell main window.
 */
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;
using System;
using System.Windows;
using BelneLia.Visualisation.CommonShell;
using BelneLia.ColumnAnalysis.UserInterfaces.Screens;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts
{
	/// <summary>
	/// Handlers follow the CanDoX and DoX naming pattern, and none of the methods shown reads its
	/// parameter argument.
	/// </summary>
	public class HostColumnRibbonInvoker
	{
		private readonly IUnityContainer _unityContainer;

		public HostColumnRibbonInvoker(IUnityContainer unityContainer)
		{
			// A null container is rejected here, so DoColumnInternals and DoHydraulicPlots can
			// resolve services without checking the field.
			if (unityContainer == null)
			{
				throw new ArgumentNullException("unityContainer");
			}

			_unityContainer = unityContainer;
		}

		public bool CanDoDistillationSynthesis(object parameter)
		{
		    // Every Can method in this class returns true unconditionally, so none of these
		    // commands is ever disabled by this class.
		    return true;
		}
		public void DoDistillationSynthesis(object parameter)
		{
		}

		public bool CanDoSetup(object parameter)
		{
		    return true;
		}
		public void DoSetup(object parameter)
		{
		}

		public bool CanDoDesignSpecs(object parameter)
		{
		    return true;
		}
		public void DoDesignSpecs(object parameter)
		{
		}

		public bool CanDoEfficiency(object parameter)
		{
		    return true;
		}
		public void DoEfficiency(object parameter)
		{
		}

		public bool CanDoReactions(object parameter)
		{
		    return true;
		}
		public void DoReactions(object parameter)
		{
		}

		public bool CanDoConfiguration(object parameter)
		{
		    return true;
		}
		public void DoConfiguration(object parameter)
		{
		}

		public bool CanDoColumnInternals(object parameter)
		{
		    return true;
		}

		public void DoColumnInternals(object parameter)
		{
		    // The aggregator is resolved on each call. The target is named only by the simulation
		    // group key plus a path string, and what happens next is left to the subscribers of
		    // NavigateToEvent.
		    IEventAggregator eventAggregator = _unityContainer.Resolve<IEventAggregator>();
		    eventAggregator
		        .GetEvent<NavigateToEvent>()
		        .Publish(new NavigateToEventArgs
		            {
		                Group = NavigationGroupKeys.SimulationGroup,
		                Path = "@container.Column Internals",
		            });
        }
		public bool CanDoColumnDynamics(object parameter)
		{
		    return true;
		}
		public void DoColumnDynamics(object parameter)
		{
		}

		public bool CanDoColumnTargeting(object parameter)
		{
		    return true;
		}
		public void DoColumnTargeting(object parameter)
		{
		}

		public bool CanDoNQCurves(object parameter)
		{
            return true;
		}
		public void DoNQCurves(object parameter)
		{
		}

		public bool CanDoTraySectionDiagram(object parameter)
		{
		    return true;
		}
		public void DoTraySectionDiagram(object parameter)
		{
		}

		public bool CanDoStabilityDiagram(object parameter)
		{
		    return true;
		}
		public void DoStabilityDiagram(object parameter)
		{
		}

		public bool CanDoResults(object parameter)
		{
            return true;
		}
		public void DoResults(object parameter)
		{
		}

		public bool CanDoProfiles(object parameter)
		{
            return true;
		}
		public void DoProfiles(object parameter)
		{
		}

		public bool CanDoStreamResults(object parameter)
		{
            return true;
		}
		public void DoStreamResults(object parameter)
		{
		}

		public bool CanDoHydraulicPlots(object parameter)
		{
		    return true;
		}
		public void DoHydraulicPlots(object parameter)
		{
            // Each call builds a new subject carrying the column option key and a new, empty
            // screen state. The same string serves as both pane name and screen factory key, the
            // display area is the initial location, and ReuseFirstMatching is passed as the reuse
            // option.
            var commonShell = _unityContainer.Resolve<IShellMainWindow>();
            commonShell.ShowScreen(new ShowScreenEventArgs()
            {
                ReuseExisting = ShowScreenReuseOptions.ReuseFirstMatching,
                PaneName = "HydraulicPlotsScreenFactoryKey",
                ScreenFactoryKey = "HydraulicPlotsScreenFactoryKey",
                ScreenSubject = new HydraulicPlotsScreenSubject()
                {
                    ColumnOptionKey = FakeInputDataForHYdroPlot.ColumnOptionKey
                },
                ScreenState = new HydraulicPlotsScreenState(),
                InitialLocation = ScreenLocation.DisplayArea
            });
        }
		public bool CanDoReports(object parameter)
		{
            return true;
        }
		public void DoReports(object parameter)
		{
		}

		public bool CanDoRateBasedSetup(object parameter)
		{
            return true;
		}
		public void DoRateBasedSetup(object parameter)
		{
		}

		public bool CanDoTransportCorrelations(object parameter)
		{
            return true;
		}
		public void DoTransportCorrelations(object parameter)
		{
		}

		public bool CanDoColummnRating(object parameter)
		{
            return true;
		}
		public void DoColummnRating(object parameter)
		{
		}
	}
}
