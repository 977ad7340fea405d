/*
 * Gives the stream report form its template names and stream groups, decides whether a report may
 * open for a flowsheet context, and brings the matching report into view. Template and group lists
 * come from ReportTemplatesManager and StreamGroupsManager, resolved from the Unity container.
 * Opening a report first stores the chosen stream group in a static slot. It then builds a node
 * path from the context and either activates a screen already open for that path or publishes a
 * NavigateToEvent. The stored group is taken out of the slot and applied only when an existing
 * stream report page is activated.
 */
namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
    using BelneLia.LanroVex.Infrastructure;
    using BelneLia.LanroVex.Infrastructure.Events;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.GridForms.Controls;
    using BelneLia.LanroVex.UnmanagedWrapper;
    using BelneLia.Visualisation.CommonShell;
    using Microsoft.Practices.Composite.Logging;
    using Microsoft.Practices.Unity;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// Stream report presenter
    /// </summary>
    public class StreamReportPresenter : IStreamReportPresenter
    {
        private readonly IUnityContainer _unityContainer;

        /// <summary>
        /// Static, so every presenter instance shares one pending group; it holds the group chosen
        /// in OpenStreamSummaryReport until PopContextStreamGroup clears it.
        /// </summary>
        private static StreamGroupItem _contextStreamGroupItem;

        public StreamReportPresenter(IUnityContainer unityContainer)
        {
            if (unityContainer == null)
            {
                throw new ArgumentNullException("unityContainer");
            }
            this._unityContainer = unityContainer;
        }

        public string GetDefaultTemplate()
        {
            // Lookup order: the template named in the application settings, matched ignoring case
            // among non-CSS templates; then the first template flagged IsDefault; then the first
            // template of any kind; else null. For example, if the setting holds 'basic' and a
            // template 'Basic' exists, 'Basic' is returned in its stored casing.
            var templates = _unityContainer.Resolve<ReportTemplatesManager>().GetTemplateItems(false);
            // Get it from setting
            var templateName = SystemEnvironment.ApplicationSettings.DefaultStreamSummaryTemplate;
            if (!string.IsNullOrWhiteSpace(templateName))
            {
                var t = templates.FirstOrDefault(x => string.Equals(x.Name, templateName, StringComparison.CurrentCultureIgnoreCase));
                if (t != null)
                {
                    return t.Name;
                }
            }
            var defaultTemplate = templates.FirstOrDefault(x => x.IsDefault) ?? templates.FirstOrDefault();
            if (defaultTemplate != null)
            {
                return defaultTemplate.Name;
            }
            return null;
        }

        public IEnumerable<string> GetTemplates(bool includeCssTemplates = false)
        {
            return _unityContainer.Resolve<ReportTemplatesManager>().GetTemplateItems(includeCssTemplates).Select(x => x.Name);
        }

        /// <summary>
        /// Gets the stream groups.
        /// </summary>
        /// <returns></returns>
        public IEnumerable<Tuple<string, object>> GetStreamGroups()
        {
            var lst = new List<Tuple<string, object>>();
            foreach (var streamGroupItem in _unityContainer.Resolve<StreamGroupsManager>().GetAllGroupItems())
            {
                lst.Add(new Tuple<string, object>(streamGroupItem.Name, streamGroupItem));
            }
            return lst;
        }

        /// <summary>
        /// Always returns a new empty list, so no stream group is offered for this case.
        /// </summary>
        public IEnumerable<Tuple<string, object>> GetStreamGroupsForHierarchyInFlowsheet()
        {
            return new List<Tuple<string, object>>();
        }

        public bool CanOpenReport(FlowsheetContextType contextType, object parameter)
        {
            // A null parameter or any object that is not a stream group puts no limit on opening,
            // so the answer is true.
            var streamGroupItem = parameter as StreamGroupItem;
            if (streamGroupItem == null)
            {
                return true;
            }
            if (contextType == FlowsheetContextType.Stream)
            {
                return streamGroupItem.IsAllowedForStream;
            }
            else if (contextType == FlowsheetContextType.Block)
            {
                return streamGroupItem.IsAllowedForBlock;
            }

            // Hierarchy and all other context types use the group's any-hierarchy permission.
            return streamGroupItem.IsAllowedForAnyHierachy;
        }

        public void OpenStreamSummaryReport(FlowsheetContextType contextType, string selectedNodePath, object parameter)
        {
            // The group is stored before navigating so that ActivateStreamReportForm can hand it
            // to an already open report. A null group is stored too, which clears any group still
            // pending from an earlier call.
            PushContextStreamGroup(parameter as StreamGroupItem);
            if (string.IsNullOrWhiteSpace(selectedNodePath))
            {
                GotoTopResultsSummary();
                return;
            }
            // The suffix depends on the context. For example, a Block at 'Top.Blocks.B1' goes to
            // 'Top.Blocks.B1.Stream Results', a Stream goes to its '.Results' node, and a
            // hierarchy goes to its '.Results Summary.Streams' node.
            switch (contextType)
            {
                case FlowsheetContextType.Block:
                    GoToNode($"{selectedNodePath}.Stream Results");
                    break;
                case FlowsheetContextType.Stream:
                    GoToNode($"{selectedNodePath}.Results");
                    break;
                case FlowsheetContextType.BlockWithSubflowsheetHierarchy:
                case FlowsheetContextType.Hierarchy:
                    GoToNode($"{selectedNodePath}.Results Summary.Streams");
                    break;
                default:
                    GotoTopResultsSummary();
                    break;
            }
        }

        public void SaveReferencedTemplates()
        {
            // The three MmgSor values are read before the referenced templates are saved and
            // written back afterwards, so anything the save changes in them is restored. The
            // called method catches and logs its own errors once the container check has passed.
            var cpt = MmgSor.MMinqcpt();
            var pgc = MmgSor.MMinqpgc();
            var nec = MmgSor.MMinqnec();
            StreamReportReferencedTemplatesManager.SaveReferencedTemplates(_unityContainer);
            MmgSor.MMsetcpt(cpt);
            MmgSor.MMsetpgc(pgc);
            MmgSor.MMsetnec(nec);
        }

        private void GotoTopResultsSummary()
        {
            GoToNode("Results Summary.Streams");
        }

        private void GoToNode(string path)
        {
            // A screen that is already open and whose form key equals the path, ignoring case, is
            // reused. Otherwise navigation to the path is requested in the simulation group, in
            // the current tab.
            var screenControl = FindScreen(path);
            if (screenControl != null)
            {
                ActivateStreamReportForm(screenControl);
            }
            else
            {
                var args = new NavigateToEventArgs
                {
                    Group = NavigationGroupKeys.SimulationGroup,
                    Path = path,
                    UseNewTab = false
                };
                _unityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>().GetEvent<NavigateToEvent>().Publish(args);
            }
        }
        private ScreenContentControl FindScreen(string path)
        {
            // With no active main window there is nothing to search, so the null result sends
            // GoToNode down the navigation branch.
            var window = _unityContainer.GetActiveMainWindow();
            if (window != null)
            {
                return window.FindScreen(s =>
                  {
                      var scr = s as IFormedScreenInfo;
                      return scr != null && string.Equals(scr.GetFormKey(), path, StringComparison.CurrentCultureIgnoreCase);
                  });
            }
            return null;
        }

        private void ActivateStreamReportForm(ScreenContentControl screen)
        {
            screen.Activate();
            var tpScreen = screen as ITabPageScreen;
            if (tpScreen != null)
            {
                var form = tpScreen.Pages.FirstOrDefault(x => x is StreamReportForm) as StreamReportForm;
                if (form != null && form.ReportControl != null)
                {
                    // The pending group is taken only when the stream report page was actually
                    // activated; if activation fails, it stays pending for a later pop.
                    if (tpScreen.ActivatePage(form))
                    {
                        var sgi = PopContextStreamGroup();
                        if (sgi != null)
                        {
                            // Applies the group chosen when the report was opened to the reused
                            // form's report control.
                            form.ReportControl.GroupName = sgi.Name;
                        }
                    }
                }
            }
        }

        public static void PushContextStreamGroup(StreamGroupItem sgi)
        {
            _contextStreamGroupItem = sgi;
        }

        /// <summary>
        /// Returns the pending group and clears the slot, so each pushed group is handed out at
        /// most once.
        /// </summary>
        public static StreamGroupItem PopContextStreamGroup()
        {
            var ret = _contextStreamGroupItem;
            _contextStreamGroupItem = null;
            return ret;
        }
    }
}
