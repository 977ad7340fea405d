/*
 * Shows one form node as a shell screen. InitializeScreen subscribes to run-completed events,
 * builds a two-line header, and asks the application's views for the node's control. A control
 * with no parent becomes this screen's content; a control already hosted by another FormScreen
 * makes that screen activate instead. ReInitialize repeats the lookup after a run for the same
 * application, and OnClosed releases the content and unsubscribes. ParseHeader and
 * FixResultFormIndicators walk a navigation XML tree.
 */
using System;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using System.Xml.Linq;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.Events;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.Utility;
using BelneLia.EDR.Resources;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.Helper;

namespace BelneLia.EDR.Modules.GeneralScreens
{
    public class FormScreen : ScreenContentControl
    {
        public static string FactoryKey
        {
            get
            {
                return EDRScreenFactoryKeys.FormScreenFactory;
            }
        }

        public FormNodeInfo FormInfo { get; set; }

        public override void InitializeScreen(IUnityContainer container, ScreenSubject screenSubjectOpaque, ScreenState screenState)
        {
            UnityContainer = container;

            var eventAggregator = UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            // This subscription is removed again in OnClosed.
            eventAggregator.GetEvent<RunCompletedEvent>().Subscribe(ReInitialize);

            RequiredContextualTabs.Add("FORMS");
            FormScreenSubject screenSubject = screenSubjectOpaque as FormScreenSubject;
            FormInfo = screenSubject.FormNodeInfo;

            // For example, a form name of 8 characters and an application display name of 4
            // characters give floor(4 + 2 + 4) = 10. The second line is then the name left-padded
            // to width 10, which places it under the middle of the first line.
            int indent = (int)Math.Floor((screenSubject.FormNodeInfo.FormNodeName.Length / 2.0) + 2 + ApplicationNames.ApplicationNameMap[screenSubject.EDRApp.Name].Length);
            Header = "  " + screenSubject.FormNodeInfo.FormNodeName + Environment.NewLine + ApplicationNames.ApplicationNameMap[screenSubject.EDRApp.Name].PadLeft(indent);

            IEDRAppViews appViews = AppViewsHelper.GetAppViews(screenSubject.EDRApp, UnityContainer);
            if (appViews != null)
            {
                //Performance testing
                TimingAnalyzer.Reset();
                TimingAnalyzer.BeginTimingBlock("Show Form Node");
                var formContent = appViews.ScreenContentForKey(screenSubject.FormNodeInfo);

                TimingAnalyzer.RegisterTimingReportKey(this);


                //End Performance testing
                if (formContent.Parent == null)
                {
                    Content = formContent;
                    base.InitializeScreen(container, screenSubjectOpaque, screenState);

                    // mark node as open, but not necessarily active
                    FormInfo.IsOpen = true;
                    var formVM = formContent.DataContext as FormViewModelBase;
                    if (formVM != null)
                    {
                        // The view model's multiple-open setting is copied onto the node, so later
                        // ScreenContentForKey calls and OnClosed follow it.
                        FormInfo.AllowMultipleOpen = formVM.AllowMultipleOpen;
                    }
                }
                else
                {
                    var parentFormElement = formContent.Parent as FormScreen;
                    parentFormElement.Activate();
                }
                TimingAnalyzer.EndTimingBlock();
            }
            ////For no focus for form, but still keep keyboard scroll
            Focusable = false;
        }

        /// <summary>
        /// Acts only when the event names this screen's application exactly; base initialisation
        /// then runs with a fresh ScreenState, not the state passed at first initialisation.
        /// </summary>
        private void ReInitialize(string appName)
        {
            FormScreenSubject screenSubject = ScreenSubject as FormScreenSubject;
            IEDRAppViews appViews = AppViewsHelper.GetAppViews(screenSubject.EDRApp, UnityContainer);

            if (appViews != null && appViews.ApplicationName == appName)
            {
                TimingAnalyzer.Reset();
                TimingAnalyzer.BeginTimingBlock("Show Form Node");
                var formContent = appViews.ScreenContentForKey(screenSubject.FormNodeInfo);
                TimingAnalyzer.RegisterTimingReportKey(this);

                if (formContent.Parent == null)
                {
                    Content = formContent;
                    base.InitializeScreen(UnityContainer, screenSubject, new ScreenState());
                    // mark node as open, but not necessarily active
                    FormInfo.IsOpen = true;
                    var formVM = formContent.DataContext as FormViewModelBase;
                    if (formVM != null)
                    {
                        FormInfo.AllowMultipleOpen = formVM.AllowMultipleOpen;
                    }
                }
                else
                {
                    var parentFormElement = formContent.Parent as FormScreen;
                    parentFormElement.Activate();
                }
                TimingAnalyzer.EndTimingBlock();
            }
        }

        /// <summary>
        /// Builds a dotted path in ret. While ret ends with a dot, it descends into elements that
        /// have children, appending each element's first attribute value and a dot. It stops at the
        /// first element named key, appending that element's first attribute value. For example,
        /// ret "Top." with a group whose first attribute is Input, holding the key element whose
        /// first attribute is Geometry, yields "Top.Input.Geometry". If nothing matched at a level,
        /// that level's prefix is removed.
        /// </summary>
        public void ParseHeader(XElement navTree, string key, ref string ret)
        {
            if (navTree != null)
            {
                foreach (XElement xe in navTree.Nodes())
                {
                    if (xe.HasElements && ret.EndsWith("."))
                    {
                        ret = ret + xe.FirstAttribute.Value + ".";
                        ParseHeader(xe, key, ref ret);
                    }
                    else if (xe.Name == key)
                    {
                        ret = ret + xe.FirstAttribute.Value;
                        break;
                    }
                }
                if (ret.EndsWith("."))
                {
                    ret = ret.Replace(navTree.FirstAttribute.Value + ".", "");
                }
            }
        }

        protected override void OnZoomChanged(double oldValue, double newValue)
        {
            // Content that supports zooming is scaled before the base class handles the change.
            ApplyZoom(oldValue, newValue);
            base.OnZoomChanged(oldValue, newValue);
        }

        private void ApplyZoom(double oldValue, double newValue)
        {
            if(Content is IShellZoomable)
            {
                (Content as IShellZoomable).Zoom(oldValue, newValue);
            }
        }

        /// <summary>
        /// Descends into the Results element and into any other element with children except Input;
        /// when an element named key is reached, the tab indicators of this screen's FormView view
        /// model are fixed.
        /// </summary>
        public void FixResultFormIndicators(XElement navTree, string key)
        {
            if (navTree != null)
            {
                foreach (XElement xe in navTree.Nodes())
                {
                    if (xe.FirstAttribute.Value == "Results" || (xe.FirstAttribute.Value != "Input" && xe.HasElements))
                    {
                        FixResultFormIndicators(xe, key);
                    }
                    else if (xe.Name == key)
                    {
                        if (Content != null && Content is FormView && (Content as FormView).DataContext != null)
                        {
                            ((Content as FormView).DataContext as  FormViewModelBase).FixResultTabIndicators();
                        }
                    }
                }
            }
        }

        protected override void OnClosed(EventArgs args)
        {
            // Clearing Content detaches the form control, so it has no parent and can be hosted by
            // the next screen that opens it.
            Content = null;

            // IsOpen is cleared only for single-open nodes; multiple-open nodes keep it set.
            if (! FormInfo.AllowMultipleOpen)
            {
                FormInfo.IsOpen = false;
            }

            var eventAggregator = UnityContainer.Resolve<Microsoft.Practices.Composite.Events.IEventAggregator>();
            eventAggregator.GetEvent<RunCompletedEvent>().Unsubscribe(ReInitialize);

            base.OnClosed(args);
        }
    }//end class
}
