using System.Windows;

namespace BelneLia.Visualisation.Controls
{
    /// <summary>
    /// Converts a value for the given dependency property
    /// </summary>
    /// <param name="actualValue"></param>
    /// <param name="property"></param>
    /// <returns></returns>
    public delegate object ObjectConverter(object actualValue, DependencyProperty property);
}
