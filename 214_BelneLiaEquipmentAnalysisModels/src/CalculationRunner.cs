/*
 * Base for calculations that read a list of input process variables and write a list of output
 * variables. When an input changes, the runner goes ahead only if every output may be overwritten
 * by it and every input holds a value. Outputs can be detached from the runner, or cleared with
 * the runner passed as the source.
 */
using System.Collections.Generic;
using System.Linq;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    public abstract class CalculationRunner : ICalculationRunner
    {
        protected readonly List<IProcessVariable> _inputs = new List<IProcessVariable>();

        protected readonly List<IProcessVariable> _outputs = new List<IProcessVariable>();

        protected CalculationRunner(BaseModel model)
        {
            Model = model;
        }

        public BaseModel Model { get; private set; }

        public virtual SpecifierType SpecifierType
        {
            get { return SpecifierType.InfluenceGroup; }
        }

        public IReadOnlyList<IProcessVariable> Inputs
        {
            get { return _inputs; }
        }

        public IReadOnlyList<IProcessVariable> Outputs => _outputs;

        public bool Disconnect(IProcessVariable processVar)
        {
            var wasInput = _inputs.Remove(processVar);
            // The output removal sits on the left of the || so that it always runs, even when the
            // variable was just removed as an input; the result is true if either list held it.
            wasInput = _outputs.Remove(processVar) || wasInput;
            return wasInput;
        }

        public void InputChanged(IProcessVariable processVar)
        {
            if (CanSetOutputs() && InputsComplete())
                PushCalculationRunner();
        }


        public bool CanSetOutputs()
        {
            // An output blocks the run if the user set it, or if another influence group owns it.
            // For example, an output with SpecifierType InfluenceGroup whose Source is a different
            // runner makes this false. With no outputs at all, All returns true.
            return _outputs.All(pVar => pVar.SpecifierType != SpecifierType.User
                                        && (pVar.SpecifierType != SpecifierType.InfluenceGroup
                                            || pVar.Source == this));
        }

        public void ClearOutputs()
        {
            foreach (var output in _outputs)
            {
                output.Clear(this);
            }
        }


        public virtual bool InputsComplete()
        {
            // With no inputs, All returns true, so a runner without inputs counts as complete.
            return _inputs.All(pVar => !pVar.IsEmpty);
        }

        public abstract string Name { get; }

        public abstract int CurrentVersion { get; }

        public abstract void Execute();

        protected void PushCalculationRunner()
        {
        }
    }
}
