/*
 * Shows XML as expandable trees in a Windows Forms dialog, with one tab per source. The three
 * content constructors each store one source and then call DisplayFiles: a list of file paths, an
 * XML string, or a memory stream that is decoded as UTF-8 into a string. Each file tab gets a
 * TreeView filled by LoadXml and a "View XML" button whose Name holds the file path. The string
 * source gets a single tab, which has a "Save XML" button only when a stream was supplied. When
 * the user closes the form it is only hidden, so its tabs survive for later calls to DisplayFile
 * or CloseFile.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Text;
using Belnelia.Enterprise.Workspace;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Form that shows XML files or an XML document as trees.
	/// </summary>
	public class Delme_ViewXmlFiles : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Set only by the string[] constructor; when it is non-null, DisplayFiles uses it and
		/// ignores xmlString.
		/// </summary>
		private readonly string[] fileNames;
		private readonly string xmlString;
		/// <summary>
		/// Kept so SaveXml_Click can write the original bytes; whether it is null also decides if
		/// the Save XML button is created.
		/// </summary>
		private readonly MemoryStream textStream;

		public Delme_ViewXmlFiles()
		{
			InitializeComponent();
		}

		public Delme_ViewXmlFiles(string xmlString) : this() {
			this.xmlString = xmlString;
			DisplayFiles();
		}

		public Delme_ViewXmlFiles(string[] fileNames) : this()
		{
			this.fileNames = fileNames;
			DisplayFiles();
		}

		public Delme_ViewXmlFiles(MemoryStream textStream) : this()
		{
			this.textStream = textStream;
			// Only the first Length bytes are decoded, because GetBuffer returns the whole backing
			// array, which can be longer than the data written to the stream.
			XmlTextReader r=new XmlTextReader(new StreamReader(new MemoryStream(textStream.GetBuffer(), 0, (int) textStream.Length), System.Text.Encoding.UTF8));
			xmlString = r.GetRemainder().ReadToEnd();
			r.Close();
			DisplayFiles();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Delme_ViewXmlFiles));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.buttonClose = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Location = new System.Drawing.Point(8, 8);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(544, 326);
            this.tabControl1.TabIndex = 1;
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "");
            this.imageList.Images.SetKeyName(1, "");
            this.imageList.Images.SetKeyName(2, "");
            this.imageList.Images.SetKeyName(3, "");
            this.imageList.Images.SetKeyName(4, "");
            this.imageList.Images.SetKeyName(5, "");
            this.imageList.Images.SetKeyName(6, "");
            this.imageList.Images.SetKeyName(7, "");
            this.imageList.Images.SetKeyName(8, "");
            this.imageList.Images.SetKeyName(9, "");
            this.imageList.Images.SetKeyName(10, "");
            this.imageList.Images.SetKeyName(11, "");
            this.imageList.Images.SetKeyName(12, "");
            // 
            // buttonClose
            // 
            this.buttonClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonClose.Location = new System.Drawing.Point(483, 340);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(65, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "&Close";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xml";
            this.saveFileDialog1.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
            this.saveFileDialog1.Title = "Save XML File";
            // 
            // Delme_ViewXmlFiles
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(560, 375);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Delme_ViewXmlFiles";
            this.Text = "XML File Viewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ViewXmlFiles_FormClosing);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// File names take precedence over the string; if both are null, no tab is created and the
		/// form stays empty.
		/// </summary>
		private void DisplayFiles()
		{
			if (fileNames != null) {
				
				foreach (string fileName in fileNames)
				{
					DisplayFile(fileName);
				}
			} else if (xmlString != null) {
				DisplayXmlString();
			}
		}

		/// <summary>
		/// The tab key is the full path, so a second call with the same path just reselects the
		/// existing tab instead of adding another one; the tab title shows only the file name.
		/// </summary>
		public void DisplayFile(string name)
		{
			TabPage tabPage = (TabPage) tabControl1.TabPages[name];

			if (tabPage == null) 
			{
				TreeView treeView = new TreeView();
				treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
					| System.Windows.Forms.AnchorStyles.Left)
					| System.Windows.Forms.AnchorStyles.Right)));
				treeView.Scrollable = true;
				treeView.ImageList = imageList;
				LoadXml(treeView, name);
				
				tabPage = new TabPage(Path.GetFileName(name));
				tabPage.Name=name;
				tabPage.Controls.Add(treeView);

				Button b = new Button();
				// The button's Name carries the full path, which ViewXml_Click reads back from the
				// sender.
				b.Name = name;
				b.Text = "View XML";
				b.Visible = true;
				b.Size = new Size(65,23);
				// The position is computed from the tab page before it is added to the control;
				// the Top|Right anchor keeps the button at the right edge when the form is
				// resized.
				b.Location = new Point(tabPage.Right - b.Width, tabPage.Top + 20);
				b.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
				b.Click += new System.EventHandler(ViewXml_Click);
				tabPage.Controls.Add(b);
				
				tabControl1.TabPages.Add(tabPage);
			}
			tabControl1.SelectedTab = tabPage;
		}

		/// <summary>
		/// This tab is given no Name, so CloseFile cannot remove it by key.
		/// </summary>
		private void DisplayXmlString()
		{
			TreeView treeView = new TreeView();
			treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			treeView.Scrollable = true;
			treeView.ImageList = imageList;
			DisplayXml(treeView, xmlString);
				
			TabPage tabPage = new TabPage("Imported XML Document");
			tabPage.Controls.Add(treeView);

			if (textStream != null) {
				Button b = new Button();
				b.Name = "SaveXmlBtn";
				b.Text = "Save XML";
				b.Visible = true;
				b.Size = new Size(75,24);
				b.Location = new Point(tabPage.Right - b.Width, tabPage.Top + 20);
				b.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
				b.Click += new System.EventHandler(this.SaveXml_Click);
				tabPage.Controls.Add(b);
			}

			tabControl1.TabPages.Add(tabPage);
		}

		/// <summary>
		/// Parses the string, wraps the document in an XmlTreeNode, fills its children and puts it
		/// in place of any existing nodes. On a parse error a warning box shows the exception and
		/// the tree stays empty; the finally block expands and ends the update in both cases.
		/// </summary>
		private void DisplayXml(TreeView treeView, string xmlString)
		{
			try
			{
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.LoadXml(xmlString);
				XmlTreeNode n = new XmlTreeNode(xmlDoc, xmlDoc.Name);
				n.FillNodes();
				treeView.BeginUpdate();
				treeView.Nodes.Clear();
				treeView.Nodes.Add(n);
			}
			catch(Exception exception)
			{
				MessageBox.Show(this,
					"The following exception occurred while loading the XML document."
					+ "\n\n" + exception.ToString(), "XmlTree Viewer Error",MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			finally
			{
				treeView.ExpandAll();
				treeView.EndUpdate();
			}
		}

		/// <summary>
		/// The url is handed straight to XmlTextReader, so it can be a file path or a URI. Clearing
		/// XmlResolver stops external DTDs and entities from being fetched. The reader is closed in
		/// finally even when loading fails.
		/// </summary>
		private void LoadXml(TreeView treeView, string url)
		{
			XmlTextReader textReader = null;
			try 
			{
				textReader = new XmlTextReader(url);
				textReader.XmlResolver = null;
				XmlDocument xmlDoc = new XmlDocument();
				xmlDoc.Load(textReader);
				XmlTreeNode n = new XmlTreeNode(xmlDoc, xmlDoc.Name);
				n.FillNodes();
				treeView.BeginUpdate();
				treeView.Nodes.Clear();
				treeView.Nodes.Add(n);
			}
			catch(Exception exception)
			{
				MessageBox.Show(this,
						"The following exception occurred while opening an Xml file\n\n"
						+ exception.ToString(),
						"XmlTree Viewer Error",
						MessageBoxButtons.OK,
						MessageBoxIcon.Warning);
			}
			finally
			{
				if (textReader != null) 
				{
					textReader.Close();
				}
				treeView.ExpandAll();
				treeView.EndUpdate();
			}
		}
		
		/// <summary>
		/// Removes the tab whose key equals fileName, which is the full path used in DisplayFile;
		/// if there is no such tab, nothing happens.
		/// </summary>
		public void CloseFile(string fileName)
		{
			tabControl1.TabPages.RemoveByKey(fileName);			
		}


		#region Control Events
		/// <summary>
		/// Process.Start opens the path with the application the shell associates with it; any
		/// failure is swallowed, so the click just does nothing.
		/// </summary>
		private void ViewXml_Click(object sender, EventArgs e)
		{
			Button button = (Button) sender;
			try { 
				System.Diagnostics.Process.Start(button.Name);
			} catch (Exception) {
            }
		}

		/// <summary>
		/// The dialog starts in the user's last folder, which is updated after OK is chosen.
		/// FileMode.Create overwrites an existing file, and only the first Length bytes of the
		/// stream's buffer are written, so the output is the imported bytes as received, not a
		/// re-serialised tree.
		/// </summary>
		private void SaveXml_Click(object sender, EventArgs e)
		{
			saveFileDialog1.InitialDirectory = ConfigurationBase.LastFolderForUser;
			if ( saveFileDialog1.ShowDialog() == DialogResult.OK ) {
				string fileName = saveFileDialog1.FileName;
				ConfigurationBase.LastFolderForUser = Path.GetDirectoryName(fileName);
				FileStream output = null;
				try {
					output = new FileStream( fileName, FileMode.Create, FileAccess.Write, FileShare.None);
					byte[] b = this.textStream.GetBuffer();
					output.Write( b, 0, (int) this.textStream.Length);
				} finally {
					if (output != null) {
						output.Close();
					}
				}
			}	
		}
		/// <summary>
		/// Hides the form instead of closing it, consistent with the FormClosing handler.
		/// </summary>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
		}

		private void ViewXmlFiles_FormClosing(object sender, FormClosingEventArgs e)
		{
			// When the user closes it, closing is cancelled and the form is only hidden, so the
			// instance and its tabs stay for reuse.
			if (e.CloseReason == CloseReason.UserClosing) {
				// Other close reasons, such as application exit, are not cancelled, so in those
				// cases the form really closes.
				e.Cancel = true;
				this.Visible = false;
			}
		}
		#endregion
	}
}
