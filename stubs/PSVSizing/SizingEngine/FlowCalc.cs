// Stands in for SizingEngine.DataModel.Constants.FlowCalc: how the relief flow of a PSV is taken.
namespace SizingEngine.DataModel.Constants
{
    public enum FlowCalc
    {
        Required,
        EnteredRatedArea,
        Manual
    }
}
