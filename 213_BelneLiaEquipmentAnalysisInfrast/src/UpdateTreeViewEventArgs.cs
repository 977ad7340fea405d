/*
 * Event arguments carrying two flags for a tree view update, both false by default.
 */
using System;
namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    public class UpdateTreeViewEventArgs : EventArgs
    {
        public bool IsFromRestoring { get; set; }
        public bool IfAnyMoveHierarchyOperation { get; set; }
    }
}
