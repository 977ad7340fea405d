/*
 * Extends a navigator tree node so that selecting it switches the shell's ribbon tab to the node's
 * screen type, and expanding or collapsing it swaps its image. Opening its context menu removes
 * the open-in-new-window and add-to-favorites entries. Two static helpers test pane names against
 * a rule of a leading letter followed by letters, digits or underscores, and rewrite names that
 * fail it. Most methods catch their own exceptions and show the message, stack trace and routine
 * name in a message box instead of rethrowing.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using BelneLia.AlbeDex.UI;
using BelneLia.AlbeDex.Infrastructure;
using BelneLia.AlbeDex.UI.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using BelneLia.Visualisation.CommonImages;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite;
using Microsoft.Practices.Composite.Modularity;
using Microsoft.Practices.Composite.Events;
using AOLLocalization;
using System.Collections.Generic;
using System.Globalization;


namespace BelneLia.AlbeDex.Modules.Configuration {
	public class ConfigurationTreeNode: SimpleNavigatorTreeNode {
		protected override void OnIsExpandedChanged() {
			base.OnIsExpandedChanged();
			if (ViewModel != null) {
				ConfigurationTreeNode.ApplyExpandImage(ViewModel.NodeConfig, this);
			}
		}

		/// <summary>
		/// Base selection handling runs only when both ViewModel and UnityContainer are set;
		/// otherwise the change is ignored.
		/// </summary>
		protected override void OnIsSelectedChanged() {
			string exMessage=string.Empty;
			try{
				if (this.ViewModel != null) {
					if (base.UnityContainer == null) {
						return;
					}
					// The as cast yields null for a subject that is not a
					// ConfigurationScreenSubject; no ribbon tab is selected then.
					ConfigurationScreenSubject screenSubject = this.ViewModel.NodeConfig.MainSubject as ConfigurationScreenSubject;
					// With dynamic, SelectRibbonTab is bound at run time against the resolved
					// object, so a missing member becomes an exception that the catch below
					// reports.
					dynamic mainWindow = base.UnityContainer.Resolve<IShellMainWindow>();
					if (mainWindow != null && screenSubject != null) {
						mainWindow.SelectRibbonTab(screenSubject.ShowFormArgs.ScreenType);
					}
				base.OnIsSelectedChanged();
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

		/// <summary>
		/// Swaps the image only when the config defines an ExpandImage: an expanded node shows
		/// ExpandImage and a collapsed one shows Image. Otherwise the node keeps its current image.
		/// A null config throws, and the catch below reports it.
		/// </summary>
		public static void ApplyExpandImage(AOLNodeConfig nodeconfig, ConfigurationTreeNode node){
			string exMessage=string.Empty;
			try{
				if (nodeconfig.ExpandImage != null) {
					if (node.IsExpanded) {
						node.Image = nodeconfig.ExpandImage;
					} else {
						node.Image = nodeconfig.Image;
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

		public string FilterGroup{get;set;}	
		public BelneLia.AlbeDex.UI.Infrastructure.IAOLNodeModel ViewModel { get; set; }
		/// <summary>
		/// Without an event aggregator the show-screen request is dropped and never reaches the
		/// base.
		/// </summary>
		protected override void InternalExecuteShowScreen(ShowScreenOptions options) {
			if (base.EventAggregator == null) {
				return;
			}			
			base.InternalExecuteShowScreen(options);
		}

		/// <summary>
		/// "Pane_1" passes, while "1Pane", "a-b", null and empty fail. char.IsLetter accepts any
		/// Unicode letter, not just ASCII.
		/// </summary>
		public static bool IsLegalPaneName(string name) {
			string exMessage=string.Empty;
			try{
			if (string.IsNullOrEmpty(name)) {
				return false;
			}
			// walk through our pane name and make sure it's legal
			
			if (!char.IsLetter(name[0]) || name[0] == '_') {
				return false;
			}
			
			int counter = 0;
			foreach (char c in name) {
				++counter;
				if (c != '_' && false == char.IsLetter(c)) {
					// it's legal to have _ and letters
					if (counter == 1) {
						// the first char must be a letter
						return false;
					} else {
						// first char is OK, let's check the next chars
						// the other chars can be letters, _ or digits
						if (!char.IsDigit(c)) {
							return false;
						}
					}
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
			return true;
		}
				
		/// <summary>
		/// A legal name is returned unchanged. Otherwise, if the first character is neither a
		/// letter nor an underscore, '_' is put before it. Every character other than a letter,
		/// digit or underscore becomes 0x plus its lowercase hex code. For example, "1a-b" gives
		/// "_1", then "a", then '-' (code 45) as "0x2d", then "b", for "_1a0x2db".
		/// </summary>
		public static string MakeLegalPaneName(string name) {
			string exMessage=string.Empty;
			StringBuilder result = null;
			try{
			if (IsLegalPaneName(name)) {
				return name;
			}
			// we have to alter the name, this might not be the best
			// way to do it, but it works
			result = new StringBuilder();
			bool first = true;
			foreach (char c in name) {
				if (first) {
					if (!char.IsLetter(c) && c != '_') {
						result.Append('_');
					}
					first = false;
				}
				if (c!='_' && !char.IsLetterOrDigit(c)) {
					// character is illegal, let's use its numeric value
					// to replace it with.
					int intVal = Convert.ToInt32(c);
					result.Append(string.Format(CultureInfo.InvariantCulture,
					"0x{0:x}", intVal));
				} else {
					result.Append(c);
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
			// For a null name the loop throws after result has been created, so the method shows
			// the message box and then returns an empty string.
			return result.ToString();
		}
		
		/// <summary>
		/// Removes at most one open-in-new-window item and one add-to-favorites item before the
		/// base handler sees the menu.
		/// </summary>
		public override void OnContextMenuOpening(ContextMenuEventArgs e, ContextMenu contextMenuToShow) {			
			string exMessage=string.Empty;
			MenuItem OpenNewWindow_MenuItem = null;
			MenuItem AddToFavorites_MenuItem = null;			
			try{
				if (contextMenuToShow!=null) {
					// Only MenuItem entries are examined; separators and other item types are
					// skipped.
					foreach (MenuItem mi in contextMenuToShow.Items.OfType<MenuItem>()) {						
						// Items are matched first by the name of their RoutedCommand. If several
						// match, the last one found is the one removed.
						if (mi.Command is RoutedCommand){
							var rc = mi.Command as RoutedCommand;
							if(rc.Name=="OpenNewWindow"){
								OpenNewWindow_MenuItem = mi;
							}else if(rc.Name=="AddToFavorites"){
								AddToFavorites_MenuItem = mi;
							}
						}
					}
					// Matching on the lowercased header text is a fallback, used only when no
					// command name matched.
					if (OpenNewWindow_MenuItem == null) {
						OpenNewWindow_MenuItem = contextMenuToShow.Items.OfType<MenuItem>().Where(p => p.Header.ToString().ToLower().Equals("open in new window")).FirstOrDefault();
					}
					if (OpenNewWindow_MenuItem != null) {
						contextMenuToShow.Items.Remove(OpenNewWindow_MenuItem);
					}
					if (AddToFavorites_MenuItem == null) {
						AddToFavorites_MenuItem = contextMenuToShow.Items.OfType<MenuItem>().Where(p => p.Header.ToString().ToLower().Equals("add to favorites")).FirstOrDefault();
					}
					if (AddToFavorites_MenuItem != null) {
						contextMenuToShow.Items.Remove(AddToFavorites_MenuItem);
					}
				}
				base.OnContextMenuOpening(e, contextMenuToShow);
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

	}
}
