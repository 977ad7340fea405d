using System.Windows.Media;
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Support
{
    /// <summary>
    /// Provides access to several methods for managing a palette of colours
    /// </summary>
    public interface IColorContrastSet
    {
        /// <summary>
        /// Returns the underlying colours used
        /// </summary>
        IList<Color> Colours { get; }

        /// <summary>
        /// Returns the next color
        /// </summary>
        /// <returns></returns>
        Color Next();

        /// <summary>
        /// Finds a color for the item:
        /// - first limits the list on contrast grounds
        /// - converts the item into a hash using ToString, and using a map converts it into an index
        /// - if it already exists then that colour is returned.
        /// - if it doesn't then the next un-map colour is returned and the item and colour mapped.
        /// - if the number of un-map colours is exceeded then a generic one is returned.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        Color Find(string item);

        /// <summary>
        /// Resets to the beginning, using the current strategy and avoidance list.
        /// </summary>
        void Reset();

        /// <summary>
        /// Resets the the beginning, using the new strategy and clearing the avoidance list.
        /// </summary>
        /// <param name="strategy"></param>
        void Reset(ColorContrastSetStrategy strategy);

        /// <summary>
        /// Resets to the beginning, using the new strategy and the new avoidance list. 
        /// </summary>
        /// <param name="strategy"></param>
        /// <param name="avoid"></param>
        void Reset(ColorContrastSetStrategy strategy, params Color[] avoid);
    }
}
