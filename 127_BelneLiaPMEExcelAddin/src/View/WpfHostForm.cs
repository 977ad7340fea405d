/*
 * Generic Windows Forms user control that hosts a new WPF control of type T inside an ElementHost,
 * sizing both the host and the panel to the width and height passed to the constructor. Moving the
 * mouse over the WPF control gives focus to this host, and those handlers are removed when the WPF
 * control unloads.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.PME.ExcelAddin.View
{
    public class WpfHostForm<T> : System.Windows.Forms.UserControl where T : System.Windows.Controls.UserControl, new()
    {
        //Variables
        private int m_width;
        private int m_height;
        public System.Windows.Forms.Integration.ElementHost elementHost1;
        private System.ComponentModel.IContainer components;
        T m_userControl = null;
        /// <summary>
        /// The width and height must be stored before InitializeComponent runs, because it reads
        /// them for both sizes.
        /// </summary>
        public WpfHostForm(int width, int height) //This combo is used because of a defect in pane resizing in WPF
        {
            m_width = width;
            m_height = height;
            InitializeComponent();

            // InitializeComponent has already created m_userControl, so this check passes and the
            // handlers are attached.
            if (m_userControl != null)
            {
                m_userControl.MouseEnter += new System.Windows.Input.MouseEventHandler(userControl_MouseEnter);
                m_userControl.Unloaded += new RoutedEventHandler(m_userControl_Unloaded);
            }
        }

        public T GetControl
        {
            get
            {
                return m_userControl;
            }
        }

        //Keep the auto-scroll position where it was.
        //http://stackoverflow.com/questions/782139/preventing-a-windows-forms-panel-control-from-scrolling-to-the-top-when-it-recei
        protected override System.Drawing.Point ScrollToControl(System.Windows.Forms.Control activeControl)
        {
            return this.AutoScrollPosition;
        }

        private void userControl_MouseEnter(object sender, System.Windows.Input.MouseEventArgs e)
        {
            this.Focus();
        }

        void m_userControl_Unloaded(object sender, RoutedEventArgs e)
        {
            // Fresh delegate instances still remove the handlers, because delegates compare equal
            // by target and method.
            m_userControl.MouseEnter -= new System.Windows.Input.MouseEventHandler(userControl_MouseEnter);
            m_userControl.Unloaded -= new RoutedEventHandler(m_userControl_Unloaded);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.elementHost1 = new System.Windows.Forms.Integration.ElementHost();
            this.m_userControl = new T();
            this.SuspendLayout();
            // 
            // elementHost1
            // 
            this.elementHost1.Name = "WpfHostForm";
            this.elementHost1.Size = new System.Drawing.Size(this.m_width, this.m_height);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Child = this.m_userControl;
            // 
            // WpfHostForm
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.elementHost1);
            this.Name = "WpfHostForm";
            this.Size = new System.Drawing.Size(this.m_width, this.m_height);
            this.ResumeLayout(false);
        }

    } // end of class WpfHostForm<T>

} // end of namespace BelneLia.PME.ExcelAddin.View
