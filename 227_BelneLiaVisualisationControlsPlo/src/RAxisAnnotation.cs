using System;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Defines an annotation for a log-linear axis
    /// </summary>
    public struct RAxisAnnotation : IComparable
    {

        /// <summary>
        /// the value of the annotation
        /// </summary>
        public Object dataValue;
        public double LinearPos;

        public string Label;
        /// <summary>
        /// major or minor tick
        /// </summary>
        public TickType TickType;

        /// <summary>
        /// Orders marks by LinearPos ascending, so sorting a list of marks puts them in axis order;
        /// Label, dataValue and TickType play no part.
        /// </summary>
        public int CompareTo(object obj)
        {

            if (obj is RAxisAnnotation)
            {
                RAxisAnnotation a = (RAxisAnnotation)obj;
                if (a.LinearPos > LinearPos)
                {
                    return -1;
                }
                else if (a.LinearPos < LinearPos)
                {
                    return 1;
                }
                else
                {
                    // Equal positions compare as 0, leaving their order after a sort unspecified.
                    return 0;
                }

            }

            // Anything that is not an RAxisAnnotation, null included, sorts before this mark.
            return -1;
        }
    }
}
