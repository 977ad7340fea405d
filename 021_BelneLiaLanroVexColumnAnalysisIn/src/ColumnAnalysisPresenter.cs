/*
 * Decides whether a screen in the simulation navigation group shows a RadFrac block, or a node
 * under one, whose column analyzer flag is 1, and if so adds the column internals contextual
 * ribbon tab to it. It also opens, focuses or closes hydraulic plots screens matched by column
 * option path. Node types and the flag are read through the active document's case and a
 * container-resolved CxsDataProvider, which is kept in a field for the CxsDataProvider property.
 * GetLastBlockFullPath trims a node path to its innermost block for both checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Composite.Events;
using BelneLia.ColumnAnalysis.UserInterfaces.Contracts;
using BelneLia.ColumnAnalysis.UserInterfaces.Screens;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration
{
	public class ColumnAnalysisPresenter : IColumnAnalysisPresenter
	{
		/// <summary>
		/// Holds the provider from the last screen that passed the RadFrac check. It stays null
		/// until then and is replaced on each such call, even when the flag check then fails.
		/// </summary>
		private CxsDataProvider _cxsDataProvider;

		public CxsDataProvider CxsDataProvider
		{
			get
			{
				return _cxsDataProvider;
			}
		}
		
		/// <summary>
		///     Attempts the attach column analysis ribbon if it is a radfrac setup.
		/// </summary>
		/// <param name="screen">The screen.</param>
		public bool TryAttachColumnInternalsContextualRibbon(ScreenContentControl screen)
		{
			if (screen == null)
			{
				throw new ArgumentNullException("screen");
			}
			
			// A screen with no subject skips the navigation group test and goes on to the RadFrac
			// check. Only a subject from another group is rejected here.
			if (screen.ScreenSubject != null)
			{
				bool isSimulationRequirements = string.Equals(screen.ScreenSubject.NavigationGroupKey, NavigationGroupKeys.SimulationGroup, StringComparison.InvariantCultureIgnoreCase);
				if (!isSimulationRequirements)
				{
					return false;
				}
			}
			
			// Screens that do not implement IFormedScreenInfo leave mainNodePath null, and
			// IsScreenForRadfrac then returns false.
			IFormedScreenInfo formedScreenInfo = screen as IFormedScreenInfo;
		
			string mainNodePath = null;
			if (formedScreenInfo != null)
			{
				mainNodePath = formedScreenInfo.GetMainNodePath();
			}
			
			if(screen.UnityContainer != null && IsScreenForRadfrac(screen.UnityContainer, mainNodePath))
			{
				// mainNodePath is non-empty here, since IsScreenForRadfrac returns false for a
				// null or empty path.
				string blockFullPath = GetLastBlockFullPath(mainNodePath);
				_cxsDataProvider = screen.UnityContainer.Resolve<CxsDataProvider>();
				// The cast with as int? turns null or any non-int result into 0, so the tab is not
				// attached. Only exactly 1 passes.
				var Patternflag = _cxsDataProvider.BatchGet(blockFullPath, "columnanalyzerflag", null) as int?;	//Active Condition
				if (Patternflag.GetValueOrDefault(0) != 1)
				{
					return false;
				}
				// The key is added to the screen's required tabs at most once, so repeated calls
				// leave a single entry.
				screen.ApplyContextualRibbonTab(ContextualRibbonTabKeys.ColumnInternalRibbonTabKey);
				return true;
			}
			return false;
		}		
		
		/// <summary>
		///     Closes the HydraulicPlots using the specified column option data path.
		/// </summary>
		/// <param name="container">The container.</param>
		/// <param name="columnOptionDataPath">The column option data path.</param>
        /// <exception cref="ArgumentNullException">Thrown when one or more required arguments are null.</exception>
        /// <exception cref="ArgumentException">Thrown when one or more arguments have unexpected or illegal values.</exception>
        public void CloseHydraulicPlotsScreen(IUnityContainer container, string columnOptionDataPath)
        {
           
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }
            if(string.IsNullOrEmpty(columnOptionDataPath))
            {
                throw new ArgumentException("Parameter columnOptionDataPath cannot be null or empty.");
            }
            var indexOfColumnInternals = columnOptionDataPath.IndexOf( @"Subobjects.Column Internals");
            string columnkey = columnOptionDataPath.Substring(0, indexOfColumnInternals -1);

			var shell = container.Resolve<IShellMainWindow>();
			
			// Screens are matched on the full column option path, not on the column key, so plots
			// for other internals of the same column stay open.
			IEnumerable<ScreenContentControl> screens = shell.SelectScreens(p => p.ScreenFactoryKey == "HydraulicPlotsScreenFactoryKey" && p.ScreenSubject is HydraulicPlotsScreenSubject && (p.ScreenSubject as HydraulicPlotsScreenSubject).ColumnOptionKey == columnOptionDataPath);
			
            if(screens != null && screens.Count() > 0)
            {
                foreach(ScreenContentControl screen in screens)
                {
                    shell.CloseScreen(screen);
                }
            }
        }
        
		/// <summary>
		///     Shows the HydraulicPlots using the specified column option data path.
		/// </summary>
		/// <param name="container">The container.</param>
		/// <param name="screenOptions">The screen options.</param>
        /// <exception cref="ArgumentNullException">Thrown when one or more required arguments are null.</exception>
        /// <exception cref="ArgumentException">Thrown when one or more arguments have unexpected or illegal values.</exception>
        public void ShowHydraulicPlotsScreen(IUnityContainer container, string columnOptionDataPath, string suggestedScreenTitle, ShowScreenOptions screenOptions)
        {
           
            if (container == null)
            {
                throw new ArgumentNullException("container");
            }
            if(string.IsNullOrEmpty(columnOptionDataPath))
            {
                throw new ArgumentException("Parameter columnOptionDataPath cannot be null or empty.");
            }
	
            var indexOfColumnInternals = columnOptionDataPath.IndexOf( @"Subobjects.Column Internals");

            // The column key is the text before the separator that precedes "Subobjects.Column
            // Internals". For "X.Blocks.B1.Subobjects.Column Internals.CI1" the index is 12,
            // giving Substring(0, 11) = "X.Blocks.B1".
            string columnkey = columnOptionDataPath.Substring(0, indexOfColumnInternals -1);

			var shell = container.Resolve<IShellMainWindow>();
			
			IEnumerable<ScreenContentControl> screens = shell.SelectScreens(p => p.ScreenFactoryKey == "HydraulicPlotsScreenFactoryKey" && p.ScreenSubject is HydraulicPlotsScreenSubject && (p.ScreenSubject as HydraulicPlotsScreenSubject).ColumnOptionKey == columnOptionDataPath);
			
            if(screens != null && screens.Count() > 0)
            {
                // When several screens match, only the first is activated and no new screen is
                // requested.
                shell.ActivateScreen(screens.ToArray()[0]);
            }
            else
            {   
                // No open screen matched, so a new tab is requested through ShowScreenEvent. The
                // subject carries the option path used for matching above, so a later call finds
                // this screen.
                var showScreenEventArgs = new ShowScreenEventArgs
                {
                    CreateNewTab = true,
                    ReuseExisting = ShowScreenReuseOptions.ReuseAnyWhere,
                    ScreenFactoryKey = "HydraulicPlotsScreenFactoryKey",
                    ScreenSubject = new HydraulicPlotsScreenSubject{ColumnOptionKey = columnOptionDataPath, ColumnKey= columnkey, SuggestedScreenTitle = suggestedScreenTitle}
                };
                showScreenEventArgs.ApplyShowScreenOptions(screenOptions);
                container.Resolve<IEventAggregator>()
                         .GetEvent<ShowScreenEvent>()
                         .Publish(showScreenEventArgs);
            }
        }
               
		/// <summary>
		/// Checks "type", then "container_type", on the node and then on its enclosing block,
		/// returning true at the first value equal to RadFrac in any letter case. A missing
		/// application, document, case or path gives false, as does a COMException from any
		/// BatchGet.
		/// </summary>
		private static bool IsScreenForRadfrac(IUnityContainer container, string mainNodePath)
		{
			if (container == null)
			{
				throw new ArgumentNullException("container");
			}

			var tormedorApplication = container.Resolve<ITormedorApplication>();
			if (tormedorApplication != null && tormedorApplication.ActiveDocument != null)
			{
				var tormedorStreamDocument = tormedorApplication.ActiveDocument;
				var cxsCase = tormedorStreamDocument.Case;
				if (cxsCase != null && !string.IsNullOrEmpty(mainNodePath))
				{
					try
					{
						//Check that the main node is radfrac block
						object type = cxsCase.BatchGet(mainNodePath, "type");
						// A null or non-string attribute becomes null here, which never equals
						// "RadFrac".
						string strType = type as string;
						if (string.Equals(strType, "RadFrac", StringComparison.InvariantCultureIgnoreCase))
						{
							return true;
						}
						//Check that the main node is radfrac subblock
						object container_type = cxsCase.BatchGet(mainNodePath, "container_type");
						string strcontainer_type = container_type as string;
						if (string.Equals(strcontainer_type, "RadFrac", StringComparison.InvariantCultureIgnoreCase))
						{
							return true;
						}

						// An empty result means the path has no "Blocks." segment, and the block
						// checks are skipped.
						string blockMainPath = GetLastBlockFullPath(mainNodePath);
						if (!string.IsNullOrEmpty(blockMainPath))
						{
							//Check that the main node is radfrac block
							type = cxsCase.BatchGet(blockMainPath, "type");
							strType = type as string;
							if (string.Equals(strType, "RadFrac", StringComparison.InvariantCultureIgnoreCase))
							{
								return true;
							}
							//Check that the main node is radfrac subblock
							container_type = cxsCase.BatchGet(blockMainPath, "container_type");
							strcontainer_type = container_type as string;
							if (string.Equals(strcontainer_type, "RadFrac", StringComparison.InvariantCultureIgnoreCase))
							{
								return true;
							}
						}
					}
					catch (COMException)
					{
						return false;
					}
				}
			}
			return false;
		}
		
        /// <summary>
        /// Cuts the path after the name that follows its last "Blocks.", matched in any case but
        /// rewritten as "Blocks.". For "Data.Blocks.B1.Input", the start is 5 and the next dot is
        /// at 14, so the length is 14-5-7 = 2, giving "Data.Blocks.B1". Returns an empty string
        /// when there is no "Blocks.".
        /// </summary>
        private static string GetLastBlockFullPath(string path)
        {
            int indexBlocksStart = path.LastIndexOf("Blocks.", path.Length - 1, StringComparison.InvariantCultureIgnoreCase);
            if (indexBlocksStart == -1)
            {
                return string.Empty;
            }

            int indexBlocksEnd = path.IndexOf(".", indexBlocksStart + 7);
            int blockNameLength;
            // With no dot after the name, the name runs to the end. For "Data.Blocks.B1" the end
            // is 13 and the length is 13-5-6 = 2, the same as in the dotted case.
            if (indexBlocksEnd == -1)
            {
                indexBlocksEnd = path.Length - 1;
                blockNameLength = indexBlocksEnd - indexBlocksStart - 6;
            }
            else
            {
                blockNameLength = indexBlocksEnd - indexBlocksStart - 7;
            }

            string blockName = path.Substring(indexBlocksStart + 7, blockNameLength);
            return path.Substring(0, indexBlocksStart) + "Blocks." + blockName;
        }
    }
}
