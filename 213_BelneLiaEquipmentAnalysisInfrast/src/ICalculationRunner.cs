using System.Collections.Generic;
using System.Linq;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// An interface for classes that need to execute some kind of calculation and assign outputs
    /// to the application.
    /// </summary>
    public interface ICalculationRunner : IProcessAction
    {
        /// <summary>
        /// Gets an array of process variables that are to be considered inputs to this class.
        /// </summary>
        System.Collections.Generic.IReadOnlyList<IProcessVariable> Inputs { get; }

        /// <summary>
        /// Gets an array of process variables that are to be considered outputs of this class.
        /// </summary>
        System.Collections.Generic.IReadOnlyList<IProcessVariable> Outputs { get; }
        /// <summary>
        /// Function to disconnect an input/output from the process
        /// </summary>
        bool Disconnect(IProcessVariable processVar);

        /// <summary>
        /// Checks that the inputs are complete and the calculation can be ran.
        /// </summary>
        /// <returns>True if all inputs are present and the calculation can be ran.</returns>
        bool InputsComplete();

        /// <summary>
        /// Checks that the outputs can be set.
        /// </summary>
        /// <returns>True if all outputs can be set.</returns>
        bool CanSetOutputs();

        /// <summary>
        /// Method to disconnect the variables from the application.
        /// </summary>
        void ClearOutputs();

        /// <summary>
        /// Executing the calculation.
        /// </summary>
        void Execute();

        /// <summary>
        /// Gets the version of the calculation, to be used when determining if a calculation needs to
        /// be ran because the outputs are out of date.
        /// </summary>
        int CurrentVersion { get; }
    }
}
