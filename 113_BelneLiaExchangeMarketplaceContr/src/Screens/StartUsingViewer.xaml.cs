/*
 * Wraps an inner start-using control and re-exposes its close, new-file, open-other-file and
 * default-open notifications as this control's own events. The constructors wire that forwarding
 * once. The parameter constructor also copies product info and the header background into the
 * inner control and reloads it, and Reload repeats that push later. Closing clears the grid's
 * children before the close event is raised. Recent items reach the inner list viewer through
 * SetRecentList.
 */
using BelneLia.Exchange.Launcher;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Exchange.MarketplaceControlWpf.Screens
{
    /// <summary>
    /// StartUsingViewer.xaml 的交互逻辑
    /// </summary>
    public partial class StartUsingViewer : UserControl
    {
        #region Private Member
        /// <summary>
        /// Kept so Reload can read the header background again; only the parameter constructor sets
        /// it.
        /// </summary>
        IParameter _parameters = null;
        IProductCommunication _ProductInfo = null;
        #endregion

        #region Public Parameters
        public IProductCommunication ProductInfo
        {
            get { return _ProductInfo; }
            set { _ProductInfo = value; }
        }
        #endregion

        #region Events
        /// <summary>
        /// Private backing delegate: the public event's add and remove accessors combine into it,
        /// and CloseEvent invokes it directly.
        /// </summary>
        private event EventHandler _EventHandlerOnClose= null;
        /// <summary>
        /// Event triggered when this View is closed and back to MainView
        /// </summary>
        public event EventHandler EventHandlerOnClose
        {
            add { _EventHandlerOnClose += value; }
            remove { _EventHandlerOnClose -= value; }
        }

        private event EventHandler _NewFileEvent = null;
        /// <summary>
        /// event raised when go beck to main program interface
        /// </summary>
        public event EventHandler NewFileEvent
        {
            add { _NewFileEvent += value; }
            remove { _NewFileEvent -= value; }
        }

        private event EventHandler _OpenOtherFileEvent = null;
        /// <summary>
        /// event riased when go back to main program interface
        /// </summary>
        public event EventHandler OpenOtherFileEvent
        {
            add { _OpenOtherFileEvent += value; }
            remove { _OpenOtherFileEvent -= value; } 
        }

        private event EventHandler _DefaultOpenEvent = null;
        /// <summary>
        /// event raised when go back to main program interface
        /// </summary>
        public event EventHandler DefaultOpenEvent
        {
            add { _DefaultOpenEvent += value; }
            remove { _DefaultOpenEvent -= value; }
        }
        #endregion

        #region Ctr
        /// <summary>
        /// The forwarding lambdas check for subscribers only when they are raised, so handlers
        /// added after construction still receive the forwarded events. Each forward passes the
        /// original sender but a fresh empty EventArgs, not the inner control's arguments.
        /// </summary>
        public StartUsingViewer()
        {
            InitializeComponent();
            startUsingControl.EventHandlerOnClose += CloseEvent;
            startUsingControl.NewFileEvent += (o, e) => { if (_NewFileEvent != null) _NewFileEvent(o, new EventArgs()); };
            startUsingControl.OpenOtherFileEvent += (o, e) => { if (_OpenOtherFileEvent != null) _OpenOtherFileEvent(o, new EventArgs()); };
            startUsingControl.RecentListViewer.DefaultOpenEvent += (o, e) => { if (_DefaultOpenEvent != null) _DefaultOpenEvent(o, new EventArgs()); };
        }

        /// <summary>
        /// Chains to the default constructor first, so the forwarding is wired before the inner
        /// control is configured and reloaded.
        /// </summary>
        public StartUsingViewer(IParameter paras)
            : this()
        {   
            this._parameters = paras;
            this._ProductInfo = paras.ProductInfo;
            startUsingControl.ProductInfo = paras.ProductInfo; 
            startUsingControl.HeaderBackground = paras.StartUsingHeaderBackground;
            startUsingControl.Reload();
        }
        #endregion
        /// <summary>
        /// Pushes the current ProductInfo, which the property setter may have replaced, and the
        /// header background from the stored parameters into the inner control, then reloads it.
        /// </summary>
        public void Reload()
        {
            startUsingControl.ProductInfo = this.ProductInfo;
            startUsingControl.HeaderBackground = this._parameters.StartUsingHeaderBackground;
            startUsingControl.Reload();
        }

        public void On_F1KeyDown(string helpFilePath)
        {
             
        }

        #region Event Handler
        /// <summary>
        /// The children are cleared before subscribers run, so the grid is already empty when the
        /// close event reaches them.
        /// </summary>
        private void CloseEvent(object sender, EventArgs e)
        {
            grid.Children.Clear();
            if (_EventHandlerOnClose != null)  _EventHandlerOnClose(sender, new EventArgs()); 
        }
        #endregion

        /// <summary>
        /// A null list becomes an empty one, so the viewer is emptied instead of keeping its old
        /// items. The items are copied into a new ObservableCollection, so later changes to the
        /// caller's list are not seen.
        /// </summary>
        public void SetRecentList(List<RecentItem> recentList)
        {
            if (null == recentList)
                recentList = new List<RecentItem>();
            startUsingControl.RecentListViewer.SetRecentList(new System.Collections.ObjectModel.ObservableCollection<RecentItem>(recentList));
        }

        public void Dispose()
        {
        }
    }
}
