using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// Agent interface that enables the use of In-Context Guidance based on HTML help.x
    /// </summary>
    public interface IEquipmentAnalysisInContextGuidanceAgent
    {
        /// <summary>
        /// Sets the id number for the help topic associated with a given element.
        /// </summary>
        /// <param name="element"></param>
        /// <param name="helpId"></param>
        void SetHelpId(UIElement element, int helpId);

        /// <summary>
        /// Creates a help button instance that is configured for the supplied tab control
        /// </summary>
        /// <param name="target">the tab control</param>
        /// <returns>the help button</returns>
        UIElement CreateInContextGuidanceButtonForTabControl(TabControl target);
    }
}
