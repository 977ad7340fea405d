/*
 * Describes one hidden layer: an ID, a neuron count and an ActivationFunction with one extra
 * double parameter; the same enum also serves output neurons.
 */
namespace BelneLia.LanroVex.AddInContracts
{
    public enum ActivationFunction
    {
        Selu,
        Relu,
        Sigmoid,
        Linear,
        LeakyRelu,        
    }

    public class NNHiddenLayer
    {
        /// <summary>
        /// Leaves ID and NumberOfNeurons at 0, ActivationFunction at Selu (the first member) and
        /// ActivationParameter at 0.0.
        /// </summary>
        public NNHiddenLayer()
        { }

        public NNHiddenLayer(int id, int numOfNeurons, ActivationFunction activationFunction, double activationParameter)
        {
            ID = id;
            NumberOfNeurons = numOfNeurons;
            ActivationFunction = activationFunction;
            ActivationParameter = activationParameter;
        }

        public int ID { get; set; }
        public int NumberOfNeurons { get; set; }
        public ActivationFunction ActivationFunction { get; set; }
        public double ActivationParameter { get; set; }
    }
}
