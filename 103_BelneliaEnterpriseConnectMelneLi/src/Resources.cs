/*
 * Holds the GUI's shared log message text and the integer image indices, plus one instance that
 * owns four ImageLists loaded from the class's resources. The private constructor builds the lists
 * and then pads each with blank bitmaps until every index constant used with that list resolves:
 * the item lists up to 26, the tree list up to 1 and the toolbar list up to 4. Callers reach the
 * lists through Instance and pick images with the constants, so a constant and the padding target
 * of its list must change together.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace Belnelia.EnterpriseConnect.MelneLio.Gui
{
	sealed internal class Resources : System.ComponentModel.Component
	{
        /// <summary>
        /// Nested structs group the static message members by severity, so callers write
        /// Resources.Logging.Info.X or Resources.Logging.Error.Y.
        /// </summary>
        internal struct Logging
        {
            internal struct Info
            {
                internal static readonly string BEGIN_CREATE_ADAPTER = "Begin Create Uninitialized Adapter Step";
                internal static readonly string END_CREATE_ADAPTER = "End Create Uninitialized Adapter Step";
                /// <summary>
                /// Wraps the file name in double quotes, e.g. "a.xml" gives Begin Open Adapter
                /// Configuration File "a.xml" Step; a null name concatenates as empty quotes.
                /// </summary>
                static internal string BEGIN_OPEN_ADAPTER(string FileName)
                {
                    return "Begin Open Adapter Configuration File \"" + FileName + "\" Step";
                }
                internal static readonly string END_OPEN_ADAPTER = "End Open Adapter Configuration File Step";
                internal static readonly string BEGIN_SAVE_ADAPTER = "Begin Save Adapter Step";
                internal static readonly string END_SAVE_ADAPTER = "End Save Adapter Step";
                internal static readonly string BEGIN_CHECK_ADAPTER = "Begin Check Adapter Step";
                internal static readonly string END_CHECK_ADAPTER = "End Check Adapter Step";
                internal static readonly string ADAPTER_NOT_SAVED = "Adapter configuration NOT saved.";
            }
            internal struct Error
            {
                internal static readonly string INIT_ADAPTER_PANEL = "Failed to initialize adapter panel.";
                internal static readonly string CREATE_ADAPTER = "Failed to create uninitialized adapter.";
                internal static readonly string OPEN_ADAPTER = "Failed to open adapter configuration file.";
                internal static readonly string SAVE_ADAPTER = "Failed to save adapter.";
                internal static readonly string SHUTDOWN_ADAPTER = "Failed to shutdown adapter.";
                internal static readonly string OPEN_ABOUTBOX = "Failed to load AspenAboutBox.";
                internal static readonly string BROWSE_ASM = "Failed to browse adapter assembly";
                /// <summary>
                /// Quotes the variable name and formats MoveTo with int.ToString, so the position
                /// appears as current-culture digits.
                /// </summary>
                static internal string MOVE_GLOBALVAR(string Name, int MoveTo)
                {
                    return "Failed to move global variable \"" + Name + "\" to position\"" + MoveTo.ToString() + "\".";
                }
            }
        }

        /// <summary>
        /// Indices into ilTreeView, which the constructor pads to index 1.
        /// </summary>
        internal static readonly int IMAGE_TREE_NODE = 0;
        internal static readonly int IMAGE_SELECTED_TREE_NODE = 1;

        /// <summary>
        /// Indices into ilToolBar, padded up to IMAGE_VIEWS (4).
        /// </summary>
        internal static readonly int IMAGE_NEW = 0;
        internal static readonly int IMAGE_OPEN = 1;
        internal static readonly int IMAGE_SAVE = 2;
        internal static readonly int IMAGE_DELETE = 3;
        internal static readonly int IMAGE_VIEWS = 4;

        /// <summary>
        /// One numbering from 0 to 26 shared by ilItemLarge and ilItemSmall; both are padded to
        /// IMAGE_WINDOW_RESTORE, so any of these indices is valid in either size.
        /// </summary>
        internal static readonly int IMAGE_PUBLISH = 0;
        internal static readonly int IMAGE_PUBLISH_TMPL = 1;
        internal static readonly int IMAGE_SUBSCRIBE = 2;
        internal static readonly int IMAGE_SUBSCRIBE_TMPL = 3;
        internal static readonly int IMAGE_REQUEST = 4;
        internal static readonly int IMAGE_REQUEST_TMPL = 5;
        internal static readonly int IMAGE_RESPONSE = 6;
        internal static readonly int IMAGE_RESPONSE_TMPL = 7;
        internal static readonly int IMAGE_CUSTOM = 8;
        internal static readonly int IMAGE_CUSTOM_TMPL = 9;
        internal static readonly int IMAGE_TIMER = 10;
        internal static readonly int IMAGE_TIMER_TMPL = 11;
        internal static readonly int IMAGE_TRANSPORT = 12;
        internal static readonly int IMAGE_TRANSPORT_TMPL = 13;
        internal static readonly int IMAGE_FOLDER = 14;
        internal static readonly int IMAGE_GLOBALVAR = 15;
        internal static readonly int IMAGE_XSLT = 16;
        internal static readonly int IMAGE_APPENDER = 17;
        internal static readonly int IMAGE_APPENDER_TMPL = 18;
        internal static readonly int IMAGE_LOGGER = 19;
        internal static readonly int IMAGE_LOGGER_TMPL = 20;
        internal static readonly int IMAGE_ALIAS = 21;
        internal static readonly int IMAGE_FOLDER_OPEN = 22;

		internal static readonly int IMAGE_WINDOW_CLOSE = 23;
		internal static readonly int IMAGE_WINDOW_MAXIMIZE = 24;
		internal static readonly int IMAGE_WINDOW_MINIMIZE = 25;
		internal static readonly int IMAGE_WINDOW_RESTORE = 26;

        internal System.Windows.Forms.ImageList ilItemLarge;
        internal System.Windows.Forms.ImageList ilItemSmall;
        internal System.Windows.Forms.ImageList ilTreeView;
        internal System.Windows.Forms.ImageList ilToolBar;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created once by the type initializer, so every Instance call returns the same object and
        /// its ImageLists.
        /// </summary>
        static readonly Resources mInstance = new Resources();

        private Resources()
        {
            // Must run first: it creates the four lists that AddBlankImages reads.
            InitializeComponent();
            // The stored image streams are in no part: blank images stand in, up to the highest index each list is used with.
            AddBlankImages(ilItemLarge, IMAGE_WINDOW_RESTORE);
            AddBlankImages(ilItemSmall, IMAGE_WINDOW_RESTORE);
            AddBlankImages(ilTreeView, IMAGE_SELECTED_TREE_NODE);
            AddBlankImages(ilToolBar, IMAGE_VIEWS);
        }

        /// <summary>
        /// Appends bitmaps sized to the list's ImageSize until Count exceeds highestIndex; e.g. a
        /// toolbar list holding 2 images with highestIndex 4 gains 3 (indices 2, 3, 4), and a list
        /// already larger gains none.
        /// </summary>
        private static void AddBlankImages(ImageList list, int highestIndex)
        {
            while (list.Images.Count <= highestIndex)
                list.Images.Add(new System.Drawing.Bitmap(list.ImageSize.Width, list.ImageSize.Height));
        }

        internal static Resources Instance
        {
            get { return mInstance; }
        }

		protected override void Dispose(bool disposing)
		{
            // The four ImageLists were created with components as their container, so disposing it
            // disposes them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
			base.Dispose( disposing );
        }

		#region Component Designer generated code
        /// <summary>
        /// Inicializa o formulário.
        /// </summary>
        /// <remarks>
        /// Esse método é chamado pelo construtor. Não modificar manualmente.
        /// </remarks>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Resources));
			this.ilItemLarge = new System.Windows.Forms.ImageList(this.components);
			this.ilItemSmall = new System.Windows.Forms.ImageList(this.components);
			this.ilTreeView = new System.Windows.Forms.ImageList(this.components);
			this.ilToolBar = new System.Windows.Forms.ImageList(this.components);
			// 
			// ilItemLarge
			// 
			this.ilItemLarge.ImageSize = new System.Drawing.Size(32, 32);
			this.ilItemLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilItemLarge.ImageStream")));
			this.ilItemLarge.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ilItemSmall
			// 
			this.ilItemSmall.ImageSize = new System.Drawing.Size(16, 16);
			this.ilItemSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilItemSmall.ImageStream")));
			this.ilItemSmall.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ilTreeView
			// 
			this.ilTreeView.ImageSize = new System.Drawing.Size(16, 16);
			this.ilTreeView.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTreeView.ImageStream")));
			this.ilTreeView.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ilToolBar
			// 
			this.ilToolBar.ImageSize = new System.Drawing.Size(16, 16);
			this.ilToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilToolBar.ImageStream")));
			this.ilToolBar.TransparentColor = System.Drawing.Color.Transparent;
		}
		#endregion
	}
}
