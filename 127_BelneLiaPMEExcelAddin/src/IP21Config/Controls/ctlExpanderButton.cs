/*
 * A small WinForms control that draws a filled triangle and flips a boolean expanded state on each
 * mouse click. Setting Expended repaints the control and raises ExpanderButtonChanged, but only
 * when the value really changes. The Paint handler reads Expended and Enabled to pick the
 * triangle's shape and its colour, blue when enabled and gray otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BelneLia.PME.ExcelAddin.IP21Config.Controls
{
    /// <summary>
    /// Expander control that could expand in 2 different orientation: UP or Down, 
    /// just like a collection
    ///     _
    ///   /| \
    ///   \|_/
    /// </summary>
    public class ctlExpanderButton : UserControl
    {
        private System.ComponentModel.IContainer components;

        public event EventHandler ExpanderButtonChanged;
        public ctlExpanderButton()
        {
            InitializeComponent();
            // User painting with double buffering means only ExpanderButton_Paint draws the
            // control, which avoids flicker on each repaint.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer, true);
        }

        private bool m_bExpended;
        public bool Expended
        {
            get { return m_bExpended; }
            set
            {
                // Assigning the current value does nothing, so there is no repaint and no event; a
                // click always changes the value.
                if (m_bExpended != value)
                {
                    m_bExpended = value;
                    Invalidate();
                    // Copying the handler to a local keeps the null check and the call on the same
                    // delegate.
                    var handler = ExpanderButtonChanged;
                    if (handler != null)
                        handler(this, new EventArgs());
                }
            }
        }


        /// <summary>
        /// Redraw button 
        /// </summary>
        private void ExpanderButton_Paint(object sender, PaintEventArgs e)
        {
            var g = e.Graphics;
            var color = Enabled ? Color.Blue : Color.Gray;
            var brush = new SolidBrush(color);
            var pts = new Point[3];
            pts[0].X = 0;
            pts[0].Y = 0;
            pts[1].X = Width;
            // Example at the default 13x13 size: expanded gives points (0,0), (13,0), (6,13),
            // pointing down; collapsed gives (0,0), (13,6), (0,13), pointing right.
            pts[1].Y = Expended ? 0 : Height / 2;
            pts[2].X = Expended ? Width / 2 : 0;
            pts[2].Y = Height;
            g.FillPolygon(brush, pts);
        }


        /// <summary>
        /// Flip orientation
        /// </summary>
        private void ExpanderButton_MouseClick(object sender, MouseEventArgs e)
        {
            // Going through the property makes a click repaint the control and raise the change
            // event.
            Expended = !Expended;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "ctlExpanderButton";
            this.Size = new Size(13, 13);
            this.Paint += new PaintEventHandler(this.ExpanderButton_Paint);
            this.MouseClick += new MouseEventHandler(this.ExpanderButton_MouseClick);
            this.ResumeLayout(false);
        }
    }
}
