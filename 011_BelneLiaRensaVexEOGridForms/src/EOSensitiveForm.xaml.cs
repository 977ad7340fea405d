/*
 * Hosts a sensitivity grid on a tab page and sends the grid's copy requests and context-menu
 * requests to this form. The constructor creates the view model before the markup loads.
 * InitializeView then asks the view model for a new sheet table and binds the grid to it. The
 * static constructor registers class-level handlers once for every instance of the type. Each
 * handler casts its sender to the form and passes the event on, either to add a Copy menu entry or
 * to copy through the view model.
 */
using BelneLia.RensaVex.EOGridData;
using BelneLia.RensaVex.Infrastructure;
using BelneLia.RensaVex.Localization;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.Engineering.GridControls.Internal;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Runtime.InteropServices;

namespace BelneLia.RensaVex.EOGridForms
{
    [ProgId("EOGRIDFORMS.EOSensGrid")]
    public partial class EOSensitiveForm : MMTabPage, IGridPageView
    {
        public EOSensitiveFormViewModel FormViewModel
        {
            get
            {
                return ViewModel as EOSensitiveFormViewModel;
            }
        }
        static EOSensitiveForm()
        {
            // Class handlers are registered once per type, not per instance, so each form that the
            // routed event passes through receives it as the sender.
            EventManager.RegisterClassHandler(typeof(EOSensitiveForm), GridControl.DefaultContextMenuOpeningEvent, new EventHandler<DefaultContextMenuEventArgs>(PageSheet_DefaultContextMenuOpeningEvent));
            EventManager.RegisterClassHandler(typeof(EOSensitiveForm), GridControl.DataCopyingEvent, new EventHandler<GridControlCopyEventArgs>(GridControl_DataCopying));
        }

        public EOSensitiveForm()
        {
            // The view model is assigned before InitializeComponent, so FormViewModel is already
            // non-null while the markup is being loaded.
            ViewModel = new EOSensitiveFormViewModel();
            InitializeComponent();
        }
        #region Methods
        public void InitializeView()
        {
            // The chained assignment keeps a single table instance. The view model uses it for
            // updates and the calculate command, and the grid displays the same instance.
            theSheet.DataSource = FormViewModel.DataTable = FormViewModel.CreateNewSheetData();
        }

        public void PostStausMessage(string message)
        {
        }
        #endregion Methods

        #region Event Management for Grid

        private void OnDefaultContextMenuOpening(DefaultContextMenuEventArgs e)
        {
            // The separator is added only when other entries already exist, so an empty menu does
            // not end with a separator.
            if (e.DefaultContextMenu.Items.Count > 0)
            {
                e.DefaultContextMenu.Items.Insert(0, new Separator());
            }
            // Inserting at index 0 after the separator puts Copy first and the separator between
            // Copy and the grid's own entries.
            e.DefaultContextMenu.Items.Insert(0, new MenuItem
            {
                //default icon for copy
                Icon = new Image { Source = ImageSourceHelper.Copy16, },
                //command and target
                Command = ApplicationCommands.Copy,
                CommandTarget = e.GridControl
            });
        }

        private static void PageSheet_DefaultContextMenuOpeningEvent(object sender, DefaultContextMenuEventArgs e)
        {
            (sender as EOSensitiveForm).OnDefaultContextMenuOpening(e);
        }

        /// <summary>
        /// The copy is handed to the view model's CopyToClipboard, which receives the grid's copy
        /// event arguments.
        /// </summary>
        private static void GridControl_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            (sender as EOSensitiveForm).FormViewModel.CopyToClipboard(e);
        }
        #endregion
    }
}
