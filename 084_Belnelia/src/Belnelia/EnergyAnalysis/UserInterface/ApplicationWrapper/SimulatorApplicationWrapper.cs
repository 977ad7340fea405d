/*
 * Opens a simulator case when a document-opened event arrives and drives the chosen simulator
 * wrapper. The constructor subscribes to that event and registers a shared HYSYSParameters, an
 * empty CaseDocument and a DataResolver in the container. On each open, the handler remembers the
 * case path and creates a wrapper from the simulator name or the file extension. It then points
 * the resolver and CaseDocument at the case's companion XML file, registers the wrapper, starts it
 * and syncs units. Last, it publishes a SimulatorCase workflow event. The public methods forward
 * to the wrapper and do nothing until one exists.
 */
using System;
using System.Globalization;
using System.IO;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface.ApplicationWrapper
{
    internal class SimulatorApplicationWrapper
    {
        private IUnityContainer _container;
        private IApplicationWrapper _application;
        private string _simulatorName;
        public const string XmlExtension = "xml";
        private const string HYSYS_FILE_EXTENSION = ".hsc";
        private const string LANROVEX_FILE_EXTENSION = ".bkp";
        private const string SIMULATORNAME_LANROVEX = "lanrovex";
        private const string SIMULATORNAME_HYSYS = "hysys";
        /// <summary>
        /// Set on every open event and later used to derive the companion XML path.
        /// </summary>
        private string  _casePath = string.Empty;

        [InjectionConstructor]
        public SimulatorApplicationWrapper(IUnityContainer container)
        {
            _container = container;
            // The handler runs on the publisher's thread, and the subscription holds a strong
            // reference to it. The filter drops events whose path is null or empty.
            _container.Resolve<IEventAggregator>().GetEvent<DocumentOpenedEvent>()
                .Subscribe(OnDocumentOpenedEvent, ThreadOption.PublisherThread, true,
                    filter => !string.IsNullOrEmpty(filter.OpenedDocumentPath));

            // These instances are shared by anything that resolves them later. InitalizeDocument
            // resolves the IDataResolver and CaseDocument registered here.
            _container.RegisterInstance(typeof(HYSYSParameters), new HYSYSParameters());
            _container.RegisterInstance(typeof(CaseDocument), new CaseDocument(null));
            _container.RegisterInstance(typeof(IDataResolver), new Belnelia.EnergyAnalysis.ClassLibrary.DataEngine.DataResolver());
            
        }

        private void OnDocumentOpenedEvent(DocumentOpenedArgs args)
        {
            if (args.OpenedDocumentPath == null) return;

            _casePath = args.OpenedDocumentPath;
            // A wrapper is created only once. Later opens reuse it even when the new file has a
            // different extension.
            if (_application == null)
            {
                // A non-empty SimulatorName takes priority and is not lowercased, so "HYSYS" would
                // not match the switch. Without a name, the lowercased extension is used, for
                // example "Plant.HSC" gives ".hsc" and so a HYSYS wrapper.
                var fileExtension = args.SimulatorName;
                if (string.IsNullOrEmpty(fileExtension))
                {
                    fileExtension = new FileInfo(_casePath).Extension.ToLower(CultureInfo.CurrentCulture);

                    if (string.IsNullOrEmpty(fileExtension)) fileExtension = (args.SimulatorName ?? string.Empty).ToLower(CultureInfo.CurrentCulture);
                }

                _application = GenerateApplication(fileExtension);
            }

            // A name or extension the switch does not know leaves no wrapper, and the open stops
            // here.
            if (_application == null) return;

            // The resolver and CaseDocument are pointed at the XML path before the wrapper is
            // registered and started.
            InitalizeDocument();
            _container.RegisterInstance(typeof(IApplicationWrapper), _application);
            // The two flags treat a null UpdateTree differently. If UpdateTree is null and no
            // layout is being restored, Start gets false while RestoreSavedFile gets true.
            var updateNavigationTree = (!args.IsRestoringLayout && (args.UpdateTree == true));
            _application.Start(_casePath, updateNavigationTree);
            _application.SyncWithSimulatorUnits();
            RestoreSavedFile(_casePath, args.State as IUnityContainer, (!args.IsRestoringLayout && (args.UpdateTree ?? true)), args.DoNotLaunchEA);
        }

        private IApplicationWrapper GenerateApplication(string fileExtension)
        {
            IApplicationWrapper application = null;

            // The cases match either the simulator names or the dotted extensions. The comparison
            // is case-sensitive, which is why the extension is lowercased first.
            switch (fileExtension)
            {
                case SIMULATORNAME_HYSYS:
                case HYSYS_FILE_EXTENSION:
                    application = new HYSYSApplicationWrapper.HYSYSApplicationWrapper(_container);
                    _simulatorName = SIMULATORNAME_HYSYS;
                    break;
                case SIMULATORNAME_LANROVEX:
                case LANROVEX_FILE_EXTENSION:
                    application = new LanroVexApplicationWrapper(_container);
                    _simulatorName = SIMULATORNAME_LANROVEX;
                    break;
            }

            //handler the unit
            UnitValueFactory.Create(_simulatorName);

            return application;
        }

        /// <summary>
        /// Publishes a WorkflowControlStateEvent of type SimulatorCase. Its state array holds the
        /// path, the simulator name, the container, the negated restore flag and DoNotLaunchEA, in
        /// that order. The fourth element is true when the tree selection should not be restored.
        /// </summary>
        private void RestoreSavedFile(string filePath, IUnityContainer container, bool restoreNavigationTreeNodeSelection = true, bool DoNotLaunchEA = false)
        {
            var workflowControlStateEvent = _container.Resolve<IEventAggregator>().GetEvent<WorkflowControlStateEvent>();
            var workflowControlStateArg = new WorkflowControlStateArgs();
            workflowControlStateArg.ControlType = WorkflowControl.SimulatorCase;
            workflowControlStateArg.State = new object[] { filePath, _simulatorName, container, !restoreNavigationTreeNodeSelection, DoNotLaunchEA };
            workflowControlStateEvent.Publish(workflowControlStateArg);
        }

        /// <summary>
        /// No-op until an open event has created a wrapper.
        /// </summary>
        public void OpenSimulatorHeatExchangerView(string filePath,string exchangerName)
        {
            if (_application == null) return;

            _application.OpenHeatExchangerView(filePath, exchangerName);
        }

        /// <summary>
        /// Same guard as above: nothing happens while no wrapper exists.
        /// </summary>
        public void AppWrapStart(string filepath, bool flag)
        {
            if(_application != null)
            _application.Start(filepath, flag);
        }

        /// <summary>
        /// True for extensions that start with ".bk" other than ".bkp". For example ".bk1" gives
        /// true and ".bkp" gives false. A path with no extension yields an empty string, which
        /// gives false.
        /// </summary>
        private bool IsHysysBk(string casefile)
        {
            var extension = Path.GetExtension(casefile);
            return extension.StartsWith(".bk") && extension != ".bkp";
        }

        /// <summary>
        /// Maps a ".bkN" extension to "xmN" without the dot, for example "Plant.bk2" becomes "xm2".
        /// Every other path gets "xml".
        /// </summary>
        private string GetXmlExtension(string casefile)
        {
            if (IsHysysBk(casefile))
                return Path.GetExtension(casefile).Replace(".bk", ".xm").Substring(1);
            return XmlExtension;
        }
        /// <summary>
        /// Both the resolver and CaseDocument receive the same companion path, for example
        /// "cases\Plant.hsc" becomes "cases\Plant.xml". The resolver is skipped if the container
        /// returns null.
        /// </summary>
        private void InitalizeDocument()
        {
            IDataResolver dataResolver = _container.Resolve<IDataResolver>();
            if (dataResolver != null)
                                dataResolver.Active(Path.ChangeExtension(_casePath, GetXmlExtension(_casePath)));
            _container.Resolve<CaseDocument>().FilePath = Path.ChangeExtension(_casePath, GetXmlExtension(_casePath));
        }
    }
}
