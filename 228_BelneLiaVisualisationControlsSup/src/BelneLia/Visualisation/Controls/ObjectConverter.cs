/*
 * Declares a callback taking an actual value and a dependency property and returning an object.
 */
namespace BelneLia.Visualisation.Controls
{
    public delegate object ObjectConverter(object actualValue, System.Windows.DependencyProperty property);
}
