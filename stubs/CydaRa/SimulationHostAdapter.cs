// Stand-in for the simulation application behind a CydaRa case adapter: the adapter and traits that
// open a host case and pass the case's batch requests to it.
using System;
using System.Collections.Generic;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;

namespace CxsSimulationHost
{
    public class SimulationHostAdapterTraits : CxsCaseAdapterTraits
    {
        public const string HostApplicationName = "Simulation Host";

        public override string ApplicationName { get { return HostApplicationName; } }

        public override bool IsValidExtension(string extension)
        {
            return string.Compare(extension, ".simcase", StringComparison.OrdinalIgnoreCase) == 0;
        }

        public override ICxsCaseAdapter CreateAdapterForCase(string fullCasePath, CxsVersionRequirements versionRequirements,
                                                             Dictionary<string, object> adapterSettings)
        {
            return new SimulationHostAdapter(this, new SimulationHostCase(fullCasePath));
        }
    }

    public class SimulationHostAdapter : CxsCaseAdapter
    {
        private SimulationHostCase _case;

        public SimulationHostAdapter(CxsCaseAdapterTraits traits, SimulationHostCase hostCase) : base(traits)
        {
            _case = hostCase;
            FullCasePath = hostCase.FilePath;
        }

        protected override bool IsBound { get { return _case != null; } }

        protected override void Shutdown()
        {
            _case = null;
            base.Shutdown();
        }

        public override string ApplicationVersion { get { return "1.0"; } }

        public override object InvokeAction(string nodePath, string action, params object[] args)
        {
            return _case.InvokeAction(nodePath, action, args);
        }

        public override object[] BatchGet(CxsBatchRequestData requests)
        {
            var values = new object[requests.RequestsCount];
            for (int i = 0; i < values.Length; i++)
                values[i] = _case.Get(requests.Requests[i].Path, requests.Requests[i].Attribute);
            return values;
        }

        public override void BatchSet(CxsBatchRequestData requests)
        {
            foreach (CxsBatchRequest request in requests.Requests)
                _case.Set(request.Path, request.Attribute, request.Value);
        }

        public override void Save()
        {
            _case.SaveAs(_case.FilePath);
        }

        public override void SaveAs(string filePath)
        {
            _case.SaveAs(filePath);
            _case.FilePath = filePath;
            FullCasePath = filePath;
        }

        public override bool CanSaveCopyAs { get { return true; } }

        public override void SaveCopyAs(string filePath)
        {
            _case.SaveAs(filePath);
        }
    }
}
