using System;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// Marketplace product action 
    /// </summary>
    /// <example>
    /// i.e. Common like Open, Install, Download, StartUsing
    /// Outter like Docs, Discussions, Blogs
    /// </example>
    public class LauncherAction
    {
        /// <summary>
        /// A new action checks purchase and counts as outer until set otherwise.
        /// </summary>
        private bool _MustCheckPurchase = true;
        private bool _IsOutterAction = true;

        /// <summary>
        /// Action Name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Display Name
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// open an mouse over tip
        /// </summary>
        public string ToolTip { get; set; }

        /// <summary>
        /// Path of the 16x16 icon for the action.
        /// </summary>
        public string Image16x16URI { get; set; }

        /// <summary>
        /// indicate must check purchase, only effect to Standard Action, the Outter action(as to product.xml's outter action) is false
        /// </summary>
        public bool MustCheckPurchase
        {
            get
            {
                return _MustCheckPurchase;
            }
            set
            {
                _MustCheckPurchase = value;
            }
        }

        /// <summary>
        /// is it a outter product action
        /// </summary>
        /// <remarks>
        /// As to product.xml's outter action
        /// </remarks>
        public bool IsOutterProductAction
        {
            get
            {
                return _IsOutterAction;
            }
            set
            {
                _IsOutterAction = value;
            }
        }

        /// <summary>
        /// execute command
        /// </summary>
        public Action<IMarketplaceManifest> ExecuteAction { get; set; }

        /// <summary>
        /// download command
        /// </summary>
        public Action<object> DownloadAction { get; set; }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="name">action name</param>
        /// <param name="displayName">action display name</param>
        /// <param name="toolTip">tool tip of action</param>
        public LauncherAction(string name, string displayName, string toolTip = null)
        {
            // The tooltip is optional and stays null when left out.
            Name = name;
            DisplayName = displayName;
            ToolTip = toolTip;
        }

        /// <summary>
        /// Execute
        /// </summary>
        /// <param name="manifest">product info</param>
        public void Execute(IMarketplaceManifest manifest)
        {
            // With no delegate set, Execute does nothing.
            if (ExecuteAction != null)
            {
                ExecuteAction(manifest);
            }
        }

        /// <summary>
        /// just for Startusing, and immediately
        /// </summary>
        /// <param name="downloadArgs">startusing arguments compose 1.Manifest,2.Is Outter Action </param>
        public void Download(object downloadArgs)
        {
            // With no delegate set, Download does nothing.
            if (DownloadAction != null)
            {
                DownloadAction(downloadArgs);
            }
        }
    }
}
