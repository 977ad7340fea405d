namespace ExcelIntegrationUtilities.PublicResources
{
    /// <summary>The scheduler's event kinds that product events are stored as.</summary>
    public enum SP_SCHED_EVENT
    {
        SpReceipt = 0,
        SpShipment = 1,
        SpReceiptSrcPipe = 2
    }

    /// <summary>The pipeline event kinds the pipeline validator checks.</summary>
    public enum EventType
    {
        eEntPipeline = 0,
        eExitPipeline = 1,
        eEntPipelineBatch = 2,
        eEntPipelineLinehaul = 3
    }

    /// <summary>
    /// The positions of the assay import tables in the data model and its parallel lists (the
    /// first six are the database tables, in their list order).
    /// </summary>
    public enum AssayTableIndex
    {
        eAssayCrude = 0,
        eAssayCut = 1,
        eAssayProp = 2,
        eAssayUnitMode = 3,
        eMaster = 4,
        ePropMap = 5,
        eAssayMap = 6,
        eCrudeMap = 7,
        ePropMapping = 8,
        eStrmMapping = 9
    }
}

namespace ExcelIntegrationUtilities
{
    /// <summary>The kinds a crude event row is stored as.</summary>
    public static class Types
    {
        public const int Grade_Data = 0;
        public const int Product_Data = 1;
        public const int Shipment_Data = 2;
        public const int PLShipment_Data = 3;
    }
}
