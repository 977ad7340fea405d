/*
 * Delegate type for the IVariable Changed event, passing VariableChangeEventArgs.
 */
namespace BelneLia.ASWXL
{
    public delegate void VariableChangedEventHandler(object sender, VariableChangeEventArgs e);
}
