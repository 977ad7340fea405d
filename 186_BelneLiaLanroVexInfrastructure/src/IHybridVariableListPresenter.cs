/*
 * Lists variables for a UI element and returns a nullable bool.
 */
using System.Windows;

namespace BelneLia.LanroVex.Infrastructure
{
    public interface IHybridVariableListPresenter
	{
        bool? ExecuteListVariables(UIElement inputElement);
	}
}
