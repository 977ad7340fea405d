/*
 * Contract for a tree of UI elements with a settable parent and a child list, keeping each
 * element's own visible and enabled flags apart from its actual ones.
 */
using System.Collections.Generic;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRUIElement
    {
        IEDRUIElement Parent { get; set; }

        List<IEDRUIElement> GetChildren();

        bool GetActualVisible();
        bool GetActualEnable();

        bool GetVisible();
        bool GetEnable();

        void AddChild(IEDRUIElement control);
    }
}
