namespace BelneLia.Visualisation.Controls.Plot
{

    /// <summary>
    /// Represents an annotation for a ticker and its label.
    /// </summary>
    public struct RAxisAnnotation : System.IComparable
    {

        /// <summary>
        /// The data value displayed.
        /// </summary>
        public object dataValue;
        
        /// <summary>
        /// Position along r-axis.
        /// </summary>
        public double LinearPos;
     
        /// <summary>
        /// Text of annotation.
        /// </summary>
        public string Label;

        /// <summary>
        /// Type of tick.
        /// </summary>
        public TickType TickType;

        /// <summary>
        /// Distance from tick.
        /// </summary>
        public double LabelOffset;


        /// <summary>
        /// Perform sorting.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            if (obj is RAxisAnnotation)
            {
                // Unboxing gives a copy of the struct, so only its LinearPos is read here.
                RAxisAnnotation an = (RAxisAnnotation)obj;
                // Ascending order by LinearPos. If either value is NaN, both tests fail and the
                // annotations compare as equal.
                if (an.LinearPos > LinearPos)
                    return -1;
                else if (an.LinearPos < LinearPos)
                    return 1;
                else
                    return 0;
            }

            // Null or any other type always makes this annotation sort first.
            return -1;
        }
    }
}
