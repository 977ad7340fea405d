/*
 * Defines the argument objects that the marketplace control's events carry. Three routed-event
 * types carry viewer, details and pagination data. A plain EventArgs type passes a name-to-object
 * parameter dictionary. The only logic in them is the dictionary's null guard.
 */
using System;
using System.Windows;
using System.Collections.Generic;

using BelneLia.Exchange.Downloader;
using BelneLia.Exchange.DynamicCore;
using BelneLia.Exchange.Launcher;
using WCFSearchProxyService.Solr.Query;

namespace BelneLia.Exchange.MarketplaceControlWpf
{
    public class ShowViewerExtArgs : RoutedEventArgs
    {
        public String Title { get; set; }
        public String FileURI { get; set; }
        public ViewerType ShowType { get; set; }
        public DocumentSetInfo DocInfo { get; set; }
        
        public IViewDetails ViewDetailsControl { get; set; }
        public IMainOwner MainOwner { get; set; }
        public EquipmentSelectionHelper EquipmentSelHelper { get; set; }
        public string ScreenKey { get; set; }

        public BelneLia.Exchange.DynamicCore.Model.ActionItem CurrentAction { get; set; }
    }

    public class RoutedEventViewDetailsArgs : RoutedEventArgs
    {
        public IViewDetails DetailedOwner { get; set; }
        
        public DocumentSetInfo CurrentFileInfo { get; set; }

        public QueryBuilder QB { get; set; }
        /// <summary>
        /// This property hides the inherited RoutedEventArgs.Handled, so code that reads these args
        /// through the base type sees a separate flag from this one.
        /// </summary>
        public bool Handled { get; set; }
        public System.Windows.Media.Transform OwnerTransform { get; set; }
    }

    public class RequestPaginationExtArgs : RoutedEventArgs
    {
        public PageInfo CurrentPageInfo { get; set; }
    }

    public class CommonEventArgs : EventArgs
    {
        private Dictionary<string, object> _Parameters;
        public Dictionary<string, object> ParameterDictionary { get { return _Parameters; } set { _Parameters = value; } }

        //Constructors:
        public CommonEventArgs()
        {
            _Parameters = new Dictionary<string, object>();
        }
        /// <summary>
        /// A null dictionary is replaced with an empty one, so ParameterDictionary is non-null
        /// after either constructor. A non-null dictionary is stored by reference, not copied.
        /// </summary>
        public CommonEventArgs(Dictionary<string, object> parameters)
        {
            _Parameters = parameters;
            if (_Parameters == null)
            {
                _Parameters = new Dictionary<string, object>();
            }
        }
    }
}
