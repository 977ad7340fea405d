namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>The downcomer positions of a tray section result, as indexes into its downcomers.</summary>
    public enum SystemDownComer
    {
        Left = 0,
        Center = 1,
        Right = 2,
    }

    /// <summary>How a valve tray's valve count is given: by number, by density, or both.</summary>
    public enum ValveDensityNumberSpecEnum
    {
        Valve = 0,
        ValveDensity = 1,
        ValveNumber = 2,
    }

    /// <summary>A column analysis variable holding a value of type T.</summary>
    public interface CAVariable<T>
    {
        T Value { get; set; }
    }

    public partial class CAIntegerVariable : CAVariable<int>
    {
    }
}
