/*
 * Declares UI contracts that each expose their screen through IScreenContentControlUI. One is a
 * front page that publishes its State and each change to it. The other is a recent-files list,
 * which IStartUsing extends with actions for a new file and for opening another file.
 */
using BelneLia.Exchange.DynamicCore;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using System;
using System.Collections.Generic;
namespace BelneLia.Exchange.Launcher {
	/// <summary>
	/// Receives the previous state first, then the new one.
	/// </summary>
	public delegate void FrontPageStatusChangedHandler(ExchangeFrontPageState oldState, ExchangeFrontPageState newState);
	public interface IExchangeFrontPage : IScreenContentControlUI {		
		event FrontPageStatusChangedHandler OnFrontPageStatusChangedEvent;
		ExchangeFrontPageState State {
			get;
		}
	}
	public interface IRecentList :IScreenContentControlUI {
		Action<RecentItem> DefaultOpenAction { get; set; }
		void SetRecentList(List<RecentItem> recentList);
	}
	public interface IStartUsing : IRecentList {		
		Action NewFileAction { get; set; }
		Action OpenOtherFileAction { get;  set; }
	}	
}
