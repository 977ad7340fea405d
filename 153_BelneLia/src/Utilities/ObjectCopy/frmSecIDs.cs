/*
 * Backs a dialog that shows section IDs in two grid tabs. Any control that gains focus, or the
 * form losing focus, hides the txtEdit box. F1 anywhere on the form runs the same handler as the
 * Help button. TPSARTypeName is a plain stored value. A Graphics object created in the constructor
 * supplies the screen DPI for converting between pixels and twips.
 */
using BelneLia.Utilities.ObjectCopy.My;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace BelneLia.Utilities.ObjectCopy
{
	internal partial class frmSecIDs : Form
	{
		private string m_TPSARTypeName;
		private int[] m_arrExistingSecID;
		private int m_numExistingSecID;
		private bool m_ConflictAmongNewID;
		private bool m_ConflictWithExistingID;
		private int m_CurrentCol;
		private int m_CurrentRow;
		private bool m_IgnoreTxtEditChange;
		private const int m_MinFormHeight = 4000;
		private const int m_MinFormWidth = 7515;
		/// <summary>
		/// HTML Help command codes passed as uCommand to htmlHelpTopic: 15 opens a context-ID
		/// topic, 18 closes all help windows.
		/// </summary>
		private const int HH_HELP_CONTEXT = 15;
		private const int HH_CLOSE_ALL = 18;
		private int mvarHHWndHandle;
		private bool IsInitializing;
		private Graphics graph;

		/// <summary>
		/// Calls the ANSI HtmlHelpA export of hhctrl.ocx; the help file path is marshalled by
		/// reference as a VB-style string.
		/// </summary>
		[DllImport("hhctrl.ocx", EntryPoint = "HtmlHelpA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		private static extern int htmlHelpTopic(int hwndCaller, [MarshalAs(UnmanagedType.VBByRefStr)] ref string pszFile, int uCommand, int dwData);

		[DebuggerNonUserCode]
		public frmSecIDs()
		{
			base.Load += new EventHandler(this.frmSecIDs_Load);
			base.KeyDown += new KeyEventHandler(this.frmSecIDs_KeyDown);
			base.LostFocus += new EventHandler(this.frmSecIDs_LostFocus);
			base.Resize += new EventHandler(this.frmSecIDs_Resize);
			// Kept for the life of the form so the twip conversions can read DpiX and DpiY.
			this.graph = base.CreateGraphics();
			this.InitializeComponent();
		}

		/// <summary>
		/// txtEdit sits over the mhfSecID grid and starts hidden; this and the other Enter, Leave
		/// and LostFocus handlers hide it when focus moves away.
		/// </summary>
		private void cmdCancel_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void cmdGenerate_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void cmdHelp_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void cmdOK_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void frmSecIDs_KeyDown(object sender, KeyEventArgs e)
		{
			// Marks F1 as handled so it is not processed further; other keys are left for normal
			// handling.
			if (e.KeyCode == Keys.F1)
			{
				this.cmdHelp_Click(this, EventArgs.Empty);
				e.Handled = true;
			}
			else
			{
				e.Handled = false;
			}
		}

		private void frmSecIDs_LostFocus(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		public string TPSARTypeName
		{
			get
			{
				return this.m_TPSARTypeName;
			}
			set
			{
				this.m_TPSARTypeName = value;
			}
		}

		private void mhfExistingSecID_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void mhfSecID_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void mstTheTab_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void mstTheTab_Leave(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void optIgnore_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		private void optOverride_Enter(object eventSender, EventArgs eventArgs)
		{
			this.txtEdit.Visible = false;
		}

		/// <summary>
		/// Twips are 1440 per inch, so at 96 DPI one pixel is 15 twips and 96 pixels give 1440.
		/// </summary>
		private double PixelsToTwipsY(double pixels)
		{
			return Conversions.ToDouble(Operators.DivideObject(pixels * 1440.0, this.graph.DpiY));
		}

		private double PixelsToTwipsX(double pixels)
		{
			return Conversions.ToDouble(Operators.DivideObject(pixels * 1440.0, this.graph.DpiX));
		}

		/// <summary>
		/// Inverse of the twip conversion: at 96 DPI, 1440 twips give 96 pixels.
		/// </summary>
		private double TwipsToPixelsY(double twips)
		{
			return Conversions.ToDouble(Operators.DivideObject(Operators.MultiplyObject(twips, this.graph.DpiY), 1440.0));
		}

		private double TwipsToPixelsX(double twips)
		{
			return Conversions.ToDouble(Operators.DivideObject(Operators.MultiplyObject(twips, this.graph.DpiX), 1440.0));
		}
	}
}
