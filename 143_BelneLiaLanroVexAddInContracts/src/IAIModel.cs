/*
 * Contract for a trainable model: it is given data, tagged and trained variables and a
 * NeuralNetworkConfiguration, trains, deploys and reports progress through four events.
 */
using System;
using System.Collections.Generic;

namespace BelneLia.LanroVex.AddInContracts
{
    /// <summary>
    /// NotStarted is first, so a default status value means NotStarted.
    /// </summary>
    public enum TrainingResultStatus
    {
        NotStarted,
        Running,
        Succeeded,
        Failed,


    }

    public interface IAIModel
    {
        ITrainModel Model { get; }

        string ModelName { get; set; }

        /// <summary>
        /// fnnFileName is optional and is null when the caller omits it.
        /// </summary>
        void Initialize(string csvConditionedData, Dictionary<string, TaggedVariable> taggedVariableDictionary, IEnumerable<TrainedVariable> trainedVariables, NeuralNetworkConfiguration nnConfig, string fnnFileName = null);

        void BeginTrain();

        void StopTrain();

        bool Deploy(Dictionary<string, TaggedVariable> taggedVariableDictionary, IEnumerable<TrainedVariable> trainedVariables, string snapshotFolder);

        string GetResultsTable();

        IEnumerable<string> CopyOutputFiles(string destFolder);

        void CheckLicense();

        string DeleteWorkingDirectory();

        /// <summary>
        /// TrainingCompleted passes a TrainingResultStatus, and TrainingMessageEvent a plain
        /// string, as the event argument rather than an EventArgs subclass.
        /// </summary>
        event EventHandler<TrainingResultStatus> TrainingCompleted;

        event EventHandler<NNIterationStepEventArgs> NNIterationStepEvent;

        event EventHandler<String> TrainingMessageEvent;

        event EventHandler<AILicenseCheckedEventArgs> AILicenseCheckedEvent;
    }
}
