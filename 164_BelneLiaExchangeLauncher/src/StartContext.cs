using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// view launch context
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public partial class StartContext : ICloneable
    {
        #region search state
        /// <summary>
        /// enum for start context type
        /// </summary>
        public enum StartContextType
        {
            /// <summary>
            /// Default is member zero, so a new context has this type until it is set.
            /// </summary>
            Default,
            eLearningHelpURL,
            SearchHelpURL,
            LookupHelpURL,
            CheckConnectionWindow,
            // Names used by the marketplace control's help links.
            CheckConnection = CheckConnectionWindow,
            DoSearch_Normal = eLearningHelpURL,
            DoSearch_Includegroups = SearchHelpURL,
            DoSearch_Lookup = LookupHelpURL
        }
        #endregion

        #region filter fields
        List<ProcessBelneLia> _ProcessesFilters;
        List<Contenttypes> _ContenttypesFilters;
        List<Categiries> _CategoriesFilters;
        System.Collections.Generic.Dictionary<string, List<string>> _OtherSearchValues;
        System.Collections.Generic.Dictionary<string, string> _OtherSearchValuesDisplay;
        #endregion pocess filter fields

        #region context fields
        /// <summary>
        /// New contexts search by default and read from the search index; a connection check sets
        /// IsSearchFromSolr false.
        /// </summary>
        bool _IsSearchPerform = true;
        bool _IsSearchFromSolr = true;
        string _PurposeDisplayName;
        string _PurposeCodeName;
        bool _IsIncludedGroups;

        /// <summary>
        /// constructor
        /// </summary>
        public StartContext()
        {
            // Every collection and name is made non-null here, so callers can add and count
            // without null checks.
            SearchKeywords = string.Empty;
            _ProcessesFilters = new List<ProcessBelneLia>();
            _ContenttypesFilters = new List<Contenttypes>();
            _CategoriesFilters = new List<Categiries>();
            _OtherSearchValues = new System.Collections.Generic.Dictionary<string, List<string>>();
            _OtherSearchValuesDisplay = new System.Collections.Generic.Dictionary<string, string>();
            _PurposeCodeName = string.Empty;
            _PurposeDisplayName = string.Empty;
        }

        /// <summary>
        /// Get whether need included groups, i.e. default search context is no 'All' of nodes will include sucn as SelectEquipment, Main as user,
        /// contry switch.
        /// </summary>
        public bool IsIncludedGroups
        {
            get
            {
                return _IsIncludedGroups;
            }
            set
            {
                _IsIncludedGroups = value;
            }
        }
        #endregion context fields

        #region query fields
        /// <summary>
        /// Indicate if search perform
        /// </summary>
        public bool IsSearchPerform
        {
            get
            {
                return _IsSearchPerform;
            }
            set
            {
                _IsSearchPerform = value;
            }
        }

        /// <summary>
        /// if it is searching from MarketplaceSearch, as to CheckConnection, it is false
        /// </summary>
        public bool IsSearchFromSolr
        {
            get
            {
                return _IsSearchFromSolr;
            }
            set
            {
                _IsSearchFromSolr = value;
            }
        }
        #endregion query fields

        #region query clause
        /// <summary>
        /// query string
        /// </summary>
        public string QueryString { get; set; }
        #endregion query clause

        #region inner
        /// <summary>
        /// keywords for search
        /// </summary>
        public string SearchKeywords { get; set; }

        /// <summary>
        /// pocess type filters, that will be processed in program
        /// </summary>
        public List<ProcessBelneLia> ProcessesFilters
        {
            get
            {
                return _ProcessesFilters;
            }
        }

        /// <summary>
        /// content type filters, that will be processed in program
        /// </summary>
        public List<Contenttypes> ContenttypesFilters
        {
            get
            {
                return _ContenttypesFilters;
            }
        }

        /// <summary>
        /// Categiries filters, that will be processed in program
        /// </summary>
        public List<Categiries> CategoriesFilters
        {
            get
            {
                return _CategoriesFilters;
            }
        }

        /// <summary>
        /// Other search values, that will be processed in program.
        /// </summary>
        /// <example>
        /// such as Parent document set's GUID, then sub-documents will be searched out.
        /// </example>
        public System.Collections.Generic.Dictionary<string, List<string>> OtherSearchValues
        {
            get
            {
                return _OtherSearchValues;
            }
        }

        /// <summary>
        /// Other search values, that is used for display in UI, 
        /// that means, all of above values are expressed by codevalue,
        /// but for UI, it is not friendly, and this variable's target is to display displayValue for these codevalue.
        /// </summary>
        public System.Collections.Generic.Dictionary<string, string> OtherSearchValuesDisplay
        {
            get
            {
                return _OtherSearchValuesDisplay;
            }
        }

        #region purpose
        /// <summary>
        /// purpose codename for filter
        /// </summary>
        public string PurposeCodeName
        {
            get
            {
                return _PurposeCodeName;
            }
            set
            {
                _PurposeCodeName = value;
            }
        }

        /// <summary>
        /// purpose diplay name
        /// </summary>
        public string PurposeDisplayName
        {
            get
            {
                if (string.IsNullOrEmpty(_PurposeDisplayName))
                {
                    return PurposeCodeName;
                }
                return _PurposeDisplayName;
            }
            set
            {
                _PurposeDisplayName = value;
            }
        }

        /// <summary>
        /// purpose info of the launcher
        /// </summary>
        public StartContextType ContextType { get; set; }

        /// <summary>
        /// Get or set 
        /// specific Fortify security filter, that will be included as additional search options.
        /// </summary>
        /// <remarks>
        /// Include additional search parameter, for example: num: 20, is to specify the search result return numbers 
        /// </remarks>
        public string QFilter { get; set; }

        /// <summary>
        /// Get or set
        /// specific Fortify security title of search.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Get or set
        /// specific Fortify security sort condition of search.
        /// </summary>
        public string Sort { get; set; }
        #endregion purpose
        #endregion inner

        /// <summary>
        /// reset parameter to default
        /// </summary>
        public void ResetToDefault()
        {
            // OtherSearchValues is cleared too, so HaveFilters is false after a reset.
            SearchKeywords = string.Empty;
            _ProcessesFilters.Clear();
            _ContenttypesFilters.Clear();
            _CategoriesFilters.Clear();
            _OtherSearchValues.Clear();
            _OtherSearchValuesDisplay.Clear();
            _PurposeCodeName = string.Empty;
            _PurposeDisplayName = string.Empty;
        }

        /// <summary>
        /// the search operator test that if there are other inner filter
        /// </summary>
        public bool HaveFilters()
        {
            // True when any of the four filter collections has an entry; keywords and purpose are
            // not counted.
            bool result = false;
            if (_ContenttypesFilters.Count > 0 || _CategoriesFilters.Count > 0
                || _ProcessesFilters.Count > 0 || _OtherSearchValues.Count > 0)
            {
                result = true;
            }
            else
            {
                result = false;
            }
            return result;
        }

        #region zip code only
        /// <summary>
        /// get or set rank dictionary for three zip doc
        /// for zip code only
        /// </summary>
        [XmlIgnore]
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> RankDictionary { get; set; }
        #endregion zip code only

        #region ICloneable Members
        /// <summary>
        /// deep copy
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            // Copies the list entries into new lists, the other search values, the query fields and
            // the flags; RankDictionary is not copied and takes its default.
            StartContext result = new StartContext();
            result.SearchKeywords = this.SearchKeywords;
            foreach (KeyValuePair<string, List<string>> entry in _OtherSearchValues)
            {
                result.OtherSearchValues.Add(entry.Key, entry.Value == null ? null : new List<string>(entry.Value));
            }
            foreach (KeyValuePair<string, string> entry in _OtherSearchValuesDisplay)
            {
                result.OtherSearchValuesDisplay.Add(entry.Key, entry.Value);
            }
            result.QueryString = this.QueryString;
            result.QFilter = this.QFilter;
            result.Title = this.Title;
            result.Sort = this.Sort;
            result.IsSearchPerform = this.IsSearchPerform;
            result.IsSearchFromSolr = this.IsSearchFromSolr;
            result.IsIncludedGroups = this.IsIncludedGroups;
            foreach (ProcessBelneLia item in _ProcessesFilters)
            {
                result.ProcessesFilters.Add(item);
            }
            foreach (Contenttypes item in _ContenttypesFilters)
            {
                result.ContenttypesFilters.Add(item);
            }
            foreach (Categiries item in _CategoriesFilters)
            {
                result.CategoriesFilters.Add(item);
            }
            // PurposeDisplayName is read through its getter, so an empty display name is copied as
            // the code name.
            result.PurposeCodeName = this.PurposeCodeName;
            result.PurposeDisplayName = this.PurposeDisplayName;
            result.ContextType = this.ContextType;

            return result;
        }
        #endregion
    }
}
