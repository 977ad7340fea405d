/*
 * Keeps a static, per-project cache of Subflowsheet selection items and points a "current" list at
 * one entry of it. ResolveFlowSheets is the entry point. It resolves HYSYSParameters from the
 * Unity container and may drop the cache of a closed project. It then either builds a fresh list
 * from the simulator's flowsheet names or reuses a cached one. Selection flags are read from a
 * saved string in the CaseDocument, shaped like "<Flowsheet>name,flag|name,flag</Flowsheet>",
 * where the flag "1" means selected. Whenever it builds or reuses a list, it reports each item's
 * selection to the caller's display callback and sets energy stream visibility through
 * RefreshStreams.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface.Dialogs;
using Microsoft.Practices.Unity;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    public static class FlowsheetDataSource
    {
       /// <summary>
       /// The list most recently resolved, for whichever project that was. It is null until the
       /// first build. It is the same instance as the dictionary entry, so adding items to it also
       /// fills the cache.
       /// </summary>
       static private List<Subflowsheet> _flowsheets = null; 
       /// <summary>
       /// Lists keyed by project key. Entries are replaced on rebuild and removed only by
       /// RemoveProjectFlowsheetItem.
       /// </summary>
       static Dictionary<string,List<Subflowsheet>> _projectSubflowSheetDict = new Dictionary<string, List<Subflowsheet>>();
        static public Dictionary<string, List<Subflowsheet>> SubflowsheetDict
        {
            get { return _projectSubflowSheetDict; }
        }
        static public List<Subflowsheet> Flowsheets
        {
            get { return _flowsheets;}
        }

        /// <summary>
        /// Names of the selected items in the current list, or null if no list has been resolved
        /// yet.
        /// </summary>
        static public IList<string> SelectedItems
        {
            get
            {
                if (_flowsheets == null)
                    return null;
                else
                    return _flowsheets.Where(item => item.IsSelected).Select(item => item.Name).ToList();
            }
        }

        public static IList<string> AllFSItems
        {
            get
            {
                return _flowsheets.Select(item => item.Name).ToList();
            }
        }

        static public void ResolveFlowSheets(DataVariable dataVariable, IUnityContainer container, IEnumerable<HYSYSEnergyStream> allEnergyStreams = null, Action initializeStreamsAction = null, Action<string, bool, bool> updateDisplaySourceWithEnergyStreamAction = null)
        {
            // A null argument throws. A container that resolves no HYSYSParameters ends the call
            // without changing any state.
            if (dataVariable == null)
            {
                throw new ArgumentNullException(@"dataVariable");
            }
            if (container == null)
            {
                throw new ArgumentNullException(@"container");
            }

            HYSYSParameters param = container.Resolve<HYSYSParameters>();
            if (param == null)
            {
                return;
            }

            // For the "hysys" simulator, the caller's initialization action runs only while the
            // parameters hold no energy streams yet.
            if (param.SimulatorName == @"hysys")
            {
                if (param.EnergyStreams == null)
                {
                    if (initializeStreamsAction != null)
                    {
                        initializeStreamsAction.Invoke();
                    }
                }
            }

            // A closed project's cached list is dropped before resolving, but only when no saved
            // value exists for it (see RemoveProjectFlowsheetItem).
            var classicData = EACFormFactory.GetEACRibbonInfo(dataVariable.ProjectKey);
            if (classicData != null && classicData.Status == RibbonProjectStatus.Closed)
                RemoveProjectFlowsheetItem(dataVariable.ProjectKey, container);

            // The flowsheet names must be an IList for membership checks. If they are not, nothing
            // further happens.
            IList flowsheetNames = param.FlowsheetsName as IList;
            if (flowsheetNames == null)
            {
                return;
            }
            try
            {
                // IsSameCaseFile compares against the last resolved list, whatever project it came
                // from. So a project whose flowsheet names match the previous project's goes to
                // the else branch below.
                if (!IsSameCaseFile(flowsheetNames))
                {
                    // A null result means nothing was saved for this project, and that makes every
                    // flowsheet without a saved flag default to selected.
                    Dictionary<string, string> valueexisting = GetValue(DataMoniker.BuildMoniker(DataMonikerType.HysysProject, dataVariable.ProjectKey), container);
                    // Any cached list for this project is replaced by an empty one, which becomes
                    // the current list.
                    if (!_projectSubflowSheetDict.ContainsKey(dataVariable.ProjectKey))
                        _projectSubflowSheetDict.Add(dataVariable.ProjectKey, new List<Subflowsheet>());
                    else
                        _projectSubflowSheetDict[dataVariable.ProjectKey] = new List<Subflowsheet>();

                    _flowsheets = _projectSubflowSheetDict[dataVariable.ProjectKey];

                    Dictionary<string, string> value = GetValue(DataMoniker.BuildMoniker(DataMonikerType.HysysProject, dataVariable.ProjectKey), container);
                    Dictionary<string, string> flowSheetStatusDct = new Dictionary<string, string>();
                    if (value != null)
                    {
                        string text = "";
                        string text1 = "";
                        string text2 = "";
                        // Only the first saved entry is examined, because every path out of this
                        // loop breaks. A leading "<Flowsheet>" is stripped, and then the last
                        // characters, as long as the closing tag, when the text contains it. For
                        // example, "<Flowsheet>Main,1|Sub,0</Flowsheet>" gives "Main,1|Sub,0".
                        // Without a closing tag, the raw text is split as it is.
                        foreach (var v in value)
                        {
                            text = v.Value;
                            text1 = text;
                            text2 = text;
                            string s1 = "<Flowsheet>";
                            string s2 = "</Flowsheet>";
                            if (text.Contains(s1))
                            {
                                text1 = text.Remove(0, s1.Length);
                            }
                            if (!text1.Contains(s2))
                            {
                                break;
                            }
                            text2 = text1.Remove(text1.Length - s2.Length, s2.Length);
                            break;
                        }
                        // "Main,1|Sub,0" becomes {Main:"1", Sub:"0"}. Pieces without a comma are
                        // ignored, and for a repeated name the first flag is kept.
                        foreach (string s in text2.Split('|'))
                        {
                            if (!string.IsNullOrEmpty(s))
                            {
                                var str = s.Split(',');
                                if (str.Count() > 1 && !flowSheetStatusDct.ContainsKey(str[0]))
                                {
                                    flowSheetStatusDct.Add(str[0], str[1]);
                                }
                            }
                        }
                    }


                    // A saved flag of "1" selects the item, and any other saved flag deselects it.
                    // A name with no saved flag is selected when nothing was saved, when the saved
                    // dictionary has a key equal to the name, or when the number of flags differs
                    // from the number of names. For example, saving "A,1|B,0" with the names A, B
                    // and C gives a count of 2 against 3, so C is selected.
                    foreach (string flowsheet in flowsheetNames)
                    {
                        var isselected = false;
                        if (flowSheetStatusDct.ContainsKey(flowsheet))
                        {
                            if (flowSheetStatusDct[flowsheet] == "1")
                            { isselected = true; }
                            else
                            { isselected = false; }
                        }
                        else
                        {
                            isselected = (valueexisting == null || valueexisting.ContainsKey(flowsheet) || flowSheetStatusDct.Count != flowsheetNames.Count) ? true : false;
                        }

                        Subflowsheet fs = new Subflowsheet(flowsheet, isselected, updateDisplaySourceWithEnergyStreamAction);
                        _flowsheets.Add(fs);
                    }
                    // The display is notified only after the whole list is built, once per item,
                    // with false as the third argument.
                    foreach (var fs in _flowsheets)
                    {
                        if (updateDisplaySourceWithEnergyStreamAction != null)
                            updateDisplaySourceWithEnergyStreamAction.Invoke(fs.Name, fs.IsSelected, false);
                    }
                    // Stream visibility follows the saved flags, not the item defaults computed
                    // above.
                    RefreshStreams(flowSheetStatusDct, allEnergyStreams);
                }
                else
                {
                    // Names are unchanged and this project has a cache, so that list is reused as
                    // it stands. The item selection flags are not reread from the saved string.
                    if (_projectSubflowSheetDict.ContainsKey(dataVariable.ProjectKey))
                    {
                        _flowsheets = _projectSubflowSheetDict[dataVariable.ProjectKey];
                        foreach (var fs in _flowsheets)
                        {
                            if (updateDisplaySourceWithEnergyStreamAction != null)
                            {
                                updateDisplaySourceWithEnergyStreamAction.Invoke(fs.Name, fs.IsSelected, false);
                                // The item's callback is replaced with this caller's one, but only
                                // when a callback is given.
                                fs.SelectedChangeEvent = updateDisplaySourceWithEnergyStreamAction;
                            }
                        }

                        Dictionary<string, string> value = GetValue(DataMoniker.BuildMoniker(DataMonikerType.HysysProject, dataVariable.ProjectKey), container);
                        Dictionary<string, string> flowSheetStatusDct = new Dictionary<string, string>();
                        if (value != null)
                        {
                            string text = "";
                            string text1 = "";
                            string text2 = "";
                            foreach (var v in value)
                            {
                                text = v.Value;
                                text1 = text;
                                text2 = text;
                                string s1 = "<Flowsheet>";
                                string s2 = "</Flowsheet>";
                                if (text.Contains(s1))
                                {
                                    text1 = text.Remove(0, s1.Length);
                                }
                                if (!text1.Contains(s2))
                                {
                                    break;
                                }
                                text2 = text1.Remove(text1.Length - s2.Length, s2.Length);
                                break;
                            }
                            foreach (string s in text2.Split('|'))
                            {
                                if (!string.IsNullOrEmpty(s))
                                {
                                    var str = s.Split(',');
                                    if (str.Count() > 1 && !flowSheetStatusDct.ContainsKey(str[0]))
                                    {
                                        flowSheetStatusDct.Add(str[0], str[1]);
                                    }
                                }
                            }
                        }
                        // Only stream visibility is recomputed from the saved flags here. It can
                        // differ from the selection of the reused items.
                        RefreshStreams(flowSheetStatusDct, allEnergyStreams);
                    }
                    else
                    {
                        // Names match but this project has no cache, so a new list is built.
                        // Unlike the first branch, a missing flag defaults to selected only when
                        // nothing was saved or the saved dictionary has the name as a key. The
                        // count rule is not applied.
                        Dictionary<string, string> valueexisting = GetValue(DataMoniker.BuildMoniker(DataMonikerType.HysysProject, dataVariable.ProjectKey), container);
                        _projectSubflowSheetDict[dataVariable.ProjectKey] = new List<Subflowsheet>();
                        _flowsheets = _projectSubflowSheetDict[dataVariable.ProjectKey];
                        Dictionary<string, string> value = GetValue(DataMoniker.BuildMoniker(DataMonikerType.HysysProject, dataVariable.ProjectKey), container);
                        Dictionary<string, string> flowSheetStatusDct = new Dictionary<string, string>();
                        if (value != null)
                        {
                            string text = "";
                            string text1 = "";
                            string text2 = "";
                            foreach (var v in value)
                            {
                                text = v.Value;
                                text1 = text;
                                text2 = text;
                                string s1 = "<Flowsheet>";
                                string s2 = "</Flowsheet>";
                                if (text.Contains(s1))
                                {
                                    text1 = text.Remove(0, s1.Length);
                                }
                                if (!text1.Contains(s2))
                                {
                                    break;
                                }
                                text2 = text1.Remove(text1.Length - s2.Length, s2.Length);
                                break;
                            }
                            foreach (string s in text2.Split('|'))
                            {
                                if (!string.IsNullOrEmpty(s))
                                {
                                    var str = s.Split(',');
                                    if (str.Count() > 1 && !flowSheetStatusDct.ContainsKey(str[0]))
                                    {
                                        flowSheetStatusDct.Add(str[0], str[1]);
                                    }
                                }
                            }
                        }
                        foreach (string flowsheet in flowsheetNames)
                        {
                            var isselected = false;
                            if (flowSheetStatusDct.ContainsKey(flowsheet))
                            {
                                if (flowSheetStatusDct[flowsheet] == "1")
                                { isselected = true; }
                                else
                                { isselected = false; }
                            }
                            else
                            {
                                isselected = (valueexisting == null || valueexisting.ContainsKey(flowsheet)) ? true : false;
                            }
                            Subflowsheet fs = new Subflowsheet(flowsheet, isselected, updateDisplaySourceWithEnergyStreamAction);
                            _flowsheets.Add(fs);
                        }
                        foreach (var fs in _flowsheets)
                        {
                            if (updateDisplaySourceWithEnergyStreamAction != null)
                                updateDisplaySourceWithEnergyStreamAction.Invoke(fs.Name, fs.IsSelected, false);
                        }

                        RefreshStreams(flowSheetStatusDct, allEnergyStreams);
                    }
                }
            }
            catch (TargetInvocationException)
            {
                return;
            }
        }

        /// <summary>
        /// Does nothing when the cache is empty or for the key "Project 1". Otherwise the project's
        /// cached list is removed only when GetValue finds no saved value for it.
        /// </summary>
        public static void RemoveProjectFlowsheetItem(string projKey, IUnityContainer container)
        {
            if (_projectSubflowSheetDict == null || _projectSubflowSheetDict.Count == 0 || projKey == "Project 1")
                return;
            Dictionary<string, string> valueexisting = GetValue(DataMoniker.BuildMoniker(DataMonikerType.HysysProject, projKey), container);
            if (_projectSubflowSheetDict.ContainsKey(projKey) && valueexisting == null)
                _projectSubflowSheetDict.Remove(projKey);
        }

        /// <summary>
        /// Sets IsDisplay on every stream. A stream with no flowsheet name is hidden. A stream
        /// whose flowsheet has a saved flag is shown only for "1". A stream whose flowsheet has no
        /// flag is shown. For example, with {Main:"1", Sub:"0"}, streams in Main and Other are
        /// shown and streams in Sub are hidden. A null argument leaves every stream unchanged.
        /// </summary>
        public static void RefreshStreams(Dictionary<string, string> dctSelected, IEnumerable<HYSYSEnergyStream> allStreams)
        {
            if (dctSelected == null)
            {
                return;
            }
            if (allStreams == null)
            {
                return;
            }
            foreach(HYSYSEnergyStream stream in allStreams)
            {
                 if(string.IsNullOrEmpty(stream.FlowSheetName))
                 {
                     stream.IsDisplay = false;
                 }
                else if(dctSelected.ContainsKey(stream.FlowSheetName))
                {
                    if(dctSelected[stream.FlowSheetName]=="1")
                    {stream.IsDisplay = true;}
                    else
                    {
                        stream.IsDisplay = false;
                    }
                }
                else
                {
                    stream.IsDisplay = true;
                }
            }
        }

        /// <summary>
        /// True when the counts match and every name in the current list appears among the new
        /// names, in any order. Membership is checked only in that direction, so the new names [A,
        /// B] against a current list [A, A] also return true. A null argument or the absence of a
        /// current list returns false.
        /// </summary>
        public static bool IsSameCaseFile(IList flowsheetNames)
        {
            if (flowsheetNames == null)
                return false;
            if (_flowsheets == null)
                return false;
            if (flowsheetNames.Count != _flowsheets.Count)
                return false;
            foreach(Subflowsheet fs in _flowsheets)
            {
                if(!flowsheetNames.Contains(fs.Name))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Reads the saved dictionary at the given moniker path from the resolved CaseDocument. A
        /// null container, a failed resolution, a null document, or a null or empty dictionary all
        /// return null, so callers treat an empty dictionary the same as nothing saved.
        /// </summary>
        static Dictionary<string, string> GetValue(string path, IUnityContainer container)
        {
            if (container == null)
            {
                return null;
            }
            try
            {
                Dictionary<string, string> dic = null;
                var doc = container.Resolve<CaseDocument>();
                dic = doc == null ? null : doc.GetValue(path, false);
                if (dic == null || dic.Count == 0)
                {
                    return null;
                }
                return dic;

            }
            catch (ResolutionFailedException)
            {
                return null;
            }
        }
    }
}
