namespace BelneLia.ElraLia
{
    using System.Windows.Controls;

    /// <summary>
    /// User control for a popup DataGrid that displays profile content
    /// </summary>
    public partial class PopUpDataGrid : UserControl
    {
        #region Constructor
        /// <summary>
        /// Constructor for PopUpDataGrid
        /// </summary>
        public PopUpDataGrid()
        {
            // Loads the XAML markup and assigns the PopUpGrid field that Grid returns.
            this.InitializeComponent();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets the DataGrid control for the popup DataGrid
        /// </summary>
        /// <returns>DataGrid control for the popup DataGrid</returns>
        public DataGrid Grid{
            get 
            { 
                // Returns the hosted instance itself, so callers' changes show directly in the
                // popup.
                return this.PopUpGrid; 
            }
        }
        #endregion
    }
}
