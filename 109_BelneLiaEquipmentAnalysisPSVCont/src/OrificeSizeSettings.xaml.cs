/*
 * Hosts the grid for editing orifice specifications for one PSV and checks each numeric cell edit
 * before writing it to the model. The caller sets PSVkey, then calls Initialize. Initialize
 * resolves the view model from the Unity container, loads it for that key and makes it the
 * DataContext. RefreshForm reloads the specifications through that same view model, so Initialize
 * must run first. When a cell leaves edit mode, the row's OrificeSpecViewModel gets the accepted
 * number through UpdateModelProperty. Help requests are published as an event rather than opened
 * here.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EquipmentAnalysis.Models;
using Infragistics.Windows.DataPresenter;
using BelneLia.EquipmentAnalysis.PSVControlResources;
using BelneLia.EquipmentAnalysis.Infrastructure;
using BelneLia.EquipmentAnalysis.Infrastructure.Events;
using Infragistics.Windows.Editors;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using System.Windows.Controls;
using BelneLia.Hydraulics.Framework;


namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    public partial class OrificeSizeSettingsView : BaseUserControl
	{
        #region Private Fields
        /// <summary>
        /// Passed to the view model in Initialize, so it must be set through PSVkey before that
        /// call or null is passed.
        /// </summary>
        private PsvKey _psvkey = null;
        OrificeSizeSettingViewModel vm;

        #endregion

		#region Constructor
		public OrificeSizeSettingsView(Microsoft.Practices.Unity.IUnityContainer unityContainer)
            : base(unityContainer)

		{
			this.InitializeComponent();
		}
		#endregion

        #region Properties
        public void Initialize()
        {
            // A new view model is resolved on each Initialize call, and RefreshForm works against
            // whichever one was stored last.
            vm = uContainer.Resolve<OrificeSizeSettingViewModel>();
            vm.Initialize(_psvkey);
            this.DataContext = vm;
        }

        /// <summary>
        /// Gets or sets PSV key
        /// </summary>
        public PsvKey PSVkey
        {
            get { return _psvkey; }
            set { _psvkey = value; }
        }

        // Help ID for this screen
        public override int HelpId
        {
            get
            {
                return 9806;
            }
        }
        /// <summary>
        /// Launch help on help executed - this help is a context help and the ID is currently hard coded.
        /// </summary>
        /// <param name="sender">Sender ID</param>
        /// <param name="e">Command event argument</param>
        protected override void HelpExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            PSVHelpEventArgs helpArg = new PSVHelpEventArgs();
            // Same topic number that HelpId returns.
            helpArg.TopicID = 9806;

            // Publish help event
            IEventAggregator eventAggregator = uContainer.Resolve<IEventAggregator>();
            eventAggregator.GetEvent<PSVShowHelpEvent>().Publish(helpArg);


            // Marks the routed command as handled so it stops here.
            e.Handled = true;
        }
        #endregion

        #region GridEventsHandler
        private void DataGrid1_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
        {

        }

        private void OrificeSizeSettings_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // A click anywhere on the control moves keyboard focus into the grid.
            grid1.Focus();
        }

        /// <summary>
        /// Refreshs the form.
        /// </summary>
        public override void RefreshForm()
        {
            vm.LoadOrificeSpecifications();
        }

        private void DataGrid1_EditModeEnding(object sender, Infragistics.Windows.DataPresenter.Events.EditModeEndingEventArgs e)
        {
            // Only editable, non-checkbox cells are checked, and OrificeName is skipped below
            // because it is text, not a number.
            if (e.Editor.IsReadOnly == false && !(e.Editor is XamCheckEditor))
            {
                Boolean flg = false;
                OrificeSpecViewModel rowdata = (OrificeSpecViewModel)e.Cell.Record.DataItem;
                String propName = e.Cell.Field.Name;
                if ((propName != "OrificeName"))
                {
                    if (rowdata != null)
                    {
                        if (e.Editor.Value != null)
                        {
                            Double newvalue;
                            var oldValue = e.Editor.OriginalValue;
                            // Text that does not parse leaves flg false, so the model keeps its
                            // old value.
                            if (Double.TryParse(e.Editor.Value.ToString(), out newvalue))
                            {
                                //Round user value
                                Double rounded = Math.Round(newvalue, 8);
                                // The rounded value is only used for this test, and the unrounded
                                // newvalue is what gets stored. For example, -0.000000001 rounds
                                // to zero, passes the test and is saved as -0.000000001.
                                if (rounded >= 0)
                                {
                                    flg = true;
                                }
                                else if (!double.IsNaN(newvalue))
                                {
                                    MessageBox.Show(FormResource.msg_invalid, FormResource.PSVSizing, MessageBoxButton.OK, MessageBoxImage.Error);
                                    e.Editor.Value = oldValue;
                                    flg = false;
                                }
                                else
                                {
                                    flg = false;
                                }
                            }

                            if (flg == true)
                            {
                                // OrificeSpecViewModel maps the field name to a model property,
                                // and any name its switch does not list is ignored.
                                rowdata.UpdateModelProperty(propName, newvalue);
                            }
                        }
                        else if (e.Editor.Text == "" || e.Editor.Text == null)
                        {
                            rowdata.UpdateModelProperty(propName, double.NaN);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
