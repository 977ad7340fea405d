/*
 * View model behind a compound search tab. It collects the search text, match mode, compound
 * class, boiling-point and molecular-weight ranges and a temperature unit, runs the search, and
 * lets the user insert chosen results. ExecuteFindCommand refills DBankList and starts
 * ComponentSearchThread on a worker thread. When APED is installed, that thread queries the APED
 * database collection through FetchComponentAPED, ProcessMatches and MatchesByDBOrder; otherwise
 * it walks each listed databank with FetchComponent. Results reach FoundComponents through the
 * view's dispatcher, capped at DisplayMax, while FindTotal counts every match for the status line.
 * SearchActive is the flag the worker sets and polls, so clearing it ends a running search.
 */
using BelneLia.APED;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.UnmanagedWrapper;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows.Input;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls.Scripting;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.WpfFindComponent
{
    /// <summary>
    /// Most property setters raise PropertyChanged for WPF bindings. SearchActive and ThreadActive
    /// do not, and SearchActive refreshes command enablement instead. Several members are read or
    /// written from the search worker thread as well as the UI thread.
    /// </summary>
    public class CompoundsTabViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// View that owns this model. Its Dispatcher marshals each result into FoundComponents, and
        /// its txtContainValue box gets focus after Find and New Search. Its Container is flagged
        /// when an insert succeeds. The command handlers check it for null before focusing.
        /// </summary>
        private CompoundsTab _view;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged through a local copy of the delegate, so a handler detached by
        /// another thread between the null test and the call cannot cause a null invocation.
        /// StatusText and BPHeader are also set from the search worker, and then their handlers run
        /// on that thread.
        /// </summary>
        public virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        private string _root = "";          // Search root
        /// <summary>
        /// Insertion row handed to SMinsertcompM for the first selected component in
        /// ExecuteAddCommand; every later selection in the same add goes in with -1.
        /// </summary>
        private int Sidrow;                 // 0 - based.
        /// <summary>
        /// Match mode passed to FetchComponent and FetchComponentAPED as nSearchProp. Only the
        /// radio-button setters change it, and only when set to true. The initial 1 agrees with
        /// ContainsChecked starting true.
        /// </summary>
        public int SearchType = 1;          // 0: Begins with 1: Contains 2: Equals
        /// <summary>
        /// Cap on FoundComponents. Both fetch paths stop adding once the collection holds this many
        /// items but keep counting in FindTotal. The databank loops also stop starting new
        /// databanks once the cap is reached.
        /// </summary>
        private readonly int DisplayMax = 500;          // Restrict displayed components to 500.
        /// <summary>
        /// Number of distinct matches counted during the current search, including those past
        /// DisplayMax. ComponentSearchThread compares it with FoundComponents.Count to choose the
        /// too-many-matches message, for example 500 shown of 730 counted.
        /// </summary>
        private int FindTotal;              // Total matches number
        private string _componentSearchText;
        private string _statusText;

        //////////// <CompClasses> //////////////// 
        private ObservableCollection<string> _compClasses = new ObservableCollection<string>();

        /// <summary>
        /// Maps each localized class label to the invariant class name that FetchComponentAPED
        /// passes to compoundManager.Find. The label is the key shown in CompClasses and held in
        /// SelectedCompClass. Keys must be distinct in every language: the collection initializer
        /// calls Add, which throws ArgumentException on a duplicate key when the view model is
        /// constructed.
        /// </summary>
        private readonly Dictionary<string, string> _compClassesDict = new Dictionary<string, string>
        {
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_All, "All"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Methylalkanes, "Methylalkanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Dimethylalkanes, "Dimethylalkanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_OtherAlkanes, "Other-alkanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Cycloalkanes, "Cycloalkanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Alkylcyclopentanes, "Alkylcyclopentanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Alkylcyclohexanes, "Alkylcyclohexanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_MultiringCycloalkanes, "Multiring-cycloalkanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_1Alkenes, "1-Alkenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_234Alkenes, "2,3,4-Alkenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Methylalkenes, "Methylalkenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_EthylhigherAlkenes, "Ethyl/higher-alkenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Cycloalkenes, "Cycloalkenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Dialkenes, "Dialkenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Alkynes, "Alkynes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_nAlkylbenzenes, "n-Alkylbenzenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_OtherAlkylbenzenes, "Other-alkylbenzenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_OtherMonoaromatics, "Other-monoaromatics"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Naphthalenes, "Naphthalenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_OtherCondensedRings, "Other-condensed-rings"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_DiphenylPolyaromatics, "Diphenyl/polyaromatics"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Terpenes, "Terpenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_OtherHydrocarbonRings, "Other-hydrocarbon-rings"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_InorganicGases, "Inorganic-gases"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundCLass_Aldehydes, "Aldehydes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Ketones, "Ketones"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_nAlcohols, "n-Alcohols"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_OtherAliphaticAlcohols, "Other-aliphatic-alcohols"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_CycloaliphaticAlcohols, "Cycloaliphatic-alcohols"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_AromaticAlcohols, "Aromatic-alcohols"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyols, "Polyols"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_nAliphaticacids, "n-Aliphatic-acids"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Otheraliphaticacids, "Other-aliphatic-acids"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Dicarboxylicacids, "Dicarboxylic-acids"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Aromaticcarboxylicacids, "Aromatic-carboxylic-acids"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Anhydrides, "Anhydrides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Formates, "Formates"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Acetates, "Acetates"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Propionatesandbutyrates, "Propionates-and-butyrates"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Othersaturatedaliphaticesters, "Other-saturated-aliphatic-esters"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Unsaturatedaliphaticesters, "Unsaturated-aliphatic-esters"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Aromaticesters, "Aromatic-esters"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Aliphaticethers, "Aliphatic-ethers"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Otherethersdiethers, "Other-ethers/diethers"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Epoxides, "Epoxides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Peroxides, "Peroxides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_C1C2aliphaticchlorides, "C1/C2-aliphatic-chlorides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_C3higheraliphaticchlorides, "C3/higher-aliphatic-chlorides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Aromaticchlorides, "Aromatic-chlorides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_CHBrcompounds, "C,H,Br-compounds"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_CHIcompounds, "C,H,I-compounds"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_CHFcompounds, "C,H,F-compounds"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_CHmultihalogencompounds, "C,H,multihalogen-compounds"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_nAliphaticprimaryamines, "n-Aliphatic-primary-amines"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Otheraliphaticamines, "Other-aliphatic-amines"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Aromaticamines, "Aromatic-amines"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Otheraminesimines, "Other-amines/imines"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Nitriles, "Nitriles"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_CHNO2compounds, "C,H,NO2-compounds"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Isocyanatesdiisocyanates, "Isocyanates/diisocyanates"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Mercaptans, "Mercaptans"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Sulfidesthiophenes, "Sulfides/thiophenes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyfunctionalacids, "Polyfunctional-acids"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyfunctionalesters, "Polyfunctional-esters"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_OtherpolyfunctionalCHO, "Other-polyfunctional-C,H,O"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyfunctionalnitriles, "Polyfunctional-nitriles"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Nitroamines, "Nitroamines"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyfunctionalamidesamines, "Polyfunctional-amides/amines"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_PolyfunctionalCHON, "Polyfunctional-C,H,O,N"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_PolyfunctionalCHOS, "Polyfunctional-C,H,O,S"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_PolyfunctionalCHOhalide, "Polyfunctional-C,H,O,halide"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_PolyfunctionalCHNhalideO, "Polyfunctional-C,H,N,halide,(O)"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Otherpolyfunctionalorganics, "Other-polyfunctional-organics"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Elements, "Elements"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Silanessiloxanes, "Silanes/siloxanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Organicinorganiccompounds, "Organic/inorganic-compounds"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Inorganicacids, "Inorganic-acids"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Inorganicbases, "Inorganic-bases"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Organicsalts, "Organic-salts"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Sodiumsalts, "Sodium-salts"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Otherinorganicsalts, "Other-inorganic-salts"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Inorganichalides, "Inorganic-halides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Otherinorganics, "Other-inorganics"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyacrylics, "Polyacrylics"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyamides, "Polyamides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polydienes, "Polydienes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyesters, "Polyesters"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyethers, "Polyethers"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyhalogenhydrocarbons, "Polyhalogen-hydrocarbons"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyimides, "Polyimides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyolefins, "Polyolefins"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polypeptides, "Polypeptides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polysaccharides, "Polysaccharides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polysulfides, "Polysulfides"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyureas, "Polyureas"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyurethanes, "Polyurethanes"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polyvinyls, "Polyvinyls"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Silicones, "Silicones"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Otherpolymers, "Other-polymers"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Polymersegments, "Polymer-segments"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_Initiators, "Initiators"},
            {BelneLia.LanroVex.Localization.TormedorResources.CompundClass_nAlkanes, "n-Alkanes"}
        };

        /// <summary>
        /// Holds a localized label from CompClasses. FetchComponent compares it with item.CompClass
        /// directly, ignoring case, while FetchComponentAPED first maps it through
        /// _compClassesDict. The All label turns off class filtering on both paths.
        /// </summary>
        private string _selectedCompClass;

        //////////// </CompClasses> //////////////// 

        //////////// <Units> //////////////// 
        private string _selectedUnit;
        /// <summary>
        /// Column header built from the BPHeader resource with the current unit letter. Only the
        /// constructor, ExecuteNewSearchCommand and ComponentSearchThread rebuild it; changing
        /// SelectedUnit does not.
        /// </summary>
        private string _bpHeader;
        //////////// </Units> //////////////// 

        private SafeObservableCollection<DbankComponentItem> _foundComponents = new SafeObservableCollection<DbankComponentItem>();
        /// <summary>
        /// Cancellation flag shared by the UI thread and the worker. The worker sets it true at the
        /// start of ComponentSearchThread and false at the end. The fetch loops poll it and return
        /// false as soon as it reads false, which ComponentSearchThread reports as an aborted
        /// search.
        /// </summary>
        private bool _searchActive;
        /// <summary>
        /// Set true and false together with SearchActive around ComponentSearchThread.
        /// </summary>
        private bool _threadActive;
        /// <summary>
        /// Current multi-selection from the results list. ExecuteAddCommand walks it in order, and
        /// CanExecuteAddCommand needs at least one entry.
        /// </summary>
        private IList _selectedFoundComponents;
        /// <summary>
        /// Radio state for the three match modes; Contains starts selected, matching SearchType =
        /// 1.
        /// </summary>
        private bool _beginWithChecked = false;
        private bool _containsChecked = true;
        private bool _equalsChecked = false;
        /// <summary>
        /// Raw text of the four range boxes, where null means no bound. The *Value properties parse
        /// these, and ExecuteFindCommand tests them against null to decide whether any criterion
        /// was entered.
        /// </summary>
        private string _bpFrom = null;
        private string _bpTo = null;
        private string _mwFrom = null;
        private string _mwTo = null;
        /// <summary>
        /// Selected databanks as "alias name" strings. FetchComponentAPED splits them at the first
        /// space, and MatchesByDBOrder rebuilds them the same way. Their order is the priority
        /// order: a compound found in several databanks is kept from the earliest entry. An empty
        /// list makes FetchComponentAPED search without a databank filter.
        /// </summary>
        public List<string> DBankList = new List<string>();
        /// <summary>
        /// Each command is created on first read of its property and kept for the model's life, so
        /// RaiseCanExecuteChanged always reaches the instance bound in the view.
        /// </summary>
        private DelegateCommand<object> _findCommand = null;
        private DelegateCommand<object> _newSearchCommand = null;
        private DelegateCommand<object> _addCommand = null;

        /// <summary>
        /// Database aliases whose databank list is passed through GetPureDatabanks before
        /// searching.
        /// </summary>
        public static List<string> APNames = new List<string>() { "AP065", "APV70", "APV71", "APV72", "APV73",
                "APV732", "APV80", "APV82", "APV84", "APV86", "APV88", "APV90", "APV100", "APV110", "APV120"
            };

        /// <summary>
        /// Databank names treated as one family in GetPureDatabanks. Characters 4 and 5 of each
        /// name are parsed as an integer release number, so "PURE26" gives 26, and every entry
        /// needs two digits there.
        /// </summary>
        public static List<string> APPUREDatabankNames = new List<string>() { "PURE11", "PURE12", "PURE13", "PURE20",
                "PURE22", "PURE24", "PURE25", "PURE26", "PURE27", "PURE28", "PURE32", "PURE35", "PURE36", "PURE37", "PURE38"
            };

        #region Constructor
        /// <summary>
        /// Stores the root, insertion row and initial search text, then fills CompClasses from the
        /// dictionary keys sorted with the default string comparer. It selects All and picks the
        /// temperature unit from the global unit setting. When a script is running, the search runs
        /// synchronously here on the calling thread and the found names become
        /// ScriptingSupport.Result. Any DialogArgs named CompName (ignoring case) then select
        /// results to insert at once.
        /// </summary>
        public CompoundsTabViewModel(string pRoot, int lRow, string szSearchText, CompoundsTab view)
        {
            _view = view;

            _root = pRoot;
            Sidrow = lRow;
            ComponentSearchText = szSearchText;

            foreach (var c in _compClassesDict.Keys.OrderBy((p) => p))
            {
                CompClasses.Add(c);
            }

            // IndexOf finds the All label, which is always present because it is a dictionary key;
            // that entry becomes the default class.
            SelectedCompClass = CompClasses[CompClasses.IndexOf(TormedorResources.CompundClass_All)];

            int lunit = 0;
            // The global unit code returned here picks the initial temperature unit by index into
            // Units (F, K, C, R). Codes 2, 4 and 5 choose F, C and R. Every other code chooses K,
            // including the 0 left in lunit when the call does not change it.
            SmgeHelper.SMgetglobalunitM(22, ref lunit);
            switch (lunit)
            {
                case 2:
                    SelectedUnit = Units[0]; //F
                    break;
                case 4:
                    SelectedUnit = Units[2]; //C
                    break;
                case 5:
                    SelectedUnit = Units[3]; //R
                    break;
                default:
                    SelectedUnit = Units[1]; //K
                    break;
            }

            BPHeader = String.Format(WpfFindComponentResources.BPHeader, _selectedUnit);

            // Scripting path: FetchSelectedDBanks and ComponentSearchThread run directly, without
            // a worker thread and without the input checks of ExecuteFindCommand.
            if (ScriptingSupport.Enabled && ScriptingSupport.ScriptRunning)
            {
                FetchSelectedDBanks();
                ComponentSearchThread();
                // Result is cleared first, so it stays null when there is no result collection;
                // otherwise it becomes the DbName of each found component in display order.
                ScriptingSupport.Result = null;
                var res = new List<string>();
                if (FoundComponents != null)
                {
                    foreach (var item in FoundComponents)
                        res.Add(item.DbName);
                    ScriptingSupport.Result = res;
                }
                if (ScriptingSupport.DialogArgs != null)
                {
                    // Collects every CompName argument value; a value that is not a string becomes
                    // null and can never match below.
                    var selectedComps = ScriptingSupport.DialogArgs.Where(item => String.Compare(item.Name, "CompName", StringComparison.OrdinalIgnoreCase) == 0).Select(item => item.Value as string).ToList();
                    if (FoundComponents != null && selectedComps != null)
                    {
                        var toAdd = new List<DbankComponentItem>();
                        // List.Find returns null when no name equals this DbName ignoring case,
                        // and IsNullOrEmpty treats that as no match. Example: the argument
                        // "ethanol" selects an item whose DbName is "ETHANOL".
                        foreach (var item in FoundComponents)
                            if (!String.IsNullOrEmpty(selectedComps.Find(p => String.Compare(p, item.DbName, StringComparison.OrdinalIgnoreCase) == 0)))
                                toAdd.Add(item);
                        // Chosen items are inserted with the default row -1. UpdateDisplayEvent is
                        // published once after all of them, and only when something was chosen and
                        // a container exists.
                        if (toAdd.Count > 0)
                        {
                            foreach (var db in toAdd)
                                InsertComponent(db);
                            if (FindComponentModule.Container != null)
                                FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<UpdateDisplayEvent>().Publish(new UpdateDisplayEventArgs { Sender = this });
                        }
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Search text. ComponentSearchThread passes its upper-cased form to the fetch methods.
        /// FetchComponent compares case-sensitively, so it matches only where the stored name or
        /// formula contains that same upper-case text.
        /// </summary>
        public string ComponentSearchText
        {
            get => _componentSearchText;

            set
            {
                _componentSearchText = value;
                OnPropertyChanged("ComponentSearchText");
            }
        }

        /// <summary>
        /// Status line text. ComponentSearchThread sets it from the worker thread, so
        /// PropertyChanged for it is raised on that thread.
        /// </summary>
        public string StatusText
        {
            get => _statusText;

            set
            {
                _statusText = value;
                OnPropertyChanged("StatusText");
            }
        }

        #region CompClasses

        /// <summary>
        /// Filled once in the constructor and never changed afterwards.
        /// </summary>
        public ObservableCollection<string> CompClasses => _compClasses;

        public string SelectedCompClass
        {
            get => _selectedCompClass;
            set
            {
                _selectedCompClass = value;
                OnPropertyChanged("SelectedCompClass");
            }
        }

        #endregion

        #region Units

        /// <summary>
        /// Each read builds a new collection. The constructor's unit switch depends on the index
        /// order F, K, C, R, and these letters are the cases ConvertBPUnits and ConvertBPUnitsToK
        /// compare against.
        /// </summary>
        public ObservableCollection<string> Units => new ObservableCollection<string> { "F", "K", "C", "R" };

        /// <summary>
        /// Display unit for boiling points. Changing it does not convert results already listed. It
        /// affects the range bounds and the result values converted during the next search.
        /// </summary>
        public string SelectedUnit
        {
            get => _selectedUnit;

            set
            {
                _selectedUnit = value;
                OnPropertyChanged("SelectedUnit");
            }
        }

        public string BPHeader
        {
            get => _bpHeader;

            set
            {
                _bpHeader = value;
                OnPropertyChanged("BPHeader");
            }
        }

        #endregion

        #region Bindings
        /// <summary>
        /// Raises no PropertyChanged; instead it re-queries Find and New Search, which are enabled
        /// only while this is false. The casts go through the command getters, so the commands are
        /// created here if they do not exist yet. When the worker thread sets it, CanExecuteChanged
        /// is raised on that thread.
        /// </summary>
        public bool SearchActive
        {
            get => _searchActive;

            set
            {
                _searchActive = value;
                (FindCommand as DelegateCommand<object>).RaiseCanExecuteChanged();
                (NewSearchCommand as DelegateCommand<object>).RaiseCanExecuteChanged();
            }
        }

        public bool ThreadActive { get => _threadActive; set => _threadActive = value; }

        /// <summary>
        /// The setter assigns only while the current collection is non-null. The field starts with
        /// an empty collection, and the search code clears and refills that one instance rather
        /// than replacing it.
        /// </summary>
        public SafeObservableCollection<DbankComponentItem> FoundComponents
        {
            get => _foundComponents;

            set
            {
                if (_foundComponents != null)
                {
                    _foundComponents = value;
                    OnPropertyChanged("FoundComponents");
                }
            }
        }

        /// <summary>
        /// Setting the selection also re-evaluates AddCommand, which needs at least one selected
        /// item.
        /// </summary>
        public IList SelectedFoundComponents
        {
            get => _selectedFoundComponents;

            set
            {
                _selectedFoundComponents = value;
                OnPropertyChanged("SelectedFoundComponents");

                (AddCommand as DelegateCommand<object>).RaiseCanExecuteChanged();
            }
        }


        /// <summary>
        /// Writing false leaves SearchType unchanged, so the mode is whichever of the three options
        /// was last set to true.
        /// </summary>
        public bool BeginWithChecked
        {
            get => _beginWithChecked;

            set
            {
                _beginWithChecked = value;
                if (_beginWithChecked) SearchType = 0;
                OnPropertyChanged("BeginWithChecked");
            }
        }

        public bool ContainsChecked
        {
            get => _containsChecked;

            set
            {
                _containsChecked = value;
                if (_containsChecked) SearchType = 1;
                OnPropertyChanged("ContainsChecked");
            }
        }

        /// <summary>
        /// Unlike the other two modes, PropertyChanged is raised here only when the value becomes
        /// true.
        /// </summary>
        public bool EqualsChecked
        {
            get => _equalsChecked;

            set
            {
                _equalsChecked = value;
                if (_equalsChecked)
                {
                    SearchType = 2;
                    OnPropertyChanged("EqualsChecked");
                }
            }
        }


        public string BPFrom
        {
            get => _bpFrom;
            set
            {
                _bpFrom = value;
                OnPropertyChanged("BPFrom");
            }
        }

        /// <summary>
        /// Parses BPFrom with double.TryParse under the current culture; empty or unparsable text
        /// gives null, the same as no bound. Example: "120" gives 120.0 and "abc" gives null. The
        /// value is in the selected display unit, not Kelvin.
        /// </summary>
        public double? BPFromValue
        {
            get
            {
                if (string.IsNullOrEmpty(_bpFrom))
                    return null;
                else
                {
                    double res;
                    if (double.TryParse(_bpFrom, out res))
                        return res;
                    return null;
                }
            }
        }

        public string BPTo
        {
            get => _bpTo;
            set
            {
                _bpTo = value;
                OnPropertyChanged("BPTo");
            }
        }


        /// <summary>
        /// Same parsing as BPFromValue, applied to BPTo.
        /// </summary>
        public double? BPToValue
        {
            get
            {
                if (string.IsNullOrEmpty(_bpTo))
                    return null;
                else
                {
                    double res;
                    if (double.TryParse(_bpTo, out res))
                        return res;
                    return null;
                }
            }
        }


        public string MWFrom
        {
            get => _mwFrom;
            set
            {
                _mwFrom = value;
                OnPropertyChanged("MWFrom");
            }
        }


        /// <summary>
        /// Same parsing as BPFromValue, applied to MWFrom; molecular weights are compared without
        /// any unit conversion.
        /// </summary>
        public double? MWFromValue
        {
            get
            {
                if (string.IsNullOrEmpty(_mwFrom))
                    return null;
                else
                {
                    double res;
                    if (double.TryParse(_mwFrom, out res))
                        return res;
                    return null;
                }
            }
        }

        public string MWTo
        {
            get => _mwTo;

            set
            {
                _mwTo = value;
                OnPropertyChanged("MWTo");
            }
        }

        /// <summary>
        /// Same parsing as BPFromValue, applied to MWTo.
        /// </summary>
        public double? MWToValue
        {
            get
            {
                if (string.IsNullOrEmpty(_mwTo))
                    return null;
                else
                {
                    double res;
                    if (double.TryParse(_mwTo, out res))
                        return res;
                    return null;
                }
            }
        }

        /// <summary>
        /// Built on first read from ExecuteFindCommand and CanExecuteFindCommand.
        /// </summary>
        public ICommand FindCommand
        {
            get
            {
                if (_findCommand == null)
                    _findCommand = new DelegateCommand<object>(ExecuteFindCommand, CanExecuteFindCommand);
                return _findCommand;
            }
        }

        #endregion

        /// <summary>
        /// Returns false as soon as any character code is above 255, so Latin-1 letters such as 'é'
        /// (233) pass while 'Ω' (937) fails. Null and empty strings return true.
        /// </summary>
        private bool IsAsciiCharacters(string s)
        {
            if (!string.IsNullOrEmpty(s))
            {
                foreach (char c in s.ToCharArray())
                {
                    if (c > 255)
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Rejects a search with no text and no range. It then rejects text outside Latin-1 unless
        /// a range is given, and otherwise starts the worker. Only null counts as an absent range
        /// here, so a range box holding an empty string passes the first check. The text box gets
        /// focus again in every case.
        /// </summary>
        private void ExecuteFindCommand(object arg)
        {
            if (string.IsNullOrEmpty(ComponentSearchText) && MWFrom == null && MWTo == null && BPFrom == null && BPTo == null)
            {
                MMMessageBox.Show(WpfFindComponentResources.CompoundsTab_Msg, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm");
            }
            else
            {
                if (!IsAsciiCharacters(ComponentSearchText) && MWFrom == null && MWTo == null && BPFrom == null && BPTo == null)
                {
                    MMMessageBox.Show(WpfFindComponentResources.CompundNameInvalid, MMVersionHelper.MVGetI18nProductNameM(), MMMessageBoxButton.OK, MMMessageBoxImage.Error, false, 1, "tormedor.chm");
                }
                else
                {
                    // Count and status are reset before the worker starts, so they reflect only
                    // this search.
                    FindTotal = 0;
                    StatusText = "";
                    // DBankList is refilled under this lock before the worker is created, so the
                    // thread starts with the list for this search.
                    lock (DBankList)
                    {
                        FetchSelectedDBanks();
                        // The worker copies the UI thread's cultures. Resource strings formatted
                        // on it and the double parsing in the *Value properties then follow the
                        // same language and number format as the UI.
                        Thread thr = new Thread(ComponentSearchThread)
                        {
                            CurrentCulture = Thread.CurrentThread.CurrentCulture,
                            CurrentUICulture = Thread.CurrentThread.CurrentUICulture
                        };
                        thr.Start();
                    }
                }
            }

            if (_view != null)
            {
                _view.txtContainValue.Focus();
            }
        }

        /// <summary>
        /// Find is available only while no search is running.
        /// </summary>
        private bool CanExecuteFindCommand(object arg)
        {
            return !SearchActive;
        }

        public ICommand NewSearchCommand
        {
            get
            {
                if (_newSearchCommand == null)
                    _newSearchCommand = new DelegateCommand<object>(ExecuteNewSearchCommand, CanExecuteNewSearchCommand);
                return _newSearchCommand;
            }
        }

        /// <summary>
        /// Clears SearchActive first, which makes a running fetch loop return false at its next
        /// poll. It then empties the results and resets the text, class and ranges. The match mode
        /// and unit are kept, and the header is rebuilt with the current unit.
        /// </summary>
        private void ExecuteNewSearchCommand(object arg)
        {
            //If search is still active - stop it!
            SearchActive = false;
            FoundComponents.Clear();
            StatusText = "";
            ComponentSearchText = "";
            SelectedCompClass = CompClasses[CompClasses.IndexOf(TormedorResources.CompundClass_All)];
            MWFrom = null;
            MWTo = null;
            BPFrom = null;
            BPTo = null;
            BPHeader = String.Format(WpfFindComponentResources.BPHeader, _selectedUnit);

            if (_view != null)
            {
                _view.txtContainValue.Focus();
            }
        }

        /// <summary>
        /// Mirrors CanExecuteFindCommand: disabled while a search runs.
        /// </summary>
        private bool CanExecuteNewSearchCommand(object arg)
        {
            return !SearchActive;
        }

        #region AddCommand

        public ICommand AddCommand
        {
            get
            {
                if (_addCommand == null)
                    _addCommand = new DelegateCommand<object>(ExecuteAddCommand, CanExecuteAddCommand);
                return _addCommand;
            }
        }

        /// <summary>
        /// Inserts each selected result in selection order, the first at Sidrow and the rest at -1.
        /// Example: three items selected with Sidrow 4 are inserted with rows 4, -1, -1. An entry
        /// that is not a DbankComponentItem becomes null, and InsertComponent skips it.
        /// UpdateDisplayEvent is published once at the end when a container exists.
        /// </summary>
        private void ExecuteAddCommand(object arg)
        {
            if (SelectedFoundComponents == null)
                return;

            for (int si = 0; si < SelectedFoundComponents.Count; si++)
            {
                int selectedRow = -1;
                if (si == 0)
                {
                    selectedRow = Sidrow;
                }
                object objItem = SelectedFoundComponents[si];
                DbankComponentItem item = objItem as DbankComponentItem;

                InsertComponent(item, selectedRow);
            }

            if (FindComponentModule.Container != null)
                FindComponentModule.Container.Resolve<IEventAggregator>().GetEvent<UpdateDisplayEvent>().Publish(new UpdateDisplayEventArgs { Sender = this });
        }

        /// <summary>
        /// Enabled only with a non-empty selection; the SelectedFoundComponents setter re-queries
        /// it.
        /// </summary>
        private bool CanExecuteAddCommand(object arg)
        {
            return SelectedFoundComponents != null && SelectedFoundComponents.Count > 0;
        }

        #endregion

        #region SearchThread

        /// <summary>
        /// Rebuilds DBankList from SmgeHelper. The call with true must return nonzero, or the list
        /// stays empty. After it, each call with false adds one name until a call returns 0.
        /// </summary>
        private void FetchSelectedDBanks()
        {
            DBankList.Clear();
            string szName;
            if (SmgeHelper.SMgetdbanksM(out szName, true) == 0)
                return;
            else
            {
                while (SmgeHelper.SMgetdbanksM(out szName, false) != 0)
                {
                    DBankList.Add(szName);
                }
            }
        }

        /// <summary>
        /// Non-APED search over one databank. The call with flag 1 selects dbkName; a 0 result
        /// there counts as done rather than aborted, so the caller moves on to the next databank.
        /// Each call with an empty name and flag 0 yields the next item until it returns 0. Returns
        /// false only when SearchActive turns false during the scan.
        /// </summary>
        private bool FetchComponent(string root, string dbkName, int nSearchProp, string propertyValue)
        {
            DbankComponentItem item = null;
            if (SmgeHelper.SMfetchdbkM(dbkName, out item, 1) == 0)
            {
                return true;
            }

            // Default bounds of minus and plus 1e35. Because the BP filter below needs both
            // bounds, both defaults are always replaced by converted user bounds whenever that
            // filter applies.
            double? dBPFromValue = -1.0 * System.Math.Pow(10, 35);
            double? dbBPToValue = System.Math.Pow(10, 35);
            if (BPFromValue != null)
            {
                // User bounds are entered in the display unit and converted to Kelvin to compare
                // with item.BP. This method treats item.BP as Kelvin until it converts it for
                // display below. Example: unit C with BPFrom 50 and BPTo 100 gives 323.15 and
                // 373.15.
                dBPFromValue = ConvertBPUnitsToK((double)BPFromValue);
            }

            if (BPToValue != null)
            {
                dbBPToValue = ConvertBPUnitsToK((double)BPToValue);
            }

            while (SmgeHelper.SMfetchdbkM("", out item, 0) != 0)
            {
                if (!SearchActive)
                    return false;
                // An empty search value matches every item. Otherwise mode 0, 2 or 1 tests DbName
                // or Formula with StartsWith, Equals or Contains, all case-sensitive against the
                // upper-cased search text.
                if (string.IsNullOrEmpty(propertyValue) ||   //search all components
                    (nSearchProp == 0 && (item.DbName.StartsWith(propertyValue) || item.Formula.StartsWith(propertyValue))) ||  //0: Begins With
                    (nSearchProp == 2 && (item.DbName.Equals(propertyValue) || item.Formula.Equals(propertyValue))) || //2: Equals
                    (nSearchProp == 1 && (item.DbName.Contains(propertyValue) || item.Formula.Contains(propertyValue)))   //1: Contains
                   )
                {
                    string pszsynonym;
                    int plen = 0;
                    // Synonym lookup keyed by formula and search text; when it returns nonzero,
                    // the found synonym is stored on the item.
                    if (SmgeHelper.SMfindsynonymM(item.Formula, propertyValue, 0, out pszsynonym, ref plen) != 0)
                    {
                        item.Synonym = pszsynonym;
                    }

                    // The MW range applies only when both bounds parse, and items with MW 0 are
                    // always kept. Example: a range of 40 to 60 skips MW 78 but keeps MW 46.
                    if (MWFromValue != null && MWToValue != null)
                    {
                        if (item.MW != 0.0 && (item.MW < MWFromValue || item.MW > MWToValue))
                            continue;
                    }

                    // The BP range also needs both bounds and keeps items whose BP is null or 0.
                    // Example with unit C and 50 to 100: BP 350 K is kept and 400 K is skipped.
                    if (BPFromValue != null && BPToValue != null)
                    {
                        if (item.BP != null && item.BP != 0.0 && ((item.BP < dBPFromValue) || (item.BP > dbBPToValue)))
                            continue;
                    }

                    // Class filter: All passes everything; otherwise the item's class must equal
                    // the selected label, ignoring case.
                    if (SelectedCompClass.Equals(TormedorResources.CompundClass_All, StringComparison.InvariantCultureIgnoreCase) || SelectedCompClass.Equals(item.CompClass, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // FoundComponents.Contains catches duplicates, so an item already listed
                        // is neither counted nor added again. FindTotal grows for each new match,
                        // but items are stored only while below DisplayMax.
                        if (!FoundComponents.Contains(item))
                        {
                            FindTotal++;
                            if (FoundComponents.Count < DisplayMax)
                            {
                                if (item.BP != null)
                                {
                                    // BP is converted from Kelvin to the display unit only for
                                    // items that are shown, and the databank name is recorded
                                    // before the add.
                                    item.BP = ConvertBPUnits((double)item.BP);
                                }
                                item.Databank = dbkName;

                                // Dispatcher.Invoke blocks until the UI thread has added the item,
                                // so the Count read in the next DisplayMax test includes it.
                                _view.Dispatcher.Invoke(new Action<DbankComponentItem>((db) => { FoundComponents.Add(db); }), item);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// APED search. Opens the database collection from the configuration file, takes the first
        /// non-null database, and turns the range, unit and class criteria into APED filter
        /// arguments. It runs compoundManager.Find once with no databank limit when DBankList is
        /// empty, otherwise once per database that holds selected databanks. All matches go through
        /// ProcessMatches with one shared uniqueCompNames list, so a compound name is counted once
        /// across databases. Returns false on mode -1, when no database is available, or on
        /// cancellation.
        /// </summary>
        private bool FetchComponentAPED(string root, int nSearchProp, string propertyValue, ref string dbVersion)
        {
            dbVersion = "";
            int nSearchOption = nSearchProp;
            if (nSearchOption == -1)
            {
                return false;
            }
            if (!SearchActive)
                return false;

            IDatabaseCollection dbs = new DatabaseCollection();
            string strViewer = "ATVIEWER";

            dbs.InitializeFromConfigurationFile(null, strViewer);
            if (dbs.Count == 0)
            {
                // ComponentSearchThread appends this text to the status line when the search ends
                // unsuccessfully.
                dbVersion = "CalvoVan Enterprise Databases inaccessible.";
                return false;
            }

            IDatabase database = null;
            // Only the first non-null database supplies the managers for the unrestricted search;
            // the per-database loop below fetches its own compound manager.
            foreach (IDatabase db in dbs)
                if (db != null)
                {
                    database = db;
                    break;
                }

            if (database == null)
                return false;

            ICompoundManager compoundManager = null;
            ISupportsCompounds supportsCompounds = database as ISupportsCompounds;
            // Get the compound manager
            if (supportsCompounds != null)
                compoundManager = supportsCompounds.CompoundManager;

            IPropertyManager propertyManager = null;
            ISupportsProperties supportsProperties = database as ISupportsProperties;
            // Get the property manager
            if (supportsProperties != null)
                propertyManager = supportsProperties.PropertyManager;

            if (!SearchActive)
                return false;

            string firstParam = "MW";
            string secondParam = "TB";
            string searchStr = propertyValue;
            SortedList propValue = null;
            ArrayList propList = null;
            string[] newPropList = null;
            string szCompClass = null;

            // The filter containers exist only when at least one range bound is set. With none,
            // propValue and newPropList stay null and Find gets no property filter.
            if (MWFromValue != null || MWToValue != null || BPFromValue != null || BPToValue != null)
            {
                propValue = new SortedList();
                propList = new ArrayList();
            }

            if (MWFromValue != null || MWToValue != null)
            {
                propList.Add(firstParam);

                // Each missing MW bound is sent as 1e35, the value this file uses elsewhere to
                // mean no value. Molecular weights are not unit-converted.
                double fromValue = Math.Pow(10, 35);
                double toValue = Math.Pow(10, 35);

                if (MWFromValue != null)
                    fromValue = (double)MWFromValue;
                if (MWToValue != null)
                    toValue = (double)MWToValue;

                double[] mw = { fromValue, toValue };

                propValue.Add(firstParam, mw);
            }

            if (BPFromValue != null || BPToValue != null)
            {
                propList.Add(secondParam);

                // BP bounds are converted from the display unit to Kelvin, and a missing bound
                // stays 1e35. Example: unit F with BPTo 212 becomes 212 / 1.8 + 255.37222 =
                // 373.149997 after truncation.
                double? dbBPFromValue = Math.Pow(10, 35);
                double? dbBPToValue = Math.Pow(10, 35);

                if (BPFromValue != null)
                {
                    dbBPFromValue = ConvertBPUnitsToK((double)BPFromValue);
                }

                if (BPToValue != null)
                {
                    dbBPToValue = ConvertBPUnitsToK((double)BPToValue);
                }

                // A null conversion becomes 0 in the array; ConvertBPUnitsToK returns null only
                // for an input of exactly 1e35.
                double[] bp = { dbBPFromValue == null ? 0 : (double)dbBPFromValue, dbBPToValue == null ? 0 : (double)dbBPToValue };

                propValue.Add(secondParam, bp);
            }

            // Maps the localized label to the invariant class name Find expects. For All or no
            // selection, szCompClass stays null, which means no class filter.
            if (!string.IsNullOrEmpty(SelectedCompClass) && !SelectedCompClass.Equals(TormedorResources.CompundClass_All, StringComparison.InvariantCultureIgnoreCase))
            {
                szCompClass = _compClassesDict[SelectedCompClass];
            }

            // Find takes the property names as a string array, copied in the order they were
            // added, so MW comes before TB.
            if (propList != null)
            {
                newPropList = new string[propList.Count];
                for (int i = 0; i < propList.Count; i++)
                    newPropList[i] = (string)propList[i];
            }

            if (!SearchActive)
                return false;

            ArrayList uniqueCompNames = new ArrayList();

            // No databanks selected: one Find over the first database with a null databank list.
            if (DBankList.Count == 0)
            {
                ICollection pmatches = null;
                compoundManager.Find(null, nSearchOption, searchStr, szCompClass, propValue, newPropList, ref pmatches);

                if (!SearchActive)
                    return false;
                if (pmatches != null && pmatches.Count > 0)
                {
                    ProcessMatches(pmatches, nSearchOption, searchStr, firstParam, secondParam, szCompClass, uniqueCompNames);
                }
            }

            else
            {
                ArrayList listDatabases = new ArrayList();
                Hashtable dbTable = new Hashtable();

                // Groups the selected databanks by database. Each entry is split at its first
                // space, so "APV110 PURE36" gives alias "APV110" and name "PURE36", and every
                // entry must contain a space. listDatabases keeps databases in first-seen order,
                // and dbTable maps each one to its databank list.
                foreach (string dbank in DBankList)
                {
                    int spacePosition = dbank.IndexOf(' ');

                    string dbType = dbank.Substring(0, spacePosition);
                    string dbName = dbank.Substring(spacePosition + 1, dbank.Length - spacePosition - 1);

                    IDatabank curDatabank = null;
                    // For every database whose alias equals dbType, the databank with the matching
                    // name is appended to that database's list; if no name matches, null is
                    // appended.
                    foreach (IDatabase db in dbs)
                    {
                        if (db.Alias.CompareTo(dbType) == 0)
                        {
                            IDatabankCollection databanks = null;
                            db.EnumerateDatabanks(ref databanks);
                            foreach (IDatabank curDb in databanks)
                            {
                                if (curDb.Name.CompareTo(dbName) == 0)
                                {
                                    curDatabank = curDb;
                                    break;
                                }
                            }

                            if (!listDatabases.Contains(db))
                            {
                                listDatabases.Add(db);
                                ArrayList ldatabanks = new ArrayList();
                                ldatabanks.Add(curDatabank);
                                dbTable.Add(db, ldatabanks);
                            }
                            else
                            {
                                ArrayList ldatabanks = (ArrayList)dbTable[db];
                                ldatabanks.Add(curDatabank);
                            }
                        }
                    }
                }

                // Searches one database at a time in first-seen order, stopping before the next
                // database once DisplayMax results are shown.
                for (int cnt = 0; cnt < listDatabases.Count; cnt++)
                {
                    if (FoundComponents.Count >= DisplayMax)
                        break;

                    IDatabase curDatabase = (IDatabase)listDatabases[cnt];

                    ArrayList ldatabanks = (ArrayList)dbTable[curDatabase];
                    // For aliases in APNames, the PURE family in the databank list is cut down to
                    // its newest release before the query.
                    if (APNames.Contains(curDatabase.Alias))
                    {
                        GetPureDatabanks(ref ldatabanks);
                    }

                    // If this database does not support compounds, the compound manager from the
                    // previous iteration, or from the first database, stays in use.
                    supportsCompounds = curDatabase as ISupportsCompounds;
                    // Get the compound manager
                    if (supportsCompounds != null)
                        compoundManager = supportsCompounds.CompoundManager;

                    ICollection pmatches = null;
                    compoundManager.Find(ldatabanks, nSearchOption, searchStr, szCompClass, propValue, newPropList, ref pmatches);

                    // A cancellation during Find empties the results before returning false.
                    if (!SearchActive)
                    {
                        FoundComponents.Clear();
                        return false;
                    }

                    if (pmatches != null && pmatches.Count > 0)
                    {
                        ProcessMatches(pmatches, nSearchOption, searchStr, firstParam, secondParam, szCompClass, uniqueCompNames);
                    }
                }
            }

            if (!SearchActive)
            {
                FoundComponents.Clear();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps only the newest PURE databank in the list. The release number is the two digits
        /// after "PURE"; the highest wins, and on a tie the first one seen wins. With two or more
        /// PURE entries, a new list holding every other databank plus the newest PURE replaces the
        /// caller's list through the ref parameter; with zero or one, the list is untouched.
        /// Example: PURE26, X, PURE38 becomes X, PURE38. The original list object is cleared first,
        /// so other references to it, such as the one in dbTable, see an empty list.
        /// </summary>
        private void GetPureDatabanks(ref ArrayList listDatabanks)
        {
            ArrayList copy = listDatabanks;
            int highestDBRelease = 0;
            int pureDBNums = 0;
            //remove APPUREnn which does not have the highest release year
            //remove multiple versions of APPURE20, one from each release
            string recentPURE = "";
            foreach (IDatabank db in copy)
            {
                if (APPUREDatabankNames.Contains(db.Name))
                {
                    pureDBNums++;
                    int subFirst4Letters = Convert.ToInt32(db.Name.Substring(4, 2));
                    if (subFirst4Letters > highestDBRelease)
                    {
                        highestDBRelease = subFirst4Letters;
                        recentPURE = db.Name;
                    }
                }
            }
            if (pureDBNums > 1)
            {
                ArrayList retvalue = new ArrayList();
                foreach (IDatabank db in listDatabanks)
                {
                    if (APPUREDatabankNames.Contains(db.Name))
                    {
                        if (db.Name.CompareTo(recentPURE) == 0)
                        {
                            retvalue.Add(db);
                        }
                    }
                    else
                    {
                        retvalue.Add(db);
                    }
                }
                listDatabanks.Clear();
                listDatabanks = retvalue;
            }
        }

        /// <summary>
        /// Picks one match per compound name by databank priority. Each match's databank is rebuilt
        /// as "alias name" and looked up in DBankList by 1-based position, and the earliest
        /// position wins. Matches from databanks not in DBankList are dropped. The output is
        /// ordered by compound name, because SortedList sorts its keys, and is null when nothing is
        /// kept. Example: with DBankList "A X", "B Y", a compound found first in B Y (order 2) and
        /// then in A X (order 1) ends with the A X match.
        /// </summary>
        private void MatchesByDBOrder(ICollection inMatches, out ICollection outMatches)
        {
            outMatches = null;
            ArrayList retValue = new ArrayList();

            SortedList matchIndex = new SortedList();
            SortedList order = new SortedList();

            IEnumerator it = inMatches.GetEnumerator();
            while (it.MoveNext())
            {
                FoundCompounds fndCompounds = (FoundCompounds)it.Current;
                _ = fndCompounds.IdentifierValues;
                ICollection propValues = fndCompounds.PropertyValues;

                string compName = fndCompounds.Compound.Compound1Name;
                IDatabank curDB = fndCompounds.Databank;

                string dbType = curDB.Database.Alias;

                string dbank = dbType + " " + curDB.Name;
                int count = 0;
                foreach (string db in DBankList)
                {
                    count++;
                    if (db.CompareTo(dbank) == 0)
                    {
                        if (!order.Contains(compName))
                        {
                            order.Add(compName, count);
                            if (!matchIndex.Contains(compName))
                                matchIndex.Add(compName, fndCompounds);
                            break;
                        }
                        else
                        {
                            int curOrder = (int)order[compName];
                            if (count < curOrder)
                            {
                                // When a higher-priority match has an empty property list, it
                                // takes the property values of the match it replaces, so MW, BP
                                // and class carry over.
                                if (propValues != null && propValues.Count == 0)
                                {
                                    FoundCompounds prvCopy = (FoundCompounds)matchIndex[compName];
                                    if (prvCopy.PropertyValues != null && prvCopy.PropertyValues.Count > 0)
                                    {
                                        fndCompounds.PropertyValues = prvCopy.PropertyValues;
                                    }
                                }
                                order[compName] = count;
                                matchIndex[compName] = fndCompounds;
                                break;
                            }
                        }
                    }
                }
            }

            if (matchIndex.Count > 0)
            {
                for (int cnt = 0; cnt < matchIndex.Count; cnt++)
                {
                    FoundCompounds comp = (FoundCompounds)matchIndex.GetByIndex(cnt);
                    retValue.Add(comp);
                }
                outMatches = retValue;
            }
        }

        /// <summary>
        /// Turns APED matches into DbankComponentItem rows. With a databank selection,
        /// MatchesByDBOrder reduces the matches first. A compound name already in uniqueCompNames
        /// is skipped. Otherwise FindTotal grows, and while FoundComponents is below DisplayMax an
        /// item is built from the identifier and property values, added on the UI thread, and its
        /// name recorded.
        /// </summary>
        private void ProcessMatches(ICollection matches, int radioOption, string searchStr, string firstName, string secondName, string compclassToSearch, ArrayList uniqueCompNames)
        {
            ICollection newMatches = matches;
            if (DBankList.Count > 0)
                MatchesByDBOrder(matches, out newMatches);
            if (newMatches == null)
                return;

            IEnumerator it = newMatches.GetEnumerator();
            while (it.MoveNext())
            {
                FoundCompounds fndCompounds = (FoundCompounds)it.Current;

                string compName = fndCompounds.Compound.Compound1Name;
                if (!uniqueCompNames.Contains(compName))
                {
                    FindTotal++;
                    if (FoundComponents.Count < DisplayMax)
                    {
                        string szCompName = "";
                        string szFormula = "";
                        string szCasno = "";
                        string szSynonym = "";
                        string szDatabank = "";
                        IDatabank curDB = fndCompounds.Databank;
                        if (curDB != null)
                            szDatabank = curDB.Database.Alias + "." + curDB.Name;

                        string szCompClassProp = "";
                        // 1e35 marks MW and BP as absent; only values below it are stored on the
                        // item.
                        double dbMW = Math.Pow(10, 35);
                        double dbBP = Math.Pow(10, 35);

                        ICollection identValues = fndCompounds.IdentifierValues;
                        if (identValues != null && identValues.Count > 0)
                        {
                            Array valList = Array.CreateInstance(typeof(IIdentifierValue), identValues.Count);
                            identValues.CopyTo(valList, 0);
                            for (int idCount = 0; idCount < valList.Length; idCount++)
                            {
                                IIdentifierValue idValue = (IIdentifierValue)valList.GetValue(idCount);
                                if (idValue != null)
                                {
                                    string[] idValueList = (string[])idValue.ValueList;
                                    string name = idValue.Identifier.Name;

                                    int nameListCount;
                                    switch (name)
                                    {
                                        // NAME, ALIAS and CASRN each take the first value of their
                                        // list as the name, formula and CAS number.
                                        case "NAME":
                                            szCompName = idValueList[0];
                                            break;
                                        case "ALIAS":
                                            szFormula = idValueList[0];
                                            break;
                                        case "CASRN":
                                            szCasno = idValueList[0];
                                            break;
                                        // SYNONYM starts with the first value. It then takes the
                                        // first non-empty synonym that matches the search text in
                                        // the current mode, compared in upper case.
                                        case "SYNONYM":
                                            szSynonym = idValueList[0];
                                            for (nameListCount = 0; nameListCount < idValueList.Length; nameListCount++)
                                            {
                                                if (idValueList[nameListCount] != "")
                                                {
                                                    if (radioOption == 0) //Begins With
                                                    {
                                                        if (idValueList[nameListCount].ToUpper().StartsWith((searchStr.ToUpper())))
                                                        {
                                                            szSynonym = idValueList[nameListCount];
                                                            break;
                                                        }
                                                    }
                                                    else if (radioOption == 1) //Contains
                                                    {
                                                        if (idValueList[nameListCount].ToUpper().IndexOf((searchStr.ToUpper())) != -1)
                                                        {
                                                            szSynonym = idValueList[nameListCount];
                                                            break;
                                                        }
                                                    }
                                                    else if (radioOption == 2)
                                                    {
                                                        if (idValueList[nameListCount].ToUpper().Equals((searchStr.ToUpper())))
                                                        {
                                                            szSynonym = idValueList[nameListCount];
                                                            break;
                                                        }
                                                    }
                                                }
                                            }
                                            // Example: synonyms "", "AB", "ETHANOL" with search
                                            // "ZZ" match nothing, so szSynonym stays "", which has
                                            // 2 or fewer characters. The scan then picks
                                            // "ETHANOL", the first value longer than 2. If no
                                            // value is longer, the synonym stays empty.
                                            if (szSynonym.Length <= 2)
                                            {
                                                // finding another non-empty name from returned list so that it will not display any blank name in search results
                                                szSynonym = "";
                                                for (int cnt = 0; cnt < idValueList.Length; cnt++)
                                                {
                                                    if (idValueList[cnt].Length > 2)
                                                    {
                                                        szSynonym = idValueList[cnt];
                                                        break;
                                                    }
                                                }
                                            }
                                            break;
                                    }
                                }
                            }
                        }

                        ICollection pValues = fndCompounds.PropertyValues;
                        if (pValues != null && pValues.Count > 0)
                        {
                            Array valList = Array.CreateInstance(typeof(IPropertyValue), pValues.Count);
                            pValues.CopyTo(valList, 0);
                            for (int count = 0; count < valList.Length; count++)
                            {
                                IPropertyValue pValue = (IPropertyValue)valList.GetValue(count);

                                if (pValue != null)
                                {
                                    if (pValue != null && pValue.Value != null)
                                    {
                                        IProperty prop = pValue.Property;

                                        if (prop.Name == "COMPCLASS")
                                        {
                                            if (((string[])pValue.Value).Length != 0)
                                                szCompClassProp = ((string[])pValue.Value)[0].ToUpper();
                                        }
                                        else
                                        {
                                            if (firstName != "" && prop.Name == firstName)
                                            {
                                                dbMW = Convert.ToDouble(pValue.Value);
                                            }
                                            if (secondName != "" && prop.Name == secondName)
                                            {
                                                dbBP = Convert.ToDouble(pValue.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        DbankComponentItem item = new DbankComponentItem();
                        if (!string.IsNullOrEmpty(szCompName))
                            item.DbName = szCompName;
                        if (!string.IsNullOrEmpty(szFormula))
                            item.Formula = szFormula;
                        if (!string.IsNullOrEmpty(szDatabank))
                            item.Databank = szDatabank;
                        if (!string.IsNullOrEmpty(szCasno))
                            item.Casno = szCasno;
                        if (dbMW < Math.Pow(10, 35))
                            item.MW = dbMW;
                        // BP leaves here in the display unit.
                        if (dbBP < Math.Pow(10, 35))
                            item.BP = ConvertBPUnits(dbBP);
                        if (!string.IsNullOrEmpty(szSynonym))
                            item.Synonym = szSynonym;
                        if (!string.IsNullOrEmpty(szCompClassProp))
                            item.CompClass = szCompClassProp;

                        // The item is added only if it is not already listed, but the compound
                        // name is recorded either way, so later matches with that name are
                        // skipped.
                        if (!FoundComponents.Contains(item))
                        {
                            _view.Dispatcher.Invoke(new Action<DbankComponentItem>((db2) => { FoundComponents.Add(db2); }), item);
                        }

                        uniqueCompNames.Add(compName);
                    }
                }
            }
        }

        /// <summary>
        /// Converts a Kelvin value to SelectedUnit, truncated to 6 decimals. 1e35 gives null, and K
        /// returns the input unchanged. Examples: 300 K is 540 R, and (300 - 255.37222) * 1.8 =
        /// 80.330004 F. A unit letter other than F, K, C or R gives 0.
        /// </summary>
        private double? ConvertBPUnits(double dbBP)
        {
            if (dbBP == Math.Pow(10, 35))
            {
                return null;
            }

            if (SelectedUnit.CompareTo("K") == 0) //SI units
            {
                return dbBP;
            }

            double result = 0.0;
            switch (SelectedUnit)
            {
                case "F": //Convert + calculate the conversion rate
                    result = (dbBP - 255.37222) * 1.8;
                    break;
                case "C": //Convert
                    result = dbBP - 273.15;
                    break;
                case "R": //Convert + calculate the conversion rate
                    result = dbBP * 1.8;
                    break;
            }

            result = Truncate(result, 6);
            return result;
        }

        /// <summary>
        /// Reverse of ConvertBPUnits: turns a value in SelectedUnit into Kelvin, truncated to 6
        /// decimals. Examples: 50 C gives 323.15, and 540 R gives 300.
        /// </summary>
        private double? ConvertBPUnitsToK(double dbBP)
        {
            if (dbBP == Math.Pow(10, 35))
            {
                return null;
            }

            if (SelectedUnit.CompareTo("K") == 0) //SI units
            {
                return dbBP;
            }

            double result = 0;
            switch (SelectedUnit)
            {
                case "F": //Convert + calculate the conversion rate
                    result = dbBP / 1.8 + 255.37222;
                    break;
                case "C": //Convert
                    result = dbBP + 273.15;
                    break;
                case "R": //Convert + calculate the conversion rate
                    result = dbBP / 1.8;
                    break;
            }

            result = Truncate(result, 6);
            return result;
        }

        /// <summary>
        /// Drops digits past the given number of decimals, cutting toward zero: 1.23456789 gives
        /// 1.234567 and -1.23456789 gives -1.234567. Decimal arithmetic keeps the cut exact.
        /// </summary>
        private decimal Truncate(decimal value, int decimals)
        {
            decimal factor = (decimal)Math.Pow(10, decimals);
            return (Math.Truncate(factor * value) / factor);
        }

        /// <summary>
        /// Goes through decimal, so the input must fit decimal's range of about 7.9e28, and a value
        /// like 1e35 would throw OverflowException. Both converters return early for the 1e35
        /// sentinel, so it never reaches here from them.
        /// </summary>
        private double Truncate(double value, int decimals)
        {
            return (Double)(Truncate((decimal)value, decimals));
        }

        /// <summary>
        /// Asks SmgeHelper to insert the component by databank and name at the given row, which
        /// every caller passes as -1 except for the first added item. A nonzero result sets the
        /// view container's AddedSuccessfully flag. Returns false only for a null item; a failed
        /// insert still returns true.
        /// </summary>
        private bool InsertComponent(DbankComponentItem dbank, int selectedRow = -1)
        {
            if (dbank == null)
            {
                return false;
            }

            if (SmgeHelper.SMinsertcompM(dbank.Databank, dbank.DbName, selectedRow) != 0)
            {
                _view.Container.AddedSuccessfully = true;
            }

            return true;
        }

        /// <summary>
        /// Seconds since local midnight; 10:02:03 gives 36123. Used to time a search in whole
        /// seconds.
        /// </summary>
        private int GetCurrentTime()
        {
            DateTime startTime = DateTime.Now;
            return startTime.Hour * 3600 + startTime.Minute * 60 + startTime.Second;
        }

        /// <summary>
        /// Runs one search from start to end. It sets the flags, refreshes the header and clears
        /// the results. It then takes the APED path when GetapedM reports APED installed, otherwise
        /// runs FetchComponent for each databank in DBankList until DisplayMax or cancellation.
        /// Afterwards it writes the status line from the result count, FindTotal and elapsed time,
        /// and clears SearchActive so Find and New Search are enabled again. It runs on the worker
        /// thread from ExecuteFindCommand, or directly in the constructor under scripting.
        /// </summary>
        public void ComponentSearchThread()
        {
            int startTime = GetCurrentTime();
            SearchActive = true;
            ThreadActive = true;
            bool stillValid = true;
            BPHeader = String.Format(WpfFindComponentResources.BPHeader, _selectedUnit);
            FoundComponents.Clear();
            string dbVersion = "";

            if (APEDInstalled.GetapedM() != 0)
            {
                // The search text is upper-cased here for both paths.
                stillValid = FetchComponentAPED("Aped", SearchType, ComponentSearchText.ToUpper(), ref dbVersion);
            }
            else
            {
                foreach (string dbank in DBankList)
                {
                    if (FoundComponents.Count >= DisplayMax)
                        break;

                    StatusText = String.Format(WpfFindComponentResources.SearchingDatabank, dbank);
                    stillValid = FetchComponent("Happ", dbank, SearchType, ComponentSearchText.ToUpper());

                    if (!stillValid)
                        break; //search has been aborted	
                }
            }

            int timeSpent = GetCurrentTime() - startTime;

            string result = "";
            // An elapsed time of 0 or 1 uses the singular suffix and the singular resource
            // variants below; more than 1 uses the plural ones.
            if (timeSpent <= 1)
                result = " (" + timeSpent.ToString() + " second)";
            else
                result = " (" + timeSpent.ToString() + " seconds)";

            if (FoundComponents.Count == 0)
            {
                StatusText = WpfFindComponentResources.NoMatch + result;
            }
            else
            {
                if (timeSpent <= 1)
                {
                    // Fewer items shown than counted selects the too-many-matches message, for
                    // example 500 shown of 730 counted.
                    if (FoundComponents.Count < FindTotal)
                        StatusText = String.Format(WpfFindComponentResources.TooManyMatches, FoundComponents.Count, timeSpent, FoundComponents.Count);
                    else
                        StatusText = String.Format(WpfFindComponentResources.MatchesFound, FoundComponents.Count, timeSpent);
                }
                else
                {
                    if (FoundComponents.Count < FindTotal)
                        StatusText = String.Format(WpfFindComponentResources.TooManyMatches1, FoundComponents.Count, timeSpent, FoundComponents.Count);
                    else
                        StatusText = String.Format(WpfFindComponentResources.MatchesFound1, FoundComponents.Count, timeSpent);
                }
            }

            // On cancellation or failure the aborted notice is appended. On the APED path
            // dbVersion is included; it holds the database message when no database was available
            // and is empty otherwise.
            if (!stillValid)
            {
                if (APEDInstalled.GetapedM() != 0)
                    StatusText = StatusText + ". " + dbVersion + "       " + WpfFindComponentResources.SearchAborted;
                else
                    StatusText = StatusText + "       " + WpfFindComponentResources.SearchAborted;
            }

            // SearchActive is cleared last, which enables Find and New Search again once the
            // status text is final.
            SearchActive = false;
            ThreadActive = false;
        }

        #endregion
    }
}
