// Stand-in for the Happ type library's node attribute ids, status bits and command ids that the column analysis
// integration reads from a node.
using System;

namespace BelneLia.LanroVex.Happ
{
    /// <summary>Ids of a node's attributes.</summary>
    public enum EpNodeAttr
    {
        EPATTR_INODE_FULLNAME = 1,
        EPATTR_COMPSTATUS = 12,
    }

    /// <summary>The completion status bits of a node (its attribute 12).</summary>
    [Flags]
    public enum HAPCompStatusCode
    {
        HAP_OK = 0,
        HAP_INPUT_INCOMPLETE = 1,
        HAP_RESULTS_WARNINGS = 2,
        HAP_RESULTS_ERRORS = 4,
        HAP_RESULTS_INCOMPAT = 8,
    }

    /// <summary>Commands a node answers through its attribute indexer.</summary>
    public enum SatHappCommandType
    {
        GetDisplayName = 101,
    }

    /// <summary>Attribute ids of a model node.</summary>
    public static class ThriftModelNode
    {
        public static class Props
        {
            public const int AspenObjectName = 2;
        }
    }
}

namespace BelneLia.LanroVex.Happ
{
    /// <summary>Item attribute ids of a data tree node.</summary>
    public enum ItemNo
    {
        itmAttrACCLabel = 3,
    }
}
