/*
 * Contract for drag sources that toggle Excel change, supply the drag text and are told when a
 * drag completes.
 */
using BelneLia.Visualisation.CommonImages;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IEDRDraggable
    {
        void SetEnableExcelChange (bool enable);
        string GetDragDropString();
        void DragComplete();
    }
}
