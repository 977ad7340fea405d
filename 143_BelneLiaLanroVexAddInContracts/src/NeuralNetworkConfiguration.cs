/*
 * Settings for training a network: epochs, learning rate, start option, parallelism, hidden layers
 * and output layer come through the long constructor, while twenty-three further values such as
 * batch size, optimiser method and fit type are set only as properties.
 */
using System.Collections.Generic;

namespace BelneLia.LanroVex.AddInContracts
{
    /// <summary>
    /// Cold is first, so a configuration built without setting StartOption starts Cold.
    /// </summary>
    public enum StartOption
    {
        Cold,
        Warm
    }

    public enum NNMethod
    {
        Momentum,
        SGD,
        Adam
    }

    public enum NNFitType
    {
        MeanSquareError,
        MeanAbsoluteError,
        HuberLoss,
        PseudoHuber
    }

    public class NeuralNetworkConfiguration
    {
        public NeuralNetworkConfiguration()
        { }

        /// <summary>
        /// Sets six properties; the rest keep defaults, e.g. BatchSize 0, Method Momentum, FitType
        /// MeanSquareError, FnnFileForLastRun null.
        /// </summary>
        public NeuralNetworkConfiguration(int numOfEpochs, double learningRate, StartOption startOption, bool parallelComputing, IEnumerable<NNHiddenLayer> hiddenLayers, NNOutputLayer outputLayer)
        {
            NumberOfEpochs = numOfEpochs;
            LearningRate = learningRate;
            StartOption = startOption;
            ParallelComputing = parallelComputing;
            HiddenLayers = hiddenLayers;
            OutputLayer = outputLayer;
        }

        public int NumberOfEpochs { get; set; }
        public double LearningRate { get; set; }
        public StartOption StartOption { get; set; }
        public bool ParallelComputing { get; set; }
        public IEnumerable<NNHiddenLayer> HiddenLayers { get; set; }
        public NNOutputLayer OutputLayer { get; set; }

        /// <summary>
        /// No constructor sets any property from here on.
        /// </summary>
        public bool AdaptiveLearningRate { get; set; }
        public int BatchSize { get; set; }
        public double TrainingSetFraction { get; set; }
        public double DecayRate { get; set; }
        public NNMethod Method { get; set; }
        public int Cycles { get; set; }
        public double Momentum { get; set; }
        public double LRMultiplier { get; set; }
        public NNFitType FitType { get; set; }
        public bool FitScale { get; set; }
        public double HuberDelta { get; set; }
        /// <summary>
        /// AdamBeta1, AdamBeta2 and AdamEps default to 0.0, like every double here, unless set
        /// explicitly.
        /// </summary>
        public double AdamBeta1 { get; set; }
        public double AdamBeta2 { get; set; }
        public double AdamEps { get; set; }       
        public bool DeleteTempFiles { get; set; }
        public double RRStop { get; set; }
        public int NumberOfStopsToTerminate { get; set; }
        public bool ShuffleTrainingSetOnEachPass { get; set; }
        public int VIPTrials { get; set; }
        public string FnnFileForLastRun { get; set; }
        public double ValidWeight { get; set; }
        public int NumTry { get; set; }
        public int TryCycle { get; set; }

    }
}
