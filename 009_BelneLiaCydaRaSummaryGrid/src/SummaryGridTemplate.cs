using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace BelneLia.CydaRa.SummaryGrid
{
    /// <summary>
    /// A named summary grid layout: its tabs, each listing the properties shown for the objects of
    /// one type. Edits mark the template dirty.
    /// </summary>
    public class SummaryGridTemplate : INotifyPropertyChanged
    {
        private string _name = string.Empty;
        private bool _isDirty;

        public SummaryGridTemplate(bool newId)
        {
            Id = newId ? Guid.NewGuid() : Guid.Empty;
            SGTabs = new ObservableCollection<SummaryGridTab>();
            SGTabs.CollectionChanged += (s, e) => IsDirty = true;
        }

        public static string MessageBoxTitle => Global.GetString("Global_SumGridTitle");

        public Guid Id { get; private set; }

        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    _name = value;
                    PropChange("Name");
                }
            }
        }

        /// <summary>
        /// The name with a trailing "*" while the template has unsaved changes.
        /// </summary>
        public string NameWithDirtyMarker => IsDirty ? Name + "*" : Name;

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

        /// <summary>
        /// The case the pasted variables are looked up in.
        /// </summary>
        public CxsCase Case { get; set; }

        public ObservableCollection<SummaryGridTab> SGTabs { get; private set; }

        /// <summary>
        /// A deep copy of the template; keepId keeps the Id (a saved original), else the copy gets a new one.
        /// </summary>
        public SummaryGridTemplate GetCopy(bool keepId)
        {
            var copy = new SummaryGridTemplate(!keepId) { Name = Name, Case = Case };
            if (keepId)
            {
                copy.Id = Id;
            }
            foreach (SummaryGridTab tab in SGTabs)
            {
                copy.SGTabs.Add(CopyTab(tab, copy));
            }
            foreach (SummaryGridTab tab in copy.SGTabs)
            {
                tab.IsDirty = false;
            }
            copy.IsDirty = IsDirty;
            return copy;
        }

        private static SummaryGridTab CopyTab(SummaryGridTab tab, SummaryGridTemplate owner)
        {
            List<string> defaults = tab.GetPathsAddedByDefault();
            var copy = new SummaryGridTab(owner, defaults.Contains("#Name"), defaults.Contains("#Group"))
            {
                Name = tab.Name,
                Caption = tab.Caption == tab.Name ? string.Empty : tab.Caption,
                FlowSheetName = tab.FlowSheetName,
                CaptionFromOrigXml = tab.CaptionFromOrigXml,
                IsHorizontal = tab.IsHorizontal,
                IsResultsFilterOn = tab.IsResultsFilterOn,
                ResultsFilter = tab.ResultsFilter,
                ReadRowInfoFromXml = tab.ReadRowInfoFromXml
            };
            foreach (SummaryGridProperty prop in tab.ObjProps)
            {
                SummaryGridProperty target = copy.ObjProps.FirstOrDefault(p => defaults.Contains(p.CxsPropertyPath) && p.CxsPropertyPath == prop.CxsPropertyPath);
                if (target == null)
                {
                    target = new SummaryGridProperty(copy, prop.CxsPropertyPath, prop.VariableDescription, typeof(object), prop.Display);
                    target.Owner = copy;
                    copy.ObjProps.Add(target);
                }
                CopyProperty(prop, target);
            }
            return copy;
        }

        internal static void CopyProperty(SummaryGridProperty from, SummaryGridProperty to)
        {
            to.Display = from.Display;
            to.UsesUnits = from.UsesUnits;
            to.AttributeToShow = from.AttributeToShow;
            to.VariableDescription = from.VariableDescription;
            to.CustomName = from.CustomName;
            to.CustomCaption = from.CustomCaption;
            to.ReadOnly = from.ReadOnly;
            to.DataType = from.DataType;
            to.IsCurrency = from.IsCurrency;
            to.UnderlyingPath = from.UnderlyingPath;
        }

        public void RemoveTab(SummaryGridTab tab)
        {
            if (tab != null && SGTabs.Remove(tab))
            {
                IsDirty = true;
            }
        }

        /// <summary>
        /// Adds the variables on the clipboard (one path a line) or dropped on the grid as columns of
        /// the tabs of their objects' types, creating tabs as needed; returns the captions of the tabs changed.
        /// </summary>
        internal List<string> Paste(bool suppressDialogs, string tabName, bool isFromClipboard, DropVarsInfo dropInfo = null)
        {
            var changedTabs = new List<string>();
            string[] paths = null;
            if (isFromClipboard)
            {
                if (Clipboard.ContainsText())
                {
                    paths = Clipboard.GetText().Split(new[] { '\r', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                        .Select(p => p.Trim()).Where(p => p.Length > 0).ToArray();
                }
            }
            else if (dropInfo != null)
            {
                paths = dropInfo.Paths;
            }
            if (paths == null || paths.Length == 0)
            {
                if (!suppressDialogs)
                {
                    MessageBox.Show(Strings.SummaryGridTemplate_NoValsFoundInClipboard, MessageBoxTitle);
                }
                return changedTabs;
            }

            var errors = new List<string>();
            foreach (string path in paths)
            {
                var info = new VariableInfo(Case, path, tabName);
                if (info.Error)
                {
                    errors.Add(path + ": " + info.ErrorDesc);
                    continue;
                }
                SummaryGridTab tab = SGTabs.FirstOrDefault(t => t.Name == info.ContainerUniqueName && (t.FlowSheetName ?? string.Empty) == (info.FlowSheetName ?? string.Empty));
                if (tab == null)
                {
                    tab = new SummaryGridTab(this) { Name = info.ContainerUniqueName, FlowSheetName = info.FlowSheetName ?? string.Empty };
                    SGTabs.Add(tab);
                }
                object value = Case.BatchGet(path, "value");
                var prop = new SummaryGridProperty(tab, info.PropertyPath, info.PropertyDisplayName, value == null ? typeof(string) : value.GetType());
                prop.Owner = tab;
                tab.AddOrReplaceProp(prop);
                if (!changedTabs.Contains(tab.Caption))
                {
                    changedTabs.Add(tab.Caption);
                }
            }
            if (errors.Count > 0 && !suppressDialogs)
            {
                MessageBox.Show(string.Join(Environment.NewLine, errors), MessageBoxTitle);
            }
            if (changedTabs.Count > 0)
            {
                IsDirty = true;
            }
            return changedTabs;
        }

        internal void ChildPropertyChanged(object child, string propName)
        {
            IsDirty = true;
            PropChange("SGTabs");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void PropChange(string propName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propName));
            }
        }
    }
}
