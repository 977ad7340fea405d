/*
 * A tab page for the calculator's variable list, backed by MMCalcul_VarList_ViewModel, whose grid
 * lets the user drag a row out. A left-button mouse move starts a drag of the single selected
 * record, and releasing the button clears the flag that blocks a second drag from starting.
 */
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Unity;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
	[ProgId("MMCalcul.MMCalcul_VarList")]
	public partial class MMCalcul_VarList : MMTabPage
	{
		public MMCalcul_VarList()
			: base()
		{
			ViewModelType = typeof(MMCalcul_VarList_ViewModel);

				// This call is required by the designer.
			InitializeComponent();
		}

		private bool isDragging = false;
		private void grdVarList_PreviewMouseMove(object sender, MouseEventArgs e)
		{
			if (e.LeftButton == MouseButtonState.Pressed && !isDragging)
			{
				FrameworkElement element = e.OriginalSource as FrameworkElement;
				// Presses on a scroll bar or its template parts scroll the grid rather than start
				// a drag.
				if (element == null || element is ScrollBar || 
					(element.TemplatedParent != null && element.TemplatedParent is ScrollBar))
					return;

				// Only one selected row can be dragged; with none or several selected, nothing
				// happens.
				if (grdVarList.SelectedRowIndexes.Count != 1)
					return;

				Record record = grdVarList.DataGrid.Records[grdVarList.SelectedRowIndexes[0]];
				isDragging = true;
				var data = new DataObject(record.GetType(), record);
				DragDrop.DoDragDrop(record.DataPresenter, data, DragDropEffects.All);
			}
		}
		private void grdVarList_PreviewMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
		{
			isDragging = false;
		}
	}
}
