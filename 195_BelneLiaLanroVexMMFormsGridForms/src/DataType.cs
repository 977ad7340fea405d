
namespace BelneLia.LanroVex.MMForms.GridForms
{
    /// <summary>
    /// specify the data type for diffrent classes
    /// </summary>
    public enum DataType
    {
        Variable,
        Port,
        Parameter,
        Eqn,
        CapePort,
        CapeParameter,
        VariableListBox,
        ActiveBoundGrid,
        AcmVariable,
        AcmPort,
        AcmParameter,
        AcmEqn,
        CustomStreamSummary,
        /// <summary>
        /// End is a count marker equal to the number of real members (13). New values belong before
        /// it.
        /// </summary>
        End //End place holder
    }
}
