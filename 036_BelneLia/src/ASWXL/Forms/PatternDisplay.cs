using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BelneLia.ASWXL.Tools;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.Data
{
    /// <summary>
    /// Looks paths up in the active simulation's case: whether a path exists, and the paths a
    /// pattern with '*' or '?' in its dotted segments matches.
    /// </summary>
    public class PatternCxsUtil
    {
        private CxsCase Case
        {
            get
            {
                Workbook wb = Global.Application == null ? null : Global.Application.ActiveWorkbook;
                IServiceProvider sim = wb == null ? null : wb.ActiveSimulation as IServiceProvider;
                CxsCase cxs = sim == null ? null : sim.GetService(typeof(CxsCase)) as CxsCase;
                return cxs != null && cxs.IsConnected ? cxs : null;
            }
        }

        public bool PathExists(string path)
        {
            CxsCase cxs = Case;
            return cxs != null && !string.IsNullOrEmpty(path) && cxs.VerifyPaths(new string[] { path })[0] == CxsVerificationResult.NoError;
        }

        /// <summary>The case paths a pattern matches; a pattern without wildcards gives itself.</summary>
        public List<string> Expand(string pattern)
        {
            List<string> paths = new List<string>();
            CxsCase cxs = Case;
            if (!WildCompare.IsWild(pattern) || cxs == null)
            {
                paths.Add(pattern);
                return paths;
            }
            string[] segments = pattern.Split('.');
            List<string> current = new List<string> { segments[0] };
            for (int i = 1; i < segments.Length; i++)
            {
                List<string> next = new List<string>();
                foreach (string parent in current)
                {
                    if (!WildCompare.IsWild(segments[i]))
                    {
                        next.Add(parent + "." + segments[i]);
                        continue;
                    }
                    foreach (string child in cxs.GetChildPaths(parent) ?? new string[0])
                    {
                        if (WildCompare.Compare(segments[i], child.Substring(child.LastIndexOf('.') + 1), true))
                            next.Add(child);
                    }
                }
                current = next;
            }
            return current;
        }
    }

    /// <summary>
    /// A substitution variable in the substitution form: its placeholder (%name%), the path chosen
    /// for it (Val) and the table patterns that use it. The entry with no name holds the fixed
    /// patterns.
    /// </summary>
    public class SubstitutionVarDisplay
    {
        private readonly PatternCxsUtil _cxs;
        private string _val = string.Empty;

        public SubstitutionVarDisplay(PatternCxsUtil cxs)
            : this(string.Empty, string.Empty, string.Empty, string.Empty, cxs)
        {
        }

        public SubstitutionVarDisplay(string name, string prompt, string prefix, string node, PatternCxsUtil cxs)
        {
            Name = name ?? string.Empty;
            Prompt = prompt;
            Prefix = prefix;
            _val = node ?? string.Empty;
            _cxs = cxs;
            Patterns = new List<PatternDisplay>();
        }

        public string Name { get; private set; }
        public string Prompt { get; private set; }
        public string Prefix { get; private set; }
        public List<PatternDisplay> Patterns { get; private set; }
        /// <summary>Checked when all its patterns are, unchecked when none is, else indeterminate.</summary>
        public CheckState IsSelected { get; set; }
        public bool IsValid { get; private set; }
        internal PatternCxsUtil Cxs { get { return _cxs; } }

        public bool IsNoSubVarCase { get { return Name.Length == 0; } }

        /// <summary>The placeholder patterns use for this variable.</summary>
        public string SubVarDisplayText { get { return IsNoSubVarCase ? string.Empty : "%" + Name + "%"; } }

        /// <summary>The path put in place of the placeholder; setting it expands the patterns again.</summary>
        public string Val
        {
            get { return _val; }
            set
            {
                _val = value ?? string.Empty;
                foreach (PatternDisplay p in Patterns)
                    p.Expand();
                RefreshIsValidFromChildren();
            }
        }

        public PatternDisplay AddPattern(string pattern)
        {
            PatternDisplay p = new PatternDisplay(this, pattern);
            Patterns.Add(p);
            RefreshIsValidFromChildren();
            return p;
        }

        public void SetAndPropogateIsSelected(bool selected)
        {
            IsSelected = selected ? CheckState.Checked : CheckState.Unchecked;
            foreach (PatternDisplay p in Patterns)
                p.SetIsSelectedDown(selected);
        }

        /// <summary>Valid when every pattern is; selected when any pattern is.</summary>
        public void RefreshIsValidFromChildren()
        {
            IsValid = Patterns.TrueForAll(p => p.IsValid);
            IsSelected = Combine(Patterns.ConvertAll(p => p.IsSelected));
        }

        internal static CheckState Combine(List<CheckState> states)
        {
            if (states.Count > 0 && states.TrueForAll(c => c == CheckState.Checked))
                return CheckState.Checked;
            return states.TrueForAll(c => c == CheckState.Unchecked) ? CheckState.Unchecked : CheckState.Indeterminate;
        }
    }

    /// <summary>One table pattern of a substitution variable, with the paths it expands to.</summary>
    public class PatternDisplay
    {
        private readonly string _pattern;

        public PatternDisplay(SubstitutionVarDisplay subVar, string pattern)
        {
            SubVar = subVar;
            _pattern = pattern ?? string.Empty;
            PatternExpansions = new List<PatternExpansion>();
            Expand();
        }

        public SubstitutionVarDisplay SubVar { get; private set; }
        public List<PatternExpansion> PatternExpansions { get; private set; }
        public CheckState IsSelected { get; set; }
        public bool IsValid { get; private set; }

        public bool ContainsWildcard { get { return WildCompare.IsWild(_pattern); } }

        public string PathAfterSub
        {
            get { return SubVar.IsNoSubVarCase ? _pattern : _pattern.Replace(SubVar.SubVarDisplayText, SubVar.Val); }
        }

        public string GetPatternUserDisplay() { return _pattern; }

        /// <summary>Rebuilds the expansions from the path after substitution, keeping the selection.</summary>
        internal void Expand()
        {
            PatternExpansions.Clear();
            foreach (string path in SubVar.Cxs.Expand(PathAfterSub))
                PatternExpansions.Add(new PatternExpansion(this, path, IsSelected != CheckState.Unchecked));
            RefreshFromChildren();
        }

        public void SetAndPropogateIsSelected(bool selected)
        {
            SetIsSelectedDown(selected);
            SubVar.RefreshIsValidFromChildren();
        }

        internal void SetIsSelectedDown(bool selected)
        {
            IsSelected = selected ? CheckState.Checked : CheckState.Unchecked;
            foreach (PatternExpansion pe in PatternExpansions)
                pe.SetIsSelected(selected);
        }

        internal void RefreshFromChildren()
        {
            IsValid = PatternExpansions.Count > 0 && PatternExpansions.TrueForAll(pe => pe.IsValid || pe.IsBlank);
            IsSelected = SubstitutionVarDisplay.Combine(PatternExpansions.ConvertAll(pe => pe.IsSelected ? CheckState.Checked : CheckState.Unchecked));
        }
    }

    /// <summary>A path a pattern expands to; the form's grid lists and selects these.</summary>
    public class PatternExpansion : INotifyPropertyChanged
    {
        private const string BlankRow = "Blank Row";
        private bool _isSelected;

        public event PropertyChangedEventHandler PropertyChanged;

        public PatternExpansion(PatternDisplay parent, string fullPath, bool selected)
        {
            ParentPattern = parent;
            FullPath = fullPath;
            _isSelected = selected;
            IsValid = !IsBlank && parent.SubVar.Cxs.PathExists(fullPath);
        }

        public PatternDisplay ParentPattern { get; private set; }
        public string FullPath { get; private set; }
        public bool IsValid { get; private set; }
        public bool IsBlank { get { return FullPath == BlankRow; } }

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (SetIsSelected(value) && PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs("IsSelected"));
            }
        }

        internal bool SetIsSelected(bool selected)
        {
            bool changed = _isSelected != selected;
            _isSelected = selected;
            return changed;
        }

        /// <summary>Sets the selection and brings the pattern and variable above up to date.</summary>
        public void SetAndPropogateIsSelected(bool selected)
        {
            _isSelected = selected;
            ParentPattern.RefreshFromChildren();
            ParentPattern.SubVar.RefreshIsValidFromChildren();
        }

        /// <summary>The path segments the pattern's wildcards matched, comma separated.</summary>
        public string GetWildcardValsString()
        {
            string[] pattern = ParentPattern.PathAfterSub.Split('.');
            string[] path = FullPath.Split('.');
            List<string> vals = new List<string>();
            for (int i = 0; i < pattern.Length && i < path.Length; i++)
                if (WildCompare.IsWild(pattern[i]))
                    vals.Add(path[i]);
            return string.Join(", ", vals.ToArray());
        }
    }
}
