using System.Collections.ObjectModel;
using BelneLia.PME.ExcelAddin.ViewModel;

namespace BelneLia.PME.ExcelAddin.IP21Config.ViewModel
{
    /// <summary>
    /// Represents a ViewModel for bulk load work flow.
    /// The class is used by the UI for binding purposes only, controls data viewing and its changes.
    /// </summary>
    public class IP21ConfigBulkLoadWorkFlowViewModel 
    {
        #region Constructor
        public IP21ConfigBulkLoadWorkFlowViewModel()
        {
        }
        #endregion
        #region Private Data

        /// <summary>
        /// This is readonly and created once, so UI bindings always see the same collection. Add or
        /// remove items rather than replacing it, so change notifications reach the view.
        /// </summary>
        private readonly ObservableCollection<CollectionItem> m_ip21AdvancedMappingColumns = new ObservableCollection<CollectionItem>();
        #endregion

        #region Public Methods and Properties

        public ObservableCollection<CollectionItem> IP21AdvancedMappingColumns 
        {  
            get { return m_ip21AdvancedMappingColumns; } 
        }
        #endregion   
    }
}
