using System;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>A feed or product stream and the stage it enters or leaves.</summary>
    public class CAStream
    {
        public StringCAVariable Name { get; set; }

        public CAIntegerVariable Stage { get; set; }
    }

    /// <summary>A side stripper attached to the column.</summary>
    public class CASideStripper
    {
    }

    /// <summary>A side rectifier attached to the column.</summary>
    public class CASideRectifier
    {
    }
}
