/*
 * Hosts a tree navigator view that passes navigation events to a view model it resolves from the
 * Unity container. A request that arrives while the view has no view model or is not selected is
 * queued, with duplicates dropped. The queue is replayed through the dispatcher once the view
 * loads or becomes selected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.CommonImages;
using BelneLia.AlbeDex.UI;
using BelneLia.AlbeDex.UI.Infrastructure;

namespace BelneLia.AlbeDex.Modules.Configuration {
	public class ConfigurationNavigatorView : TreeNavigatorView {
		[InjectionConstructor]
		public ConfigurationNavigatorView(IUnityContainer container, IEventAggregator eventAggregator) {
			this._container = container;
			this.EventAggregator = eventAggregator;

			this.LargeImage = CommonImages.Instance.Properties_32;
			this.SmallImage = CommonImages.Instance.Properties_16;
			this.IsFavoritesAllowed=true;			
			Loaded += new RoutedEventHandler(ConfigurationNavigatorView_Loaded);
			this.EventAggregator.GetEvent<AOLNavigateToNodeEvent>().Subscribe(NavigateToNode);
		}

		IUnityContainer _container;
		public IEventAggregator EventAggregator { get; set; }
		ConfigurationNavigatorViewModel _vm;
		/// <summary>
		/// Resolves the view model only on the first Loaded event, then replays requests queued
		/// before it existed. Errors are not rethrown: the message, stack trace and routine name
		/// are shown in a message box.
		/// </summary>
		void ConfigurationNavigatorView_Loaded(object sender, RoutedEventArgs e) {
			string exMessage=string.Empty;
			try{
				if (this._vm == null) {
					this._vm = this._container.Resolve<ConfigurationNavigatorViewModel>();
					this.Key = this._vm.NavigationGroupKey;
					this.ViewModel = this._vm;
				}
				FlushSuspendingRequest();
			}catch(Exception ex){
				exMessage= ex.Message+@"
"+ex.StackTrace;
			}
			if (exMessage.Length > 0) {
				exMessage+=@"
Routine="+System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name+@"."+System.Reflection.MethodBase.GetCurrentMethod().ToString();
				MessageBox.Show(exMessage);
			}
		}
		
		/// <summary>
		/// Pending requests in arrival order, holding at most one entry for each Path and
		/// ShowScreen pair.
		/// </summary>
		List<AOLNavigateToNodeEventArgs> SuspendingRequest = new List<AOLNavigateToNodeEventArgs>();
		private void NavigateToNode(AOLNavigateToNodeEventArgs args) {
			string exMessage=string.Empty;
			try{
				if (this.ViewModel!=null && this.IsSelected) {
					// Flushing first puts older requests on the dispatcher ahead of this one,
					// because operations at the same priority run in the order they were queued.
					FlushSuspendingRequest();
					// The navigation runs later on the dispatcher, so exceptions it throws are not
					// caught by this handler.
					this.Dispatcher.BeginInvoke((Action)delegate() {
						this._vm.NavigatorToNode(args);
					}, System.Windows.Threading.DispatcherPriority.Normal, new object[]{});
				}else { 
					// Path is compared with object.Equals, so two null paths count as equal.
					if(SuspendingRequest.FirstOrDefault(a => object.Equals(args.Path,a.Path) && a.ShowScreen==args.ShowScreen)==null){
						SuspendingRequest.Add(args);
					}
				}
			}catch(Exception ex){
				exMessage= ex.Message+@"
"+ex.StackTrace;
			}
			if (exMessage.Length > 0) {
				exMessage+=@"
Routine="+System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.Name+@"."+System.Reflection.MethodBase.GetCurrentMethod().ToString();
				MessageBox.Show(exMessage);
			}
		}

		protected override void OnIsSelectedChanged(bool oldValue, bool newValue) {
			base.OnIsSelectedChanged(oldValue, newValue);
			if (newValue) FlushSuspendingRequest();
		}

		private void FlushSuspendingRequest() {
			if (this.ViewModel == null || !this.IsSelected || SuspendingRequest.Count == 0) return;
			// The queue is copied and then cleared before dispatch, so requests that arrive while
			// the delegate waits start a new queue instead of changing the list being looped over.
			List<AOLNavigateToNodeEventArgs> pending = new List<AOLNavigateToNodeEventArgs>(SuspendingRequest);
			SuspendingRequest.Clear();
			this.Dispatcher.BeginInvoke((Action)delegate() {
				foreach (AOLNavigateToNodeEventArgs request in pending) {
					this._vm.NavigatorToNode(request);
				}
			}, System.Windows.Threading.DispatcherPriority.Normal, new object[]{});
		}



	}
}
