using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Presentation.Commands;
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.CommonControls.DataGrids
{
    /// <summary>
    /// Class of Common style args
    /// </summary>
    public class EDRRowDataGridViewModelArgs
    {
        #region Public Members

        /// <summary>
        /// Tab View Model of the host form
        /// </summary>
        public FormTabViewModelBase TabViewModel;

        /// <summary>
        /// Reference of the Application Class Object
        /// </summary>
        public IATVApp App;

        /// <summary>
        /// Height of Column Header in pixel
        /// </summary>
        public double ColumnHeaderHeight = 20d;

        /// <summary>
        /// List of Column Headers
        /// </summary>
        public List<string> ColumnHeaders = new List<string>();

        /// <summary>
        /// Width of Caption
        /// </summary>
        public double HeaderCaptionWidth = 150d;

        /// <summary>
        /// List of Column Header Info (Column Header, alias, Vtype)
        /// </summary>
        public List<RowDataInfo> Info = new List<RowDataInfo>();

        /// <summary>
        /// Specify the total no. of record to be shown
        /// </summary>
        public int TotalRecords;

        /// <summary>
        /// List of Super Headers
        /// </summary>
        public List<string> SuperColumnHeaders = new List<string>();

        /// <summary>
        /// Width of Columns
        /// </summary>
        public DataGridLength Width = 100;

        #endregion
    }
}
