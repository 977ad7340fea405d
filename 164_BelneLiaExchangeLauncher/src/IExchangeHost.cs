/*
 * Declares the shell-side contracts that screens call back into. IMainOwner gathers shared
 * services: an event aggregator, a Unity container, the launcher, product info and the starting
 * context. It also offers navigation entry points and hands out an IExchangeHost, which starts a
 * search and opens further tools. IAddInHostUI shows an add-in from a path for a given document
 * set.
 */
using Microsoft.Practices.Composite.Events;
using System.Windows;
using System.Windows.Controls;
using BelneLia.Exchange.DynamicCore.Model;
using BelneLia.Exchange.DynamicCore;

namespace BelneLia.Exchange.Launcher {
	public interface IMainOwner
	{
        IExchangeHost ExchangeHost { get; }
		IEventAggregator Eventaggregator { get; }
		Microsoft.Practices.Unity.IUnityContainer Unityontainer { get; }

		bool IsRunningBackend { get; }
		ILauncher Launcher { get; }
		IProductCommunication ProductInfo { get; }
		string ProductName { get; }
		string ProductDisplayVersion { get; }
        string ProductInternalVersion { get; }
        string UIThreadCulture { get; }
		StartContext StartingContext{ get; }

		void ViewInNewTab(DocumentSetInfo infoParent, IViewDetails details, ActionItem actionItem);
		void ViewDetails(ViewDetailsParameter parameter);
		/// <summary>
		/// Optional defaults are compiled into each caller, so a changed default reaches only
		/// callers that are rebuilt afterwards.
		/// </summary>
		void Reload(bool isJustResearch = true, bool isHome = false);
	}

    public interface IExchangeHost
    {
        void ActiveExchangeAndDoSearch(StartContext context);
        void LaunchIxreRio();
        void LaunchIxreRioConfigDialog();
        void CloseBackStage();
    }

    public interface IAddInHostUI
    {
        void ShowAddInUI(DocumentSetInfo documentSetInfo, string addInPath, EquipmentSelectionHelper equipmentSelHelper);
    }
}
