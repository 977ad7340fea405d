/*
 * Hosts the case and admin services in the current process at their HTTP base addresses.
 * StartServices opens the case host and then the admin host; StopServices closes them in the same
 * order. Each start or stop does nothing when its host is already in that state, because the host
 * field doubles as the running flag. Both hosts get a WSHttp endpoint with size, quota and
 * object-graph limits raised to their maximum, a thirty-minute send timeout and HTTP GET metadata.
 * A CommunicationException while opening aborts that host, clears its field and is rethrown as
 * CxsException.
 */
using System;
using System.ServiceModel;

namespace BelneLia.CydaRa.WcfServices
{
    /// <summary>
    /// This class controls the thread/process on which services are running.
    /// </summary>
    public class CxsWcfServicesHost : IDisposable
    {
        public CxsWcfServicesHost()
        {
        }

        #region IDisposable Members

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// With disposing true, both hosts are closed; in either case both references are dropped.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
                StopServices();

            _CaseServiceHost = null;
            _AdminServiceHost = null;
        }    	

	    #endregion

        /// <summary>
        /// Fixed values rather than measurements, reported to callers that wait for the hosts to
        /// start or stop.
        /// </summary>
        public int EstimateStartTime()
        {
            // estimate for time wait for starting
            return 10000;
        }

        public int EstimateStopTime()
        {
            // estimate for time wait for stopping
            return 5000;
        }

        /// <summary>
        /// If the admin host fails to start, the case host opened just before stays running until
        /// StopServices or Dispose.
        /// </summary>
        public void StartServices()
        {
            StartCaseService();
            StartAdminService();
            return;

        }

        /// <summary>
        /// Each stop is skipped when its host is null, so calling this twice or before starting
        /// does nothing.
        /// </summary>
        public void StopServices()
        {
            StopCaseService();
            StopAdminService();
            return;
        }

        #region Private Methods

        private void StartCaseService()
        {
            // A non-null host means it is already open, so repeated starts do not create a second
            // host.
            if (_CaseServiceHost == null)
            {
                // Passing null asks the helper for the base address used by this machine's case
                // service.
                Uri caseServiceBaseHttpAddress = CxsWcfHelpers.WcfCaseServiceBaseHttpUri(null);
                _CaseServiceHost = new ServiceHost(typeof(CxsWcfCaseServiceServer), new Uri[] { caseServiceBaseHttpAddress });
                try
                {
                    // add service endpoint
                    WSHttpBinding wsBinding = new WSHttpBinding();
                    // These values match the client binding in CxsWcfCaseAdapter; if one side
                    // keeps a lower limit, messages carrying large case files fail there.
                    wsBinding.MaxReceivedMessageSize = Int32.MaxValue - 1;
                    wsBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                    wsBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                    wsBinding.ReaderQuotas.MaxDepth = Int32.MaxValue;
                    wsBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
                    wsBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                    // TimeSpan(0, 30, 0) is thirty minutes, which allows long replies such as
                    // saved case data.
                    wsBinding.SendTimeout = new TimeSpan(0, 30, 0);
                    // The endpoint address is relative to the base HTTP address given to the host.
                    _CaseServiceHost.AddServiceEndpoint(typeof(ICxsWcfCaseService), wsBinding, CxsWcfHelpers.WcfCaseServiceEndpoint);

                    // activate custom serializers/behaviors if necessary
                    foreach (System.ServiceModel.Description.ServiceEndpoint endpoint in _CaseServiceHost.Description.Endpoints)
                    {
                        foreach (var operation in endpoint.Contract.Operations)
                        {
                            // Only operations that carry the data-contract serializer behavior are
                            // changed; others keep their defaults.
                            System.ServiceModel.Description.DataContractSerializerOperationBehavior dataContractBehavior = operation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>() as System.ServiceModel.Description.DataContractSerializerOperationBehavior;
                            if (dataContractBehavior != null)
                                dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                        }
                    }

                    // enable metadata exchange
                    System.ServiceModel.Description.ServiceMetadataBehavior smb = new System.ServiceModel.Description.ServiceMetadataBehavior();
                    // Serves service metadata over an HTTP GET on the base address.
                    smb.HttpGetEnabled = true;
                    _CaseServiceHost.Description.Behaviors.Add(smb);

                    // open the service host
                    _CaseServiceHost.Open();
                }
                catch (CommunicationException cex)
                {
                    // Abort discards a host that failed to open instead of closing it gracefully.
                    // Clearing the field lets a later start try again. Only CommunicationException
                    // is handled here; other exception types propagate with the field still set.
                    if (_CaseServiceHost != null)
                    {
                        _CaseServiceHost.Abort();
                        _CaseServiceHost = null;
                    }
                    throw new CxsException("Exception starting service host", cex);
                }
            }
        }

        /// <summary>
        /// Close shuts the host down gracefully, and clearing the field allows StartCaseService to
        /// open a new one.
        /// </summary>
        private void StopCaseService()
        {
            if (_CaseServiceHost != null)
            {
                _CaseServiceHost.Close();
                _CaseServiceHost = null;
            }
        }

        /// <summary>
        /// Same steps as StartCaseService, but for the admin contract, implementation and base
        /// address.
        /// </summary>
        private void StartAdminService()
        {
            if (_AdminServiceHost == null)
            {
                Uri adminServiceBaseHttpAddress = CxsWcfHelpers.WcfAdminServiceBaseHttpUri(null);
                _AdminServiceHost = new ServiceHost(typeof(CxsWcfAdminServiceServer), new Uri[] { adminServiceBaseHttpAddress });
                try
                {
                    // add service endpoint
                    WSHttpBinding wsBinding = new WSHttpBinding();
                    wsBinding.MaxReceivedMessageSize = Int32.MaxValue - 1;
                    wsBinding.ReaderQuotas.MaxArrayLength = Int32.MaxValue;
                    wsBinding.ReaderQuotas.MaxBytesPerRead = Int32.MaxValue;
                    wsBinding.ReaderQuotas.MaxDepth = Int32.MaxValue;
                    wsBinding.ReaderQuotas.MaxNameTableCharCount = Int32.MaxValue;
                    wsBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;
                    wsBinding.SendTimeout = new TimeSpan(0, 30, 0);
                    _AdminServiceHost.AddServiceEndpoint(typeof(ICxsWcfAdminService), wsBinding, CxsWcfHelpers.WcfAdminServiceEndpoint);

                    // activate custom serializers/behaviors if necessary
                    foreach (System.ServiceModel.Description.ServiceEndpoint endpoint in _AdminServiceHost.Description.Endpoints)
                    {
                        foreach (var operation in endpoint.Contract.Operations)
                        {
                            System.ServiceModel.Description.DataContractSerializerOperationBehavior dataContractBehavior = operation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>() as System.ServiceModel.Description.DataContractSerializerOperationBehavior;
                            if (dataContractBehavior != null)
                                dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                        }
                    }

                    // enable metadata exchange
                    System.ServiceModel.Description.ServiceMetadataBehavior smb = new System.ServiceModel.Description.ServiceMetadataBehavior();
                    smb.HttpGetEnabled = true;
                    _AdminServiceHost.Description.Behaviors.Add(smb);

                    // open the service host
                    _AdminServiceHost.Open();
                }
                catch (CommunicationException cex)
                {
                    if (_AdminServiceHost != null)
                    {
                        _AdminServiceHost.Abort();
                        _AdminServiceHost = null;
                    }
                    throw new CxsException("Exception starting service host", cex);
                }
            }
        }

        /// <summary>
        /// Mirrors StopCaseService for the admin host.
        /// </summary>
        private void StopAdminService()
        {
            if (_AdminServiceHost != null)
            {
                _AdminServiceHost.Close();
                _AdminServiceHost = null;
            }
        }

        #endregion // Private Methods

        #region Data Members

        /// <summary>
        /// Non-null only while the corresponding host has been opened and not yet stopped or
        /// disposed.
        /// </summary>
        private ServiceHost _CaseServiceHost = null;
        private ServiceHost _AdminServiceHost = null;

        #endregion // Data Members
    }
}
