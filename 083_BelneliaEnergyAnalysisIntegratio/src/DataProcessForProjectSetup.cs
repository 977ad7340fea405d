/*
 * Feeds the project-setup matrices, for match constraints and economic matches, from the
 * energy-analysis extractor into DataResolver. WorkflowProcess dispatches on the operation in its
 * argument array. Undo and New extract stream names and matrices, write them as
 * ProcessStreamCollection objects, and publish a data-source change. The stored callbacks send
 * each cell edit back as a back-door variable, and a constraint edit also re-runs the savings
 * extraction. A subscription to tree-node selection tracks the current node key, which that re-run
 * uses to choose the project. EngineeringLanguage turns a registry setting into a culture once and
 * caches it for labelling the constraint options.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.UserInterface;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using Microsoft.Win32;

namespace Belnelia.EnergyAnalysis.Integration
{
    internal class DataProcessForProjectSetup : WorkflowDataProcess
    {
        internal DataProcessForProjectSetup(IUnityContainer container, EnergyAnalyzerDataExtractor extrator)
            : base(container, extrator)
        {
            // The subscription lasts for the life of the event aggregator; the key it keeps is
            // read only by SyncUpEconomicData.
            var eventAggregator = container.Resolve<IEventAggregator>();

            var eventArgs = eventAggregator.GetEvent<UITreeNodeSelectionEvent>();

            eventArgs.Subscribe(OnNewNodeKey);
        }

        private string _uiTreeNodekey = string.Empty;

        /// <summary>
        /// Re-selecting the same node with state [true, Redo, ...] of at least three elements
        /// clears the key, so the next sync falls back to "Project 1". Any other selection stores
        /// the new key.
        /// </summary>
        private void OnNewNodeKey(UITreeNodeSelectionArgs e)
        {
            var state = e.State as object[];

            if (_uiTreeNodekey == e.NodeKey && null != state && state.Length > 2 && state[0] is bool && (bool)state[0] && state[1] is OperationEnum && (OperationEnum)state[1] == OperationEnum.Redo)
            {
                _uiTreeNodekey = string.Empty;
            }
            else
            {
                _uiTreeNodekey = e.NodeKey;
            }
        }

        /// <summary>
        /// Needs an object array of at least two elements with the operation first. A missing or
        /// unknown operation ends up as Invalid and nothing happens.
        /// </summary>
        public override void WorkflowProcess(object state)
        {
            object[] args = state as object[];
            if (args == null || args.Length < 2)
            {
                return;
            }
            OperationEnum opt = args[0] is OperationEnum ? (OperationEnum)args[0] : OperationEnum.Invalid;

            // The project is the text before the first dot of args[2], used only when there are
            // exactly three arguments. For example, "Project 2.Scenario 1" gives "Project 2";
            // otherwise "Project 1" is used.
            string project = args.Length == 3 && !string.IsNullOrEmpty(args[2] as string) ? args[2].ToString().Split('.')[0] : "Project 1";

            switch (opt)
            {
                // Undo and New run the same steps: rebuild the constraint matrix, then the
                // economic matrix using the model names in args[1].
                case OperationEnum.Undo:
                    {
                        ProceedMatchConstraints(project);
                        ProceedEconomicMatches(args[1], project);
                    }
                    break;

                case OperationEnum.New:
                    {
                        ProceedMatchConstraints(project);
                        ProceedEconomicMatches(args[1], project);
                    }
                    break;

                case OperationEnum.Save:
                    Save(project);
                    break;

                case OperationEnum.Restore:
                    Restore(project);
                    break;

                // Redo is a no-op here.
                case OperationEnum.Redo:
                    break;
            }
        }

        #region UndoConstraints Match

        /// <summary>
        /// All three extractions must succeed; if any returns the wrong type or null, nothing is
        /// written or published.
        /// </summary>
        private void ProceedMatchConstraints(string projectKey)
        {
            IList<string> hotEndStreams = null;
            IList<string> coldEndStreams = null;

            double[,] matchedData = null;
            hotEndStreams = DataExtractor.ExtractData(BackDoorMessageTypeEnum.ConstraintsUtilityHotProcessStreams) as IList<string>;
            coldEndStreams = DataExtractor.ExtractData(BackDoorMessageTypeEnum.ConstraintsEndProcessStreams) as IList<string>;
            matchedData = DataExtractor.ExtractData(BackDoorMessageTypeEnum.ConstraintsMatchedData) as double[, ];
            if (hotEndStreams == null || coldEndStreams == null || matchedData == null)
            {
                return;
            }
            // Sets the culture for the whole UIResources class, not only this lookup, so that the
            // Allow and Forbidden labels come out in the engineering language.
            UIResources.Culture = EngineeringLanguage;
            var modelNmaes = new[]
            {
                UIResources.ProjectSetup_Constraints_MatchConstraintsOption_Allow,
                UIResources.ProjectSetup_Constraints_MatchConstraintsOption_Forbidden
            };
            // The collection is written first and the MatchConstraints change is published
            // afterwards, so subscribers that read the moniker find the new data.
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.ProjectSetupMatchShowMatrix, projectKey),
                        new ProcessStreamCollection
                        {
                            HotStreams = hotEndStreams.AsEnumerable(),
                            ColdStreams = coldEndStreams,
                            IsInitializeed = true,
                            ModelNmaes = modelNmaes,
                            MatchesIndexer = matchedData,
                            MatcheChange = SetMatchConstraintsStreamConfig
                        });
            Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs { SourceType = DataSourceTypeEnum.MatchConstraints });
        }

        /// <summary>
        /// The path is ":Boolean.", the constraint enum's integer value, a dot, then the dimension
        /// with leading dots removed. An edit at ".2.3" becomes ":Boolean.N.2.3", where N is that
        /// integer.
        /// </summary>
        private void SetMatchConstraintsStreamConfig(string demention, double value)
        {
            DataExtractor.SendBackDoorMessage(
                ":Boolean." + (int)BackDoorMessageTypeEnum.ConstraintsMatchedData + "." + demention.TrimStart('.'),
               value, BackDoorVariableMessageTypeEnum.Real);
            SyncUpEconomicData();
        }

        /// <summary>
        /// Any exception is swallowed, including a failed resolution or a service that isn't
        /// StartEnergyAnalysis (its null reference throws). A cell edit then still takes effect,
        /// but the savings aren't recomputed.
        /// </summary>
        private void SyncUpEconomicData()
        {
            try
            {
                var service = Container.Resolve<IEnergyAnalysis>() as StartEnergyAnalysis;
                var hysysParameter = Container.Resolve<HYSYSParameters>();
                // The project comes from the tracked tree-node key before its first dot, or
                // "Project 1" when the key is empty.
                var project = string.IsNullOrEmpty(_uiTreeNodekey) ? "Project 1" : _uiTreeNodekey.Split('.')[0];
                var utilityProcessNames = hysysParameter.UtilityNames as IList<string>;
                service.extractSavingInformation(hysysParameter.UtilityFactors, hysysParameter.UtilityDeltaMinTemprature, utilityProcessNames, true, project);
            }
            catch { }
        }

        #endregion

        #region Economic Match

        /// <summary>
        /// The model names are copied into a new collection. If the argument isn't a string
        /// sequence, nothing is extracted or written.
        /// </summary>
        private void ProceedEconomicMatches(object modelNames, string projectKey)
        {
            var mnames = modelNames as IEnumerable<string>;
            if (mnames == null)
            {
                return;
            }
            var processModelNames = new Collection<string>();
            foreach (var item in mnames)
            {
                processModelNames.Add(item);
            }

            IList<string> hotProcessNames = null;
            IList<string> coldProcessNames = null;
            double[,] economicMatchMatrix = null;
            hotProcessNames = DataExtractor.ExtractData(BackDoorMessageTypeEnum.MatchProcessStreams) as IList<string>;
            coldProcessNames = DataExtractor.ExtractData(BackDoorMessageTypeEnum.MatchColdProcessStreams) as IList<string>;
            economicMatchMatrix = DataExtractor.ExtractData(BackDoorMessageTypeEnum.MatchData) as double[, ];

            // As with constraints, all three extractions must succeed before the Match matrix is
            // written and its change published.
            if (hotProcessNames == null || coldProcessNames == null || economicMatchMatrix == null)
            {
                return;
            }
            DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.MatchShowMatrix, projectKey),
                        new ProcessStreamCollection
                        {
                            HotStreams = hotProcessNames.AsEnumerable(),
                            ColdStreams = coldProcessNames,
                            IsInitializeed = true,
                            ModelNmaes = processModelNames,
                            MatchesIndexer = economicMatchMatrix,
                            MatcheChange = SetEcomonicMatche
                        });
            Container.Resolve<IEventAggregator>().GetEvent<DataSourceChangedEvent>().Publish(new DataSourceChangedEventArgs { SourceType = DataSourceTypeEnum.Match });
        }

        /// <summary>
        /// Formats with the invariant culture into ":Enum.&lt;MatchData
        /// value&gt;.&lt;dimension&gt;". Unlike constraint edits, it doesn't trigger a savings
        /// sync.
        /// </summary>
        private void SetEcomonicMatche(string demetion, double value)
        {
            DataExtractor.SendBackDoorMessage(
                string.Format(CultureInfo.InvariantCulture, ":Enum.{0}.{1}", (int)BackDoorMessageTypeEnum.MatchData, demetion.TrimStart('.')),
               value, BackDoorVariableMessageTypeEnum.Real);
        }

        #endregion

        /// <summary>
        /// Does nothing for a null, empty or non-string state. Each matrix is written back under
        /// its own moniker only if it resolves to a non-null value.
        /// </summary>
        public override void Save(object state)
        {
            if (string.IsNullOrEmpty(state as string))
            {
                return;
            }
            string saveState = state.ToString();
            var constraintsDataSource = DataResolver.ResolveData<ProcessStreamCollection>(DataMoniker.BuildMoniker(DataMonikerType.ProjectSetupMatchShowMatrix, saveState));
            if (constraintsDataSource != null)
            {
                DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.ProjectSetupMatchShowMatrix, saveState), constraintsDataSource);
            }
            var economicDataSource = DataResolver.ResolveData<ProcessStreamCollection>(DataMoniker.BuildMoniker(DataMonikerType.MatchShowMatrix, saveState));
            if (economicDataSource != null)
            {
                DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.MatchShowMatrix, saveState), economicDataSource);
            }
        }

        /// <summary>
        /// Re-binds each restored collection's change callback to this instance before writing it
        /// back, so edits reach the extractor again.
        /// </summary>
        public override void Restore(object state)
        {
            if (string.IsNullOrEmpty(state as string))
            {
                return;
            }
            string restoreState = state.ToString();
            var constraintsDataSource = DataResolver.ResolveData<ProcessStreamCollection>(DataMoniker.BuildMoniker(DataMonikerType.ProjectSetupMatchShowMatrix, restoreState));
            if (constraintsDataSource != null)
            {
                constraintsDataSource.MatcheChange = SetMatchConstraintsStreamConfig;
                DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.ProjectSetupMatchShowMatrix, restoreState), constraintsDataSource);
            }
            var economicDataSource = DataResolver.ResolveData<ProcessStreamCollection>(DataMoniker.BuildMoniker(DataMonikerType.MatchShowMatrix, restoreState));
            if (economicDataSource != null)
            {
                economicDataSource.MatcheChange = SetEcomonicMatche;
                DataResolver.Write(DataMoniker.BuildMoniker(DataMonikerType.MatchShowMatrix, restoreState), economicDataSource);
            }
        }

        /// <summary>
        /// Filled on the first read of EngineeringLanguage and returned unchanged after that.
        /// </summary>
        private static CultureInfo _engineeringLanguage;

        public static CultureInfo EngineeringLanguage
        {
            get
            {
                if (null != _engineeringLanguage)
                {
                    return _engineeringLanguage;
                }
                var cultureString = "en-US";
                try
                {
                    // Reads the key's default (unnamed) value with "eng" as the fallback.
                    // Registry.GetValue returns null when the key itself is absent, which keeps
                    // "en-US".
                    var engineeringLanguge = Registry.GetValue("HKEY_CURRENT_USER\\Software\\BelneLia\\Engineering\\Language", "", "eng");
                    if (null != engineeringLanguge)
                    {
                        // Matching is case-insensitive because the value is lower-cased. An
                        // unrecognised code, or any exception while reading, leaves "en-US".
                        var data = engineeringLanguge.ToString().ToLower();
                        if (data == "eng")
                        { cultureString = "en-US"; }
                        else if (data == "fra")
                        { cultureString = "fr-FR"; }
                        else if (data == "ita")
                        { cultureString = "it-IT"; }
                        else if (data == "deu")
                        { cultureString = "de-DE"; }
                        else if (data == "spa")
                        { cultureString = "es-ES"; }
                        else if (data == "jpn")
                        { cultureString = "ja-JP"; }
                        else if (data == "chs")
                        { cultureString = "zh-CN"; }
                        else if (data == "kor")
                        { cultureString = "ko-KR"; }
                        else if (data == "rus")
                        { cultureString = "ru-RU"; }
                        else if (data == "ptb")
                        { cultureString = "pt-BR"; }
                        else if (data == "qps")
                        {
                            // pseudoLanguage for pseudo localization testing
                            cultureString = "qps-ploc";
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Caching the culture means later registry changes go unseen until the process
                // restarts.
                _engineeringLanguage = new CultureInfo(cultureString);

                return _engineeringLanguage;
            }
        }
    }
}
