namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Lets the owner of an axis replace the annotator's linear mapping of values.
    /// </summary>
    public interface IAxisMapCallback
    {
        double AxisLinearMapCallback(IGraphAxis axis, object point, out bool IsValid);

        object AxisLinearUnmapCallback(IGraphAxis axis, double point, out bool IsValid);
    }

    /// <summary>
    /// Lets the owner of an axis choose the grid steps and grid line positions.
    /// </summary>
    public interface IAxisGridCallback
    {
        void AxisGridRangeCallback(IGraphAxis axis, ref int majorSteps, ref int minorSteps, ref int gridLineSteps);

        void AxisGridCallback(IGraphAxis axis, object labelValue, object gridValue, ref object position, ref object gridFrom, ref object gridTo, ref bool valid);
    }

    /// <summary>
    /// Lets the owner of an axis choose the label range and the text of each label.
    /// </summary>
    public interface IAxisLabelCallback
    {
        void AxisLabelRangeCallback(IGraphAxis axis, ref object minView, ref object maxView, ref object minExtent, ref object maxExtent, ref int gridLineSteps);

        void AxisLabelCallback(IGraphAxis axis, object labelValue, ref string labelText, ref object position, ref bool valid);
    }
}
