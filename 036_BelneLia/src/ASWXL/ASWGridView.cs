namespace BelneLia.ASWXL
{
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;

    /// <summary>
    /// The grid view that ASWGrid creates by default (registered by ASWGridInfoRegistrator as "ASWGridView").
    /// </summary>
    public class ASWGridView : GridView
    {
        public ASWGridView()
        {
        }

        public ASWGridView(GridControl grid) : base(grid)
        {
        }
    }
}
