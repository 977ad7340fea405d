using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    /// <summary>
    /// Interaction logic for EOSensitiveForm.xaml
    /// </summary>
    [ProgId("MMFORMSVCLib.MMEOSensGrid")]
    public partial class EOSensitiveForm : MMTabPage, IGridPageView
    {
        public EOSensitiveFormViewModel FormViewModel { get { return this.ViewModel as EOSensitiveFormViewModel; } }

        /// <summary>
        /// Static constructor.
        /// </summary>
        static EOSensitiveForm()
        {
            // Class handlers catch the grid's routed events for every instance of the form, and
            // each one forwards to the instance passed as sender.
            EventManager.RegisterClassHandler(typeof(EOSensitiveForm), GridControl.DefaultContextMenuOpeningEvent, new EventHandler<DefaultContextMenuEventArgs>(PageSheet_DefaultContextMenuOpeningEvent));
            EventManager.RegisterClassHandler(typeof(EOSensitiveForm), GridControl.DataCopyingEvent, new EventHandler<GridControlCopyEventArgs>(GridControl_DataCopying));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="EOSensitiveForm"/> class.
        /// </summary>
        public EOSensitiveForm()
        {
            // The view model type is set before InitializeComponent, presumably so the base page
            // can build the matching view model.
            this.ViewModelType = typeof(EOSensitiveFormViewModel);

            this.InitializeComponent();
        }

        /// <inheritdoc/>
        public void InitializeView()
        {
            // The same table is assigned to both the view model and the grid, so Update calls from
            // the view model redraw this grid.
            this.theSheet.DataSource = this.FormViewModel.DataTable = this.FormViewModel.CreateNewSheetData();
        }

        /// <summary>
        ///  Called to update the status messages for the grid.
        /// </summary>
        /// <param name="message">Text to be displayed in the status row of the spreadsheet.</param>

        public void PostStausMessage(string message)
        {
            // This form doesn't use status messages to display output
        }

        /// <summary>
        /// Invoked when DefaultContextMenuOpeningEvent is invoked.
        /// </summary>
        /// <param name="e">The event parameters.</param>
        void OnDefaultContextMenuOpening(DefaultContextMenuEventArgs e)
        {
            // A separator is added only when default items exist. Copy is then placed above it at
            // the top.
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                e.DefaultContextMenu.Items.Insert(0, new Separator());
            }
            e.DefaultContextMenu.Items.Insert(0, new MenuItem()
            {
                Icon = new Image() { Source = ImageSourceHelper.Copy16 },
                Command = ApplicationCommands.Copy,
                CommandTarget = e.GridControl
            });
        }

        /// <summary>
        /// Invoked when the GridControl.DefaultContextMenuOpeningEvent routed event occurs.
        /// </summary>
        /// <param name="sender">The object where the routed event subscription is located.</param>
        /// <param name="e">The event parameters.</param>
        private static void PageSheet_DefaultContextMenuOpeningEvent(object sender, DefaultContextMenuEventArgs e)
        {
            (sender as EOSensitiveForm).OnDefaultContextMenuOpening(e);
        }
        /// <summary>
        /// The sender is the form that registered the class handler, so the cast is expected to
        /// succeed.
        /// </summary>
        private static void GridControl_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            (sender as EOSensitiveForm).FormViewModel.CopyToClipboard(e);
        }
    }
}
