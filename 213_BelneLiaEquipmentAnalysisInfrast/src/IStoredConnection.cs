/*
 * Describes a stored link between two models, LHS and RHS, with a name, an editable comment and a
 * separate cascade delete flag for each direction.
 */
using PSVSizingEngine;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public enum eDBConnectionSide
    {
        Neither,
        LHS,
        RHS,
        Both
    }
    public interface IStoredConnection
    {
        IBaseModel LHS { get; }
        IBaseModel RHS { get; }
        string ConnectionName { get; }
        string ConnectionComment { get; set; }
        bool CascadeDelete_LtoR { get; set; }
        bool CascadeDelete_RtoL { get; set; }

    }
}
