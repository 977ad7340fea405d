#region Using directives


#endregion

namespace BelneLia.LanroVex.MMForms.GridForms
{
    /// <summary>
    /// Defines the public contract for a grid page view.
    /// </summary>
    public interface IGridPageView
    {
        void InitializeView();

        /// <summary>
        /// Implementers must match this member name exactly as spelled.
        /// </summary>
        void PostStausMessage(string message);
      
    }
}
