/*
 * A user control with a caption strip 20 pixels high above a content panel, where hosted controls
 * are docked to fill the content area. On each resize both panels are laid out by hand and the
 * caption text is rebuilt. A caption narrower than the control is padded with spaces so a trailing
 * "X" sits at the right edge; a wider one is cut from the end and finished with "... X". Clicking
 * the caption hides the whole control, hovering turns its text black and leaving turns it white.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Belnelia.EnterpriseConnect.MelneLio.GuiLib.WinControl
{
	public class TemplatePanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Panel HeadPanel;
		private System.Windows.Forms.Panel ControlPanel;
		private System.Windows.Forms.Label Captionlabel;
		private System.ComponentModel.IContainer components;

		private int image;
		private const int HEADPANEL_HEIGHT = 20;
		private string caption = String.Empty;
		public TemplatePanel()
		{
			// This call is required by the Windows.Forms Form Designer.
			InitializeComponent();
		}

		//Properties**********************************
		public string Caption
		{
			get { return this.caption ; }
			set 
			{ 
				this.caption = value;			
				// Measuring needs Captionlabel, which exists because the constructor has already
				// run InitializeComponent.
				RedrawCaption();
			}
		}
		public void AddControl( Control child )
		{
			this.ControlPanel.Controls.Add( child );
			// Docking fills ControlPanel, so the child follows the resizing done in OnSizeChanged.
			child.Dock =  DockStyle.Fill ;
		}
		public void ReleaseControl()
		{
			this.ControlPanel.Controls.Clear();
		}

		//Event hadler*******************************
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);

			this.HeadPanel.Top = this.HeadPanel.Left = 0;
			// Replaces the designer height of 22 with HEADPANEL_HEIGHT, keeping the strip aligned
			// with ControlPanel.Top.
			this.HeadPanel.Height = HEADPANEL_HEIGHT;
			this.HeadPanel.Width = this.Width;
			this.ControlPanel.Left = 0;
			this.ControlPanel.Top = HEADPANEL_HEIGHT;
			this.ControlPanel.Height = this.Height - HEADPANEL_HEIGHT;
			this.ControlPanel.Width = this.Width;

			this.Captionlabel.Width = this.Width;
			RedrawCaption();
		}

		private void Captionlabel_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
		}

		private void ChangeCaptionColor( bool isMouseHover )
		{
			if( isMouseHover )
			{
				Captionlabel.ForeColor = Color.Black;
			}
			else
			{
				Captionlabel.ForeColor = Color.White;
			}
		}
		
		private void RedrawCaption()
		{
			// Used only for measuring, and disposed on both branches below.
			Graphics g = Captionlabel.CreateGraphics();
			int maxWidth = this.Width - 1;
			int blankCount = 0;
			float stringWidth = GetCaptionWidth( g, blankCount );
			if( stringWidth < maxWidth )
			{
				// Adds one space per pass and stops at the first count whose measured width
				// reaches maxWidth.
				while( stringWidth < maxWidth )
				{
					blankCount ++;
					stringWidth = GetCaptionWidth( g, blankCount );
				}
				Captionlabel.Text = GetCaptionString( blankCount );
				g.Dispose();
				return;
			}
			else
			{
				// Drops one more caption character per pass; the cap of caption.Length + 5 is
				// where ShrinkCaptionString returns an empty string, so the loop always ends.
				while( stringWidth > maxWidth && blankCount < caption.Length + 5 )
				{
					blankCount ++;
					stringWidth = GetShortCaptionWidth( g, caption, blankCount );
				}
				Captionlabel.Text = ShrinkCaptionString( caption, blankCount );
				g.Dispose();
			}
		}

		private float GetCaptionWidth( Graphics g, int blankCount )
		{
			return g.MeasureString( 
				GetCaptionString( blankCount ), Captionlabel.Font ).Width;
		}
		private string GetCaptionString( int blankCount )
		{
			string cap = caption;
			for( int i = 0; i < blankCount; i ++ )
			{
				cap = cap + " ";
			}
			// The "X" is appended in both the padded and the shortened forms, so it ends every
			// non-empty caption.
			cap = cap + "X";
			return cap;
		}

		private float GetShortCaptionWidth( Graphics g, string caption, int times )
		{
			return g.MeasureString( ShrinkCaptionString( caption, times ), Captionlabel.Font).Width;
		}
		private string ShrinkCaptionString( string caption, int times )
		{
			// For caption "Orders" (6 chars): times 2 gives "Orde... X", times 6 gives "... X",
			// times 8 gives 6-8+5 = 3 and so ". X", and times 11 or more gives an empty string.
			if( times >= caption.Length + 5 ){
				return String.Empty;
			}
			if( times < caption.Length ){
				return caption.Substring( 0, caption.Length - times ) + "... X";
			}
			int shortened = caption.Length - times + 5;
			return  "... X".Substring( 5 - shortened, shortened ) ;
		}

		private void Captionlabel_MouseHover(object sender, System.EventArgs e)
		{
			ChangeCaptionColor( true );
		}

		private void Captionlabel_MouseLeave(object sender, System.EventArgs e)
		{
			ChangeCaptionColor( false );
		}
		

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.HeadPanel = new System.Windows.Forms.Panel();
			this.Captionlabel = new System.Windows.Forms.Label();
			this.ControlPanel = new System.Windows.Forms.Panel();
			this.HeadPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// HeadPanel
			// 
			this.HeadPanel.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.HeadPanel.Controls.Add(this.Captionlabel);
			this.HeadPanel.Font = new System.Drawing.Font("SimSun", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.HeadPanel.Location = new System.Drawing.Point(0, 0);
			this.HeadPanel.Name = "HeadPanel";
			this.HeadPanel.Size = new System.Drawing.Size(219, 22);
			this.HeadPanel.TabIndex = 0;
			// 
			// Captionlabel
			// 
			this.Captionlabel.AutoSize = true;
			this.Captionlabel.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.Captionlabel.Location = new System.Drawing.Point(3, 5);
			this.Captionlabel.Name = "Captionlabel";
			this.Captionlabel.Size = new System.Drawing.Size(41, 12);
			this.Captionlabel.TabIndex = 0;
			this.Captionlabel.Text = "label1";
			this.Captionlabel.MouseLeave += new System.EventHandler(this.Captionlabel_MouseLeave);
			this.Captionlabel.Click += new System.EventHandler(this.Captionlabel_Click);
			this.Captionlabel.MouseHover += new System.EventHandler(this.Captionlabel_MouseHover);
			// 
			// ControlPanel
			// 
			this.ControlPanel.Location = new System.Drawing.Point(0, HEADPANEL_HEIGHT);
			this.ControlPanel.Name = "ControlPanel";
			this.ControlPanel.Size = new System.Drawing.Size(219, 189);
			this.ControlPanel.TabIndex = 1;
			// 
			// TemplatePanel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.ControlPanel);
			this.Controls.Add(this.HeadPanel);
			this.Name = "TemplatePanel";
			this.Size = new System.Drawing.Size(222, 212);
			this.HeadPanel.ResumeLayout(false);
			this.HeadPanel.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
