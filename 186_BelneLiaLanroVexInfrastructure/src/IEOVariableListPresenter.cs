/*
 * Pairs a can-execute check with a list-variables action returning a nullable bool, both for an
 * element.
 */
using System.Windows;

namespace BelneLia.LanroVex.Infrastructure
{
    public interface IEOVariableListPresenter
    {
        bool CanExecuteListVariables (UIElement inputElement);

        bool? ExecuteListVariables (UIElement inputElement);
    }
}
