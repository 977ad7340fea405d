/*
 * Event delegate that passes QueryDragNodesEventArgs along with the sender.
 */
namespace BelneLia.ASWXL
{
    public delegate void QueryDragNodesEventHandler(object sender, QueryDragNodesEventArgs e);
}
