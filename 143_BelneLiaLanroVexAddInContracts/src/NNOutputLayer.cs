/*
 * Output layer as a sequence of named neurons, each with an ActivationFunction, its parameter and
 * a Scale; NeuralNetworkConfiguration holds one such layer.
 */
using System.Collections.Generic;

namespace BelneLia.LanroVex.AddInContracts
{
    public class NNOutputLayer
    {
        public IEnumerable<NNOutputLayerNeuron> Neurons { get; private set; }

        /// <summary>
        /// Keeps the passed sequence as is; a lazy query passed here runs again each time Neurons
        /// is enumerated.
        /// </summary>
        public NNOutputLayer(IEnumerable<NNOutputLayerNeuron> neurons)
        {
            Neurons = neurons;
        }
    }

    public class NNOutputLayerNeuron
    {
        public NNOutputLayerNeuron(string name, ActivationFunction activationFunction, double activationParameter, double scale)
        {
            Name = name;
            ActivationFunction = activationFunction;
            ActivationParameter = activationParameter;
            Scale = scale;
        }

        public string Name { get; set; }
        public ActivationFunction ActivationFunction { get; set; }
        public double ActivationParameter { get; set; }
        public double Scale { get; set; }
    }
}
