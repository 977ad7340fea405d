/*
 * Lists four localisation behaviours; None, the first member, is the zero default.
 */
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Visualisation.Controls.Support.LocalSupport
{
    public enum LocalisationBehaviour
    {
        None,
        Self,
        Default,
        LocaliseTextCallbackOnly
    }
}
