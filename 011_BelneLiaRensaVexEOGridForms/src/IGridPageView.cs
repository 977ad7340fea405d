/*
 * A grid page that can set up its view and post a status message.
 */
namespace BelneLia.RensaVex.EOGridForms
{
    public interface IGridPageView
    {
        void InitializeView();

        void PostStausMessage(string message);
    }
}
