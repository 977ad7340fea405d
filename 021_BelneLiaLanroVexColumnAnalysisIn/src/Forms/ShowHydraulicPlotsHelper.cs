/*
 * Opens the hydraulic plots screen in the shell window for the column named by a path string.
 * ShowHydraulicPlotsScreen resolves the shell main window from the Unity container. It derives a
 * column key, which is the path cut just after the block name that follows the last "Blocks.", and
 * a column option key for the column-internals entry. These keys, the stage range and the title go
 * into the screen subject passed to the shell.
 */
using System;

using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMDialogs;

using Infragistics.Windows.Controls;
using BelneLia.WpfControls;

using Microsoft.Practices.Unity;


namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    public partial class MMRadfrac_ColumnInternals_Geometry_ViewModel : MMTabPageViewModel
    {
    }
    public class ShowHydraulicPlotsHelper
    {
        /// <summary>
        /// Must be set before ShowHydraulicPlotsScreen runs, since each call resolves the shell
        /// window from it.
        /// </summary>
        public Microsoft.Practices.Unity.IUnityContainer UnityContainer { get; set; }
        public ShowHydraulicPlotsHelper(Microsoft.Practices.Unity.IUnityContainer unityContainer)
        {
            this.UnityContainer = unityContainer;
        }
        public void ShowHydraulicPlotsScreen(string mainPath, int? displayStartStage, int? displayEndStage, string screenTitle)

        {
            Visualisation.CommonShell.IShellMainWindow shellMainWindow = Microsoft.Practices.Unity.UnityContainerExtensions.Resolve<Visualisation.CommonShell.IShellMainWindow>(this.UnityContainer);
            // For "X.Blocks.B1.Subobjects.Column Internals.CI-1.Sections" this gives
            // "X.Blocks.B1.Subobjects.Column Internals.CI-1".
            string columnOptionKey = GetFullPathOnlyContainsBlocks(mainPath) + @".Subobjects.Column Internals." + GetColumnOptionKey(mainPath);
            BelneLia.ColumnAnalysis.UserInterfaces.Screens.SectionViewInfo sectionViewInfo = new BelneLia.ColumnAnalysis.UserInterfaces.Screens.SectionViewInfo()
            {
                DisplayStartStage = displayStartStage,
                DisplayEndStage = displayEndStage
            };
            shellMainWindow.ShowScreen(new Visualisation.CommonShell.ShowScreenEventArgs()
            {
                ReuseExisting = Visualisation.CommonShell.ShowScreenReuseOptions.JustActivate,
                PaneName = "HydraulicPlotsScreenFactoryKey",
                ScreenFactoryKey = "HydraulicPlotsScreenFactoryKey",
                ScreenSubject = new BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlotsScreenSubject()
                {
                    ColumnKey = GetFullPathOnlyContainsBlocks(mainPath),
                    SuggestedScreenTitle = screenTitle,
                    ColumnOptionKey = columnOptionKey,
                    SectionViewInfo = sectionViewInfo
                },
                ScreenState = new BelneLia.ColumnAnalysis.UserInterfaces.Screens.HydraulicPlotsScreenState(),
                InitialLocation = Visualisation.CommonShell.ScreenLocation.Auto

            });
        }

        /// <summary>
        /// Returns the segment after "Column Internals" plus one separator character, up to the
        /// next '.'; the path must contain that text and a later '.'.
        /// </summary>
        private string GetColumnOptionKey(string mainPath)
        {
            string subobjectInternals = @"Column Internals";
            int index = mainPath.IndexOf(subobjectInternals);
            int nextPmptIndex = mainPath.IndexOf('.', index + subobjectInternals.Length + 1);
            return mainPath.Substring(index + subobjectInternals.Length + 1, nextPmptIndex - index - subobjectInternals.Length - 1);
        }


        private string GetFullPathOnlyContainsBlocks(string mainPath)
        {
            string fullPathOnlyContainsBlocks = string.Empty;
            string str1 = mainPath;

            if (!string.IsNullOrEmpty(str1))
            {
                int startNumIndex = str1.LastIndexOf("Blocks.", str1.Length - 1, StringComparison.InvariantCultureIgnoreCase);
                // 7 is the length of "Blocks.", so the search starts at the block name; the match
                // ignores case.
                int endNumIndex = str1.IndexOf(".", startNumIndex + 7);
                // With no later '.', the whole path is kept; otherwise "X.Blocks.B1.Subobjects"
                // becomes "X.Blocks.B1".
                if (endNumIndex == -1)
                {
                    fullPathOnlyContainsBlocks = str1;
                }
                else
                {
                    fullPathOnlyContainsBlocks = str1.Substring(0, endNumIndex);
                }
                return fullPathOnlyContainsBlocks;
            }
            // Null or empty paths give an empty key.
            return string.Empty;
        }
    }
}
