/*
 * Chooses and hosts one energy analysis form inside a shell screen, based on a dot-separated
 * subject key, and keeps its zoom and content state. InitializeScreen reads the key through
 * ParseFormType to pick which form to resolve from the Unity container. It gives the retrofit
 * forms a scenario name and gives view-model containers the key's first segment as the project
 * key. On close the screen saves its state into a static dictionary that every instance shares,
 * keyed by subject key. RestoreState falls back to that dictionary when the shell supplies no
 * state of its own.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.Visualisation.CommonShell;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using Belnelia.EnergyAnalysis.ClassLibrary;
using RalriRex;
using Belnelia.EnergyAnalysis.UserInterface.ItemPages;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class UIPageScreen : ScreenContentControl
    {
        public UIPageScreen()
            : base()
        {
            NavigationGroupKey = "Energy Analysis";
        }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubjectOpaque, ScreenState screenState)
        {
            // The cast uses 'as', so a subject of any other type gives null and the next line
            // throws.
            var subject = screenSubjectOpaque as UIScreenSubject;
            Header = subject.Header;
            _screenIdentifier = subject.Key;

            // keys[0] later becomes the project key, and the last segment becomes the scenario's
            // retrofit index suffix.
            string[] keys = subject.Key.Split('.');

            // add new form
            string formType = ParseFormType(subject.Key);

            // When ParseFormType returns null because no segment matched, no case runs and this
            // method does not set Content.
            switch (formType)
            {
                case "Project":
                case "Setup":
                    Content = container.Resolve<Project_Setup_Template>("ProjectSetupForm");
                    break;
                case "Saving Potentials":
                    Content = container.Resolve<Project_SavingPotentials>();
                    break;
                case "Modify Heat Exchangers":
                    Project_ModifyXchanger modifyHeatExchangerScreen = container.Resolve<Project_ModifyXchanger>();
                    // For the key "P1.Modify Heat Exchangers" the scenario becomes "P1.Modify Heat
                    // ExchangersRetrofitIndexModify Heat Exchangers". A key with no dot gets the
                    // suffix "1" instead.
                    modifyHeatExchangerScreen.Scenario = subject.Key + CommonValueDefine.RETROFIT_INDEX_PREFIX + (keys.Length > 1 ? keys[keys.Length - 1] : "1");
                    Content = modifyHeatExchangerScreen;
                    break;
                case "Scenario":
                case "Summary":
                    Project_Summary scenarioSetupScreen = container.Resolve<Project_Summary>();
                    scenarioSetupScreen.Scenario = subject.Key;
                    Content = scenarioSetupScreen;
                    break;
                case "Relocate":
                    Project_RelocateXchanger relocateScreen = container.Resolve<Project_RelocateXchanger>();
                    relocateScreen.Scenario = subject.Key + CommonValueDefine.RETROFIT_INDEX_PREFIX + (keys.Length > 1 ? keys[keys.Length - 1] : "1");
                    Content = relocateScreen;
                    break;
                case "Add New":
                    Project_AddXchanger addScreen = container.Resolve<Project_AddXchanger>();
                    addScreen.Scenario = subject.Key + CommonValueDefine.RETROFIT_INDEX_PREFIX + (keys.Length > 1 ? keys[keys.Length - 1] : "1");
                    Content = addScreen;
                    break;
                case "Result Comparison":
                    Project_CompareResult compareForm = container.Resolve<Project_CompareResult>();
                    Content = compareForm;
                    break;
                case "Project Comparison":
                    Project_CompareProjectResult compareProjectForm = container.Resolve<Project_CompareProjectResult>();
                    Content = compareProjectForm;
                    break;
            }

            // The project key is the text before the first dot, or the whole key when it has no
            // dot.
            if (this.Content is MMViewModelContainer)
            {
                ((MMViewModelContainer)Content).Variable = new DataVariable() { ProjectKey = keys[0] };
            }

            // This has to run after Content is assigned, because the restored content state goes
            // into the new content's IPersistent.Restore.
            RestoreState(screenSubjectOpaque, screenState);
           
            Focusable = false;
        }

        /// <summary>
        /// The dictionary is static, so cached states outlive single screens and are shared by
        /// every UIPageScreen. A second close under the same key overwrites the earlier entry.
        /// </summary>
        private static readonly Dictionary<string, ScreenState> _cachedRuntimeSettings = new Dictionary<string, ScreenState>();

        /// <summary>
        /// Runs from OnClosed. A null or empty key skips caching.
        /// </summary>
        private void CacheState()
        {
            var settingsKey = GenerateSettingsKey(ScreenSubject);
            if (!string.IsNullOrEmpty(settingsKey))
            {
                _cachedRuntimeSettings[settingsKey] = SaveState();
            }
        }

        /// <summary>
        /// State passed in by the shell wins. The cache is used only when the shell passes null or
        /// a state that is not a UIScreenState.
        /// </summary>
        private void RestoreState(ScreenSubject subjectFromCommonShell, ScreenState stateFromCommonShell)
        {
            UIScreenState screenState = stateFromCommonShell as UIScreenState;
            if (screenState == null)
            {
                var settingsKey = GenerateSettingsKey(subjectFromCommonShell);
                if (!string.IsNullOrEmpty(settingsKey)
                    && _cachedRuntimeSettings.ContainsKey(settingsKey)
                )
                {
                    // A cached entry that is not a UIScreenState becomes null, so nothing is
                    // restored.
                    screenState = _cachedRuntimeSettings[settingsKey] as UIScreenState;
                }
            }

            if (screenState != null)
            {
                var persistentContent = Content as IPersistent;
                if (persistentContent != null)
                {
                    persistentContent.Restore(screenState.ContentState);
                }

                // Zoom is changed only when some state was found. Otherwise the current zoom
                // stays.
                Zoom = screenState.Zoom;
            }
        }

        public override ScreenState SaveState()
        {
            var state = new UIScreenState()
            {
                Zoom = Zoom,
            };

            var persistentContent = Content as IPersistent;
            if (persistentContent != null)
            {
                // ContentState stays null when the content is not IPersistent.
                state.ContentState = persistentContent.Save();
            }

            return state;
        }

        /// <summary>
        /// A null result means the subject is not a UIScreenSubject, and callers then skip the
        /// cache.
        /// </summary>
        private string GenerateSettingsKey(ScreenSubject screenSubject)
        {
            var subject = screenSubject as UIScreenSubject;
            if (subject != null)
            {
                return subject.Key;
            }
            return null;
        }

        /// <summary>
        /// Scans segments from last to first and returns the type of the first segment that
        /// contains a known phrase. Null or empty input gives "Project", and a key where nothing
        /// matches gives null. For example, "Plant A.Setup.Scenario 2" gives "Scenario" because the
        /// last segment is checked first. IndexOf here is case-sensitive.
        /// </summary>
        private static string ParseFormType(string sceenSubjectKey)
        {
            if (String.IsNullOrEmpty(sceenSubjectKey))
            {
                return "Project";
            }

            String type = null;
            string[] keys = sceenSubjectKey.Split('.');
            for (int i = keys.Length - 1; i >= 0; i--)
            {
                // "Project Comparison" must be tested before "Project", since the plain "Project"
                // test would also match it.
                if (keys[i].IndexOf("Project Comparison") >= 0)
                {
                    type = "Project Comparison";
                    break;
                }
                else if (keys[i].IndexOf("Project") >= 0)
                {
                    type = "Project";
                    break;
                }
                else if (keys[i].IndexOf("Setup") >= 0)
                {
                    type = "Setup";
                    break;
                }
                else if (keys[i].IndexOf("Saving Potentials") >= 0)
                {
                  type = "Saving Potentials";
                  break;
                }
                else if (keys[i].IndexOf("Scenario") >= 0
                            || keys[i].IndexOf("Summary") >= 0) 
                {
                    type = "Scenario";
                    break;
                }
                else if (keys[i].IndexOf("Modify Heat Exchangers") >= 0)
                {
                    type = "Modify Heat Exchangers";
                    break;
                }
                else if (keys[i].IndexOf("Relocate") >= 0)
                {
                    type = "Relocate";
                    break;
                }
                else if (keys[i].IndexOf("Add New") >= 0)
                {
                    type = "Add New";
                    break;
                }
                else if (keys[i].IndexOf("Result Comparison") >= 0)
                {
                    type = "Result Comparison";
                    break;
                }
            }
            return type;
        }

        /// <summary>
        /// A fixed identifier that is the same for every instance.
        /// </summary>
        public static string Key
        {
            get
            {
                return "UIPageScreen";
            }
        }

        /// <summary>
        /// Set from the subject key in InitializeScreen and null before that call.
        /// </summary>
        private string _screenIdentifier;
        public string Identifier { get { return _screenIdentifier; } }

        protected override void OnZoomChanged(double oldValue, double newValue)
        {
            // The content zooms first, and then the base handler runs.
            ApplyZoom(newValue);

            base.OnZoomChanged(oldValue, newValue);
        }

        private void ApplyZoom(double newValue)
        {
            var formContent = Content as IShellZoomable;
            if (formContent != null)
            {
                formContent.Zoom(newValue);
            }
        }

        /// <summary>
        /// The base handler runs first. After that, a single tab page, or each page of a tab strip,
        /// receives the same args object.
        /// </summary>
        protected override void OnClosing(CancelEventArgs args)
        {
            base.OnClosing(args);

            MMTabPage page = Content as MMTabPage;
            if (page != null)
            {
                page.OnClosing(args);
                // Returning here stops single-page content from also being checked as a tab
                // template.
                return;
            }
             
            MMTabTemplate template = Content as MMTabTemplate;
            // Only a strip held directly as the template's Content is searched.
            MMTabStrip strip = template != null ? template.Content as MMTabStrip : null;

            if (strip != null && strip.Items !=null)
            {
                foreach (MMTabItem item in strip.Items)
                {
                    page = item.Content as MMTabPage;
                    if (page != null)
                    {
                        page.OnClosing(args);
                    }
                } 
            } 
        }

        protected override void OnClosed(EventArgs args)
        {
            // A later screen opened with the same key can restore this cached state through
            // RestoreState.
            CacheState();

            base.OnClosed(args);
        }

        #region - Mouse

        /// <summary>
        /// With either Ctrl key held, a wheel move up multiplies zoom by 1.25 and a move down or
        /// zero delta multiplies it by 0.8. Because 1.25 × 0.8 = 1, one notch up followed by one
        /// notch down returns to the starting zoom. The event is always passed on to the base
        /// handler.
        /// </summary>
        protected override void OnPreviewMouseWheel(MouseWheelEventArgs e)
        {
            if ((Keyboard.IsKeyDown(System.Windows.Input.Key.LeftCtrl) || Keyboard.IsKeyDown(System.Windows.Input.Key.RightCtrl)))
            {
               if (e.Delta > 0)
               {
                    Zoom *= 1.25;
               }
               else
               {
                    Zoom *= 0.8;       
               }
            }
            base.OnPreviewMouseWheel(e);
        }

        #endregion
    }
}
