namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>What an engine tray message refers to.</summary>
    public enum EngineTrayMessageType
    {
        Section,
        Tray,
        Downcomer
    }

    /// <summary>The tray limit an operating point is close to.</summary>
    public enum TrayCloseToLimitMessageEnum
    {
        NotSet,
        MaxJetFlood,
        MaxDownComerBackup,
        MaxEntrainment,
        MaxPressureDrop,
        MaxWeirLoading,
        MinWeirLoading,
        UltimateCapacity,
        WeepPoint,
        Dump,
        Other
    }

    /// <summary>The packing limit an operating point is close to.</summary>
    public enum PackingCloseToLimitMessage
    {
        NotSet,
        None,
        UltimateCurve,
        MaxPressrueDrop,
        MinPressrueDrop,
        MinLoarding
    }

    /// <summary>On which side of the operating point the nearest limit lies.</summary>
    public enum ClosedToLimiterType
    {
        Nothing,
        UpperOperationPoint,
        BelowOperatingPoint
    }
}
