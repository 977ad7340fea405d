namespace BelneLia.IntegratedUI.Controls.Plot
{
    /// <summary>
    /// Annotator for date and time axes: values map linearly by their ticks, and labels are
    /// written with the axis' date format.
    /// </summary>
    public class DateTimeAxisAnnotator : LinearAxisAnnotator
    {
        public DateTimeAxisAnnotator()
        {
            DataType = PlotAxisDataType.DateTime;
        }

        public override string AnnotatorType
        {
            get { return "DateTime"; }
        }

        public override PlotAxisDataType SupportedDataTypes
        {
            get { return PlotAxisDataType.DateTime | PlotAxisDataType.ElapsedTime; }
        }

        public override string RecommendedFormatString
        {
            get { return "g"; }
        }
    }
}
