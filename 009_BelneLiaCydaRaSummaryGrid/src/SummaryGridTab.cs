/*
 * Holds the ordered list of SummaryGridProperty entries for one tab of a SummaryGridTemplate,
 * together with the tab's name, caption, layout, results filter and flowsheet settings. The
 * constructor can seed read-only "#Name" and "#Group" entries, and GetPathsAddedByDefault reports
 * which of the two were requested. Each child edit comes back through ChildPropertyChanged, which
 * sets IsDirty and raises "ObjProps". Every PropChange also forwards the property name to the
 * owning template. IsBasicMatchTo compares the effective caption, the name and the entries,
 * position by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

namespace BelneLia.CydaRa.SummaryGrid
{
    public class SummaryGridTab : INotifyPropertyChanged
    {
        /// <summary>
        /// These flags record which default entries the constructor was asked to create.
        /// GetPathsAddedByDefault reads them.
        /// </summary>
        private bool _addNameProp = false;
        private bool _addGroupProp = false;
        private bool _readRowInfoFromXml = false;
        /// <summary>
        /// Constructor that adds required props automatically.
        /// </summary>
        public SummaryGridTab(SummaryGridTemplate template, bool createNameProp = true, bool createGroupProp = true)
        {
            // The owner is set first, so replacing the field's initial list raises "ObjProps" to
            // the template. Each seeded property is built with this tab as owner, and its path
            // setter calls ChildPropertyChanged, so a tab created with either default entry starts
            // with IsDirty true.
            _owner = template;
            ObjProps = new BindingList<SummaryGridProperty>();
            if (createNameProp)
            {
                _addNameProp = true;
                SummaryGridProperty nameProp = new SummaryGridProperty(this, "#Name", "Name", typeof(string));
                nameProp.ReadOnly = true;
                ObjProps.Add(nameProp);
            }
            if (createGroupProp)
            {
                _addGroupProp = true;
                // The Group entry is created hidden (display false), while Name stays visible.
                // Both are then marked read-only.
                SummaryGridProperty groupProp = new SummaryGridProperty(this, "#Group", "Group", typeof(string), false);
                groupProp.ReadOnly = true;
                ObjProps.Add(groupProp);
            }
        }

        // Check if this tab has same props as the suppl. tab.
        public bool IsBasicMatchTo(SummaryGridTab tabToCheck)
        {
            // Caption is read through its getter, so an empty caption compares as Name.
            if (string.CompareOrdinal(Caption, tabToCheck.Caption) != 0)
            {
                return false;
            }
            if (string.CompareOrdinal(Name, tabToCheck.Name) != 0)
            {
                return false;
            }
            if (ObjProps == null && tabToCheck.ObjProps != null)
            {
                return false;
            }
            if (ObjProps != null && tabToCheck.ObjProps == null)
            {
                return false;
            }
            if (ObjProps == null && tabToCheck.ObjProps == null)
            {
                return true; // Both are null. Therefore match.
            }
            // The order matters: the same entries in a different order do not match, because
            // entries are compared index by index.
            if (ObjProps.Count != tabToCheck.ObjProps.Count)
            {
                return false;
            }
            for (int i = 0; i < ObjProps.Count; i++)
            {
                if (!ObjProps[i].IsBasicMatchTo(tabToCheck.ObjProps[i]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Add the property to list if not already present.
        /// </summary>
        /// <param name="sgProp"></param>
        public void AddOrReplaceProp(SummaryGridProperty sgProp)
        {
            // Matches on path with an ordinal, case-sensitive comparison. If an entry already has
            // the path, it is kept and the new one is dropped; nothing is replaced. The added
            // entry's Owner is left as it was.
            for (int i = 0; i < ObjProps.Count; i++)
            {
                if (string.CompareOrdinal(ObjProps[i].CxsPropertyPath, sgProp.CxsPropertyPath) == 0)
                {
                    return; // Do not add
                }
            }
            ObjProps.Add(sgProp);
        }

        /// <summary>
        /// The argument is unused. Any child edit is reported as an "ObjProps" change, and IsDirty
        /// raises its own notification only when it goes from false to true.
        /// </summary>
        internal void ChildPropertyChanged(object propOwner)
        {
            IsDirty = true;
            PropChange("ObjProps");
        }

        public BindingList<SummaryGridProperty> ObjProps 
        {
            get { return _objProps; }
            set
            {
                // Reference comparison, so assigning the same list instance raises nothing.
                if (value != _objProps)
                {
                    _objProps = value;
                    PropChange("ObjProps");
                }
            }
        }

        /// <summary>
        /// Name values that match one of these entries, ignoring case, rewrite the caption.
        /// </summary>
        private readonly string[] cStreamTypes = { "Material", "Heat", "Load", "Work" };
        public string Name 
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    // Also change the caption accordingly
                    string streamName = string.Empty;
                    // For example, setting Name to "heat" sets Caption to "Streams (Heat)" using
                    // the array's casing. Other names leave the caption alone. Caption is changed
                    // before _name is, so its notification fires while Name still holds the old
                    // value.
                    foreach (var strType in cStreamTypes)
                    {
                        if (!string.IsNullOrEmpty(value) && string.Compare(strType, value, StringComparison.OrdinalIgnoreCase) == 0)
                        {
                            streamName = strType;
                            break;
                        }
                    }
                    if (!string.IsNullOrEmpty(streamName))
                    {
                        this.Caption = string.Format("Streams ({0})", streamName);
                    }

                    _name = value;
                    PropChange("Name");
                }
            }
        }

        public string Caption 
        {
            get 
            {
                // A null or empty stored caption falls back to Name, so the getter returns
                // something as soon as a name is set.
                if (string.IsNullOrEmpty(_caption))
                {
                    return this.Name;
                }
                return _caption;
            }
            set
            {
                if (_caption != value)
                {
                    _caption = value;
                    PropChange("Caption");
                }
            }
        }

        private bool _isDirty;
        public bool IsDirty
        {
            get { return _isDirty; }
            set
            {
                if (_isDirty != value)
                {
                    _isDirty = value;
                    PropChange("IsDirty");
                }
            }
        }

        private bool _isHorizontal = true;
        public bool IsHorizontal
        {
            get { return _isHorizontal; }
            set
            {
                if (_isHorizontal != value)
                {
                    _isHorizontal = value;
                    PropChange("IsHorizontal");
                }
            }
        }

        private bool _isResultsFilterOn;
        public bool IsResultsFilterOn
        {
            get
            {
                return _isResultsFilterOn;
            }
            set
            {
                if (_isResultsFilterOn != value)
                {
                    _isResultsFilterOn = value;
                    PropChange("IsResultsFilterOn");
                }
            }
        }

        private string _resultsFilter = string.Empty;
        public string ResultsFilter
        {
            get
            {
                return _resultsFilter;
            }
            set
            {
                // The filter flag is re-raised even though its field is unchanged, so bound views
                // read it again whenever the filter text changes.
                if (_resultsFilter != value)
                {
                    _resultsFilter = value;
                    PropChange("ResultsFilter");

                    PropChange("IsResultsFilterOn"); // Refresh it too.
                }
            }
        }

        private string _flowSheetName = string.Empty;
        /// <summary>
        /// If the template's FlowSheetName is "" (defined in UI, not by file) or "*" (defined by file), then it starts with that value.
        /// But if FlowSheetName is defined in UI (underlying string is not "" or "*") then the value is considered relative to template's FlowSheetName.
        /// So, the template's FlowSheetName + FlowSheetName together defines the subsheet.
        /// </summary>
        [Browsable(false)]
        public string FlowSheetName 
        {
            get { return _flowSheetName; }
            // Notifies on every assignment, even when the value is the same.
            set { _flowSheetName = value; PropChange("FlowSheetName"); }
        }

        private string _captionFromOrigXml = string.Empty;
        [Browsable(false)]
        public string CaptionFromOrigXml // This is the caption of this tab (not the template itself), when loaded from XML file.
        {
            get { return _captionFromOrigXml; }
            // Also notifies on every assignment, whether or not the value changed.
            set { _captionFromOrigXml = value; PropChange("CaptionFromOrigXml"); }
        }

        /// <summary>
        /// SubSheet name is not unique, but when it is combined with Name, then it can be unique.
        /// </summary>
        [Browsable(false)]
        public string ID
        {
            get
            {
                // For example, Name "Heat" with FlowSheetName "Sub1" gives "Heat@Sub1". An empty,
                // null or "*" flowsheet gives just "Heat".
                if (string.IsNullOrEmpty(FlowSheetName) || FlowSheetName == "*")
                {
                    return Name;
                }
                return Name + "@" + FlowSheetName;
            }
        }

        /// <summary>
        /// Allows reading/filling out the clipboard by the row path.  If not set, then stick to tab name.
        /// </summary>
        [Browsable(false)]
        public bool ReadRowInfoFromXml 
        {
            // No change notification is raised for this flag.
            get { return _readRowInfoFromXml; }
            set { _readRowInfoFromXml = value; }
        }

        #region Property_Change_Notification

        public event PropertyChangedEventHandler PropertyChanged;

        private void PropChange(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
            if (_owner != null)
            {
                // The template gets the property name, including "ObjProps" for child edits and
                // "IsDirty".
                _owner.ChildPropertyChanged(this, propName);
            }
        }
        #endregion

        #region private_members
        private SummaryGridTemplate _owner;
        private string _caption = string.Empty;
        private string _name = string.Empty;
        /// <summary>
        /// The constructor replaces this initial list.
        /// </summary>
        private BindingList<SummaryGridProperty> _objProps = new BindingList<SummaryGridProperty>();

        #endregion
        public List<string> GetPathsAddedByDefault()
        {
            // Built from the constructor flags, not from the current entries, so a default path is
            // still reported after its entry has been removed from ObjProps.
            var retval = new List<string>();
            if (_addNameProp)
            {
                retval.Add("#Name");
            }
            if (_addGroupProp)
            {
                retval.Add("#Group");
            }
            return retval;
        }
    }
}
