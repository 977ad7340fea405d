/*
 * A GridControl subclass whose default view is a view type it registers itself, and which makes
 * Enter move between rows. RegisterAvailableViewsCore adds the registrator under the name
 * "ASWGridView", and CreateDefaultView asks for a view by that same name, so the two strings must
 * match.
 */
namespace BelneLia.ASWXL
{
    using System.Windows.Forms;
    using System.ComponentModel;

    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Registrator;
    using DevExpress.XtraGrid.Views.Grid;

    public class ASWGrid : GridControl
    {
        #region Public Methods and Constructors
        public ASWGrid()
        {
        }

        #endregion
        

        #region CreateDefaultView Override

        protected override BaseView CreateDefaultView()
        {
            // The lookup only succeeds because RegisterAvailableViewsCore has registered a view
            // under this name.
            return this.CreateView("ASWGridView");
        }

        #endregion

        #region CreateView Override

        public override BaseView CreateView(string name)
        {
            return base.CreateView(name);
        }
        #endregion

        #region RegisterAvailableViewsCore Override

        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            // Calling the base first keeps the built-in views available next to the added one.
            base.RegisterAvailableViewsCore(collection);

            collection.Add(new ASWGridInfoRegistrator());
        }

        #endregion

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();           
            ((Control)this.EmbeddedNavigator).Name = "";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }


        #region OnKeyDown Override

        protected override void OnKeyDown(KeyEventArgs e)
        {
            GridView grid = this.MainView as GridView;
            // Plain Enter moves to the next row and Shift+Enter to the previous one; Ctrl or Alt
            // combinations are left alone.
            if (e.KeyCode == Keys.Return && (e.Control == false && e.Alt == false))
            {
                if (e.Shift)
                    grid.MovePrev();
                else
                    grid.MoveNext();


            }

            // Runs even after a move, so the base control and other handlers still see the key.
            base.OnKeyDown(e);
        }

        #endregion


    }
}
