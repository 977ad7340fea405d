using System.Windows;
using BelneLia.Visualisation.Controls.Plot;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Graphic axis callbacks
    /// </summary>
    internal class AxisLabels : IAxisLabelCallback, IAxisGridCallback
    {
        #region Accessor Methods

        public int NumberOfPoints { get; set; }               // number of points along the x axis
        public int YMin { get; set; }               // minimum, maximum Y values
        public int YMax { get; set; }               // minimum, maximum Y values

        public bool Multiple { get; set; }                  // single plot or plot over multi stream plot (temperature)

        private int[] m_Diff= new int[4];                   // difference between each plot temperature and overall stream temperature (graph generated based on overall temperature)
        /// <summary>
        /// Per-plot offsets for the stacked wall-temperature plots; index 0 is read for the top of
        /// the range and index 3 for the bottom.
        /// </summary>
        public int[] Diff
        {
            get
            {
                return m_Diff;
            }
            set
            {
                m_Diff = value;
            }
        }
        #endregion

        #region IAxisLabelCallback Members

        /// <summary>While each label on the graph is created, this callback is executed to get label value and position.</summary>
        /// <param name="axis">Identify the axis for the current label, i.e. to differentiate between x and y labels.</param>
        /// <param name="labelValue">Value of the label, e.g. 1250.45.</param>
        /// <param name="labelText">Text used to display the value on the axis.</param>
        /// <param name="position">Position on the axis where the label should be inserted.</param>
        /// <param name="valid">Will force the label to be inserted onto the axis if set to true.</param>
        /// <devdoc>Used by the client to generate the label explicitly. Use lineabel attribute because it works for both data labels and the labels on the gridlines.</devdoc>
        public void AxisLabelCallback(IGraphAxis axis, object labelValue, ref string labelText, ref object position, ref bool valid)
        {
            if(axis.Id == PlotAxisID.AxisProcessValue && Multiple)
            {
                // Labels are compared as whole numbers, so the 0.0001 tolerance below only ever
                // matches on exact equality.
                int data = System.Convert.ToInt32(labelValue);
                // The two ends of the stacked range are YMin plus Diff[3] and YMax plus Diff[0];
                // those edge labels are blanked so only interior grid labels show.
                if (System.Math.Abs(YMin + m_Diff[3] - data) < 0.0001 || System.Math.Abs(YMax + m_Diff[0] - data) < 0.0001)
                {
                        labelText = "";                                         //remove top and bottom label for multi plot overall wall temperature Y axis. Base on different Diff
                }
                else
                {
                    // Every interior label reads "0" whatever its value, so the stacked plots show
                    // a centred zero rather than their shifted temperatures.
                    labelText = "0";                                            // display 0 at middle but actual value in the comparison plot (create grid)
                }
            }
        }

        /// <summary>Calculate the range for the axis.</summary>
        /// <param name="axis">Identify the axis for the current label, i.e. to differentiate between x and y labels.</param>
        /// <param name="minView">Range view minimum.</param>
        /// <param name="maxView">Range view maximum.</param>
        /// <param name="minExtent">Range scroll minimum.</param>
        /// <param name="maxExtent">Range scroll maximum.</param>
        /// <param name="gridLineSteps">Step size between label values.</param>
        public void AxisLabelRangeCallback(IGraphAxis axis, ref object minView, ref object maxView, ref object minExtent, ref object maxExtent, ref int gridLineSteps)
        {
            // sets the X and Y axis's min and max and will override settings in the XAML file
            switch (axis.Id)
            {
                case PlotAxisID.AxisXPosition:
                    // use (NumberOfPoints / x + 1) * x because plot area should be plot to the end
                    // where x is the steps or number per partition.
                    maxView = ((NumberOfPoints / 20 + 1) * 20);
                    minView = 0;
                    minExtent = 0;
                    // The scroll extent equals the view, so the x axis cannot be scrolled beyond
                    // the plotted points.
                    maxExtent = maxView;
                    break;
                case PlotAxisID.AxisProcessValue:
                    if (Multiple)
                    {
                        maxView = (YMax + m_Diff[0]);
                        minView = (YMin + m_Diff[3]);
                    }
                    else
                    {
                        maxView = YMax;
                        minView = YMin;
                    }
                    break;
            }
            // Set for every axis, including ones not handled in the switch.
            gridLineSteps = 1;              // always 1
        }

        #endregion IAxisLabelCallback Members

        #region IAxisGridCallback Members

        public void AxisGridCallback(IGraphAxis axis, object labelValue, object gridValue, ref object position, ref object gridFrom, ref object gridTo, ref bool valid)
        {
        }

        public void AxisGridRangeCallback(IGraphAxis axis, ref int majorSteps, ref int minorSteps, ref int gridLineSteps)
        {
            switch (axis.Id)
            {
                case PlotAxisID.AxisXPosition:
                    // Matches the 20-point partition used for the x range, e.g. 47 points gives 3
                    // columns over 0 to 60.
                    majorSteps = NumberOfPoints / 20 + 1;           // the number of columns
                    break;
                case PlotAxisID.AxisProcessValue:
                    if(Multiple)
                    {
                        // The larger absolute end of the range picks the step size, e.g. a top of
                        // 120 and a bottom of -30 gives steps of 50.
                        if(System.Math.Abs((YMax + m_Diff[0])) > System.Math.Abs((YMin + m_Diff[3])))          // get the abs of temperature
                        {
                            if(System.Math.Abs(YMax + m_Diff[0]) > 50)                                          // if abs(temperature) > 50
                            {
                                majorSteps = 50;                                                                // diff = 50
                                minorSteps = 0;
                            }
                            else
                            {
                                // Ranges within 50 either side of zero use steps of 5 with a minor
                                // step of 1 in the stacked case.
                                majorSteps = 5;                                                                 // diff = 5
                                minorSteps = 1;
                            }
                        }
                        else
                        {
                            if(System.Math.Abs(YMin + m_Diff[3]) > 50)
                            {
                                majorSteps = 50;
                                minorSteps = 0;
                            }
                            else
                            {
                                majorSteps = 5;
                                minorSteps = 1;
                            }
                        }
                    }
                    else
                    {
                        // The single plot follows the same rule but uses a step of 2 with no minor
                        // steps for ranges within 50.
                        if(System.Math.Abs(YMax) > System.Math.Abs(YMin))               // compare absolute value of the max and min temperature
                        {
                            if(System.Math.Abs(YMax) > 50)
                            {
                                majorSteps = 50;
                                minorSteps = 0;
                            }
                            else
                            {
                                majorSteps = 2;
                                minorSteps = 0;
                            }
                        }
                        else
                        {                    
                            if(System.Math.Abs(YMin) > 50)
                            {
                                majorSteps = 50;
                                minorSteps = 0;
                            }
                            else
                            {
                                majorSteps = 2;
                                minorSteps = 0;
                            }
                        }
                    }
                    break;
            }
        }

        #endregion IAxisGridCallback Members
    }

}
