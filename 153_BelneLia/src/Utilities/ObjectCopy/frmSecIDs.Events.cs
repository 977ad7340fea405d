using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;

namespace BelneLia.Utilities.ObjectCopy
{
	/// <summary>
	/// The handlers the designer wires up: the new section IDs are edited in place in mhfSecID (the
	/// last column of each row holds the ID), and OK is refused while an ID conflicts.
	/// </summary>
	internal partial class frmSecIDs
	{
		private void frmSecIDs_Load(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
			this.mhfExistingSecID.ColumnCount = 1;
			this.mhfExistingSecID.RowCount = this.m_numExistingSecID;
			for (int i = 0; i < this.m_numExistingSecID; i++)
				this.mhfExistingSecID.Rows[i].Cells[0].Value = this.m_arrExistingSecID[i];
		}

		private void frmSecIDs_Resize(object eventSender, EventArgs eventArgs)
		{
			if (this.WindowState != FormWindowState.Normal)
				return;
			this.Height = Math.Max(this.Height, (int)this.TwipsToPixelsY(m_MinFormHeight));
			this.Width = Math.Max(this.Width, (int)this.TwipsToPixelsX(m_MinFormWidth));
		}

		private void cmdHelp_Click(object eventSender, EventArgs eventArgs)
		{
			string helpFile = TPSARMod.m_HelpFilePathName;
			this.mvarHHWndHandle = htmlHelpTopic(this.Handle.ToInt32(), ref helpFile, HH_HELP_CONTEXT, 0);
		}

		private void cmdCancel_Click(object eventSender, EventArgs eventArgs)
		{
			TPSARMod.m_CancelPaste = true;
			this.Hide();
		}

		private void cmdOK_Click(object eventSender, EventArgs eventArgs)
		{
			this.CheckConflicts();
			if (this.m_ConflictAmongNewID || (this.m_ConflictWithExistingID && !this.optOverride.Checked && !this.optIgnore.Checked))
				return;
			TPSARMod.m_CancelPaste = false;
			this.Hide();
		}

		/// <summary>
		/// Gives each new section the lowest ID that neither an existing section nor an earlier new
		/// section holds.
		/// </summary>
		private void cmdGenerate_Click(object eventSender, EventArgs eventArgs)
		{
			int lastCol = this.mhfSecID.ColumnCount - 1;
			int[] used = new int[this.m_numExistingSecID + this.mhfSecID.RowCount];
			Array.Copy(this.m_arrExistingSecID ?? new int[0], used, this.m_numExistingSecID);
			int nUsed = this.m_numExistingSecID;
			int id = 1;
			foreach (DataGridViewRow row in this.mhfSecID.Rows)
			{
				while (ObjectCopyUtilsMod.IDExists(id, nUsed, ref used))
					id++;
				row.Cells[lastCol].Value = id;
				used[nUsed++] = id;
			}
			this.CheckConflicts();
		}

		private void CheckConflicts()
		{
			int lastCol = this.mhfSecID.ColumnCount - 1;
			int[] newIDs = new int[this.mhfSecID.RowCount];
			this.m_ConflictAmongNewID = false;
			this.m_ConflictWithExistingID = false;
			for (int i = 0; i < newIDs.Length; i++)
			{
				newIDs[i] = Conversions.ToInteger(this.mhfSecID.Rows[i].Cells[lastCol].Value ?? 0);
				this.m_ConflictAmongNewID |= ObjectCopyUtilsMod.IDExists(newIDs[i], i, ref newIDs);
				this.m_ConflictWithExistingID |= ObjectCopyUtilsMod.IDExists(newIDs[i], this.m_numExistingSecID, ref this.m_arrExistingSecID);
			}
			this.fraOption.Enabled = this.m_ConflictWithExistingID;
		}

		private void mhfSecID_RowColChange(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
			if (this.mhfSecID.CurrentCell == null)
				return;
			this.m_CurrentRow = this.mhfSecID.CurrentCell.RowIndex;
			this.m_CurrentCol = this.mhfSecID.CurrentCell.ColumnIndex;
		}

		/// <summary>
		/// Only the ID column is edited: the edit box is laid over the clicked cell with its text.
		/// </summary>
		private void mhfSecID_ClickEvent(object eventSender, EventArgs eventArgs)
		{
			if (this.mhfSecID.CurrentCell == null || this.m_CurrentCol != this.mhfSecID.ColumnCount - 1)
				return;
			var cell = this.mhfSecID.GetCellDisplayRectangle(this.m_CurrentCol, this.m_CurrentRow, false);
			this.m_IgnoreTxtEditChange = true;
			this.txtEdit.Text = Conversions.ToString(this.mhfSecID.CurrentCell.Value);
			this.m_IgnoreTxtEditChange = false;
			this.txtEdit.SetBounds(this.mhfSecID.Left + cell.Left, this.mhfSecID.Top + cell.Top, cell.Width, cell.Height);
			this.txtEdit.Visible = true;
			this.txtEdit.BringToFront();
			this.txtEdit.Focus();
		}

		private void txtEdit_TextChanged(object eventSender, EventArgs eventArgs)
		{
			if (this.m_IgnoreTxtEditChange)
				return;
			this.mhfSecID.Rows[this.m_CurrentRow].Cells[this.m_CurrentCol].Value = this.txtEdit.Text;
		}

		/// <summary>
		/// IDs are whole numbers: only digits and editing keys reach the box; Enter closes it.
		/// </summary>
		private void txtEdit_KeyPress(object eventSender, KeyPressEventArgs eventArgs)
		{
			if (eventArgs.KeyChar == '\r')
			{
				this.txtEdit.Visible = false;
				this.CheckConflicts();
				eventArgs.Handled = true;
			}
			else if (!char.IsDigit(eventArgs.KeyChar) && !char.IsControl(eventArgs.KeyChar))
			{
				eventArgs.Handled = true;
			}
		}

		private void mstTheTab_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}
	}
}
