using System;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Holds information about a step done in an ADS unit procedure data.
    /// </summary>
    public class AdsStepDoneInfo
    {
        /// <summary>
        /// Gets the done time.
        /// </summary>
        /// <value>
        /// The done time.
        /// </value>
        public TimeSpan Time { get; private set; }

        /// <summary>
        /// Gets the variable id.
        /// </summary>
        /// <value>
        /// The variable id.
        /// </value>
        public string VariableId { get; private set; }

        /// <summary>
        /// Gets the variable description.
        /// </summary>
        /// <value>
        /// The variable description.
        /// </value>
        public string VariableDescription { get; private set; }

        /// <summary>
        /// Gets the UI display variable description.
        /// </summary>
        /// <value>
        /// The UI displayed variable description.
        /// </value>
        public string VariableUIDescription { get; private set; }

        /// <summary>
        /// Gets the variable value.
        /// </summary>
        /// <value>
        /// The variable value.
        /// </value>
        public double? VariableValue { get; private set; }

        /// <summary>
        /// Gets the unit row.
        /// </summary>
        /// <value>
        /// The unit row.
        /// </value>
        public int? VariableUnitRow { get; private set; }

        /// <summary>
        /// Gets the done cause.
        /// </summary>
        /// <value>
        /// The done cause.
        /// </value>
        public string Cause { get; private set; }

        /// <summary>
        /// Gets the done approach.
        /// </summary>
        /// <value>
        /// The done approach.
        /// </value>
        public string Approach { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdsStepDoneInfo"/> class.
        /// </summary>
        /// <param name="doneTime">The done time.</param>
        /// <param name="variableId">The variable id.</param>
        /// <param name="variableDescription">The variable description.</param>
        /// <param name="variableUIDescription">The UI display variable description.</param>
        /// <param name="variableValue">The variable value.</param>
        /// <param name="variableUnitRow">The unit row.</param>
        /// <param name="doneCause">The done cause.</param>
        /// <param name="doneApproach">The done approach.</param>
        public AdsStepDoneInfo(TimeSpan doneTime, string variableId, string variableDescription, string variableUIDescription, double? variableValue, int? variableUnitRow, string doneCause, string doneApproach)
        {
            // Every value is set once here and the setters are private, so an instance never
            // changes after construction. The provider only builds one when the step's done time
            // was read.
            this.Time = doneTime;
            this.VariableId = variableId;
            this.VariableDescription = variableDescription;
            // The UI description is built separately from the stored description. It comes from a
            // description lookup on the case and may differ from VariableDescription.
            this.VariableUIDescription = variableUIDescription;
            // This may already have been cleaned by the provider's small-value-to-zero converter,
            // and it is null when the stored value could not be read.
            this.VariableValue = variableValue;
            // This comes from the stored "donePType" element. It is null when that element has no
            // integer value.
            this.VariableUnitRow = variableUnitRow;
            // Cause and approach are kept as the stored strings, with no mapping to fixed values,
            // so any text the simulation wrote passes through.
            this.Cause = doneCause;
            this.Approach = doneApproach;
        }
    }
}
