/*
 * Carries a finished search to its listeners. It holds the result list, the query builder that
 * produced it, and the Unity container and product communicator for follow-up work. It also holds
 * an extra list of related courses.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.Unity;
using BelneLia.Exchange.Launcher;
using BelneLia.Exchange.Downloader;

using WCFSearchProxyService.Solr.Query;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    public class EventSearchCompletedExtArgs : EventArgs
    {
        private List<DocumentSetInfoUIx> _SearchResults;
        public List<DocumentSetInfoUIx> SearchResults { get { return _SearchResults; } set { _SearchResults = value; } }

        public IUnityContainer Container { get; set; }
        public IProductCommunication ProductCommunicator { get; set; }

        public List<DocumentSetInfoUIx> Top6CourseList { get; set; } //On tech seachpage, control receives search resutls that needs more courses in same families

        public QueryBuilder ExecutedQueryBuilder { get; set; }

        //Constructors:
        public EventSearchCompletedExtArgs()
        {
            _SearchResults = new List<DocumentSetInfoUIx>();
        }

        /// <summary>
        /// A null list becomes an empty one, so SearchResults starts non-null. A list passed in is
        /// kept by reference, so later changes the caller makes to it show through.
        /// </summary>
        public EventSearchCompletedExtArgs(List<DocumentSetInfoUIx> parameters)
        {
            _SearchResults = parameters;
            if (_SearchResults == null)
            {
                _SearchResults = new List<DocumentSetInfoUIx>();
            }
        }
    }
}
