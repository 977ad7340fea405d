/*
 * Registers the custom view type with the grid, under the name "ASWGridView"; asking the grid for
 * a view by that name builds an ASWGridView through CreateView.
 */
namespace BelneLia.ASWXL
{
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid;

    public class ASWGridInfoRegistrator : GridInfoRegistrator
    {
        #region Public Methods and Constructors

        public ASWGridInfoRegistrator()
        {
        }

        #endregion

        #region CreateView Override

        public override BaseView CreateView(GridControl grid)
        {
            return new ASWGridView(grid);
        }

        #endregion

        #region ViewName Override

        public override string ViewName
        {
            // Must match the name ASWGrid.CreateDefaultView asks for, or the default view cannot
            // be found.
            get { return "ASWGridView"; }
        }

        #endregion
    }
}
