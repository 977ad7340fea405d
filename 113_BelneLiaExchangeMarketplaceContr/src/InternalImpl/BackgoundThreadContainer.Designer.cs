using System.ComponentModel;

namespace BelneLia.Exchange.MarketplaceControlWpf.InternalImpl
{
    partial class BackgoundThreadContainer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.backgroundWorkerSearch = new AbortableBackgroundWorker();
            this.backgroundWorkerLogin = new BackgroundWorker();
            this.backgroundWorkerHistory = new BackgroundWorker();
            this.backgroundWorkerBrowseHistory = new BackgroundWorker();
            this.backgroundWorkerAllHistory = new BackgroundWorker();
            this.backgroundWorkerUserInfo = new BackgroundWorker();
            this.backgroundWorkerLoadSettings = new BackgroundWorker();

            this.backgroundWorkerSearch.WorkerSupportsCancellation = true;
        }

        #endregion   Component Designer generated code

        private AbortableBackgroundWorker backgroundWorkerSearch;
        private BackgroundWorker backgroundWorkerLogin;
        private BackgroundWorker backgroundWorkerHistory;
        private BackgroundWorker backgroundWorkerBrowseHistory;
        private BackgroundWorker backgroundWorkerAllHistory;
        private BackgroundWorker backgroundWorkerUserInfo;
        private BackgroundWorker backgroundWorkerLoadSettings;
    }
}
