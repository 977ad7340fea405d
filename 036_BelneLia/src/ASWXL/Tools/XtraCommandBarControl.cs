using System;
using System.Reflection;
using log4net;
using BelneLia.ASWXL.Commands;

namespace BelneLia.ASWXL.Tools
{
    /// <summary>
    /// BelneLia.ASWXL.Tools.XtraCommandBarControl shows one configured CommandBarControl as a
    /// button on an XtraCommandBar (a DevExpress bar); a click runs the command named by its
    /// OnClick.
    /// </summary>
    public sealed class XtraCommandBarControl
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private XtraBarBuilder _owner;
        public CommandBarControl cb;
        private DevExpress.XtraBars.BarButtonItem _item;
        private DevExpress.XtraBars.BarItemLink _link;

        public XtraCommandBarControl(XtraBarBuilder owner, CommandBarControl cb)
        {
            _owner = owner;
            this.cb = cb;
        }

        public DevExpress.XtraBars.BarItem XtraObject
        {
            get { return _item; }
        }

        /// <summary>
        /// Adds the button to the parent bar (an existing item of the same caption is reused);
        /// Delete only removes an existing one.
        /// </summary>
        public void Install(object parent)
        {
            XtraCommandBar bar = parent as XtraCommandBar;
            if (bar == null || bar.XtraObject == null)
                return;
            DevExpress.XtraBars.BarManager manager = _owner.Manager;
            _item = manager.Items[cb.ID] as DevExpress.XtraBars.BarButtonItem;
            if (cb.InstallAction == CommandBarInstallAction.Delete)
            {
                if (_item != null)
                    manager.Items.Remove(_item);
                _item = null;
                return;
            }
            if (_item == null)
            {
                _item = new DevExpress.XtraBars.BarButtonItem();
                _item.Name = cb.ID;
                _item.Manager = manager;
                _item.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(Item_ItemClick);
                manager.Items.Add(_item);
            }
            _item.Caption = cb.Caption;
            _item.Hint = cb.TooltipText;
            _item.Enabled = cb.Enabled;
            _item.Visibility = cb.Visible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            _link = bar.XtraObject.AddItem(_item);
            _link.BeginGroup = cb.BeginGroup;
        }

        /// <summary>Removes the button unless it is NoRemove or BuiltIn; returns whether it went.</summary>
        public bool Uninstall(object parent)
        {
            try
            {
                if (cb.InstallAction == CommandBarInstallAction.NoRemove || cb.InstallAction == CommandBarInstallAction.BuiltIn)
                    return false;
                XtraCommandBar bar = parent as XtraCommandBar;
                if (bar != null && bar.XtraObject != null && _link != null)
                    bar.XtraObject.ItemLinks.Remove(_link);
                if (_item != null)
                {
                    _item.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(Item_ItemClick);
                    _owner.Manager.Items.Remove(_item);
                }
                return true;
            }
            finally
            {
                _item = null;
                _link = null;
            }
        }

        /// <summary>Drops the references without touching the bar.</summary>
        public void Disconnect(object parent)
        {
            if (_item != null)
                _item.ItemClick -= new DevExpress.XtraBars.ItemClickEventHandler(Item_ItemClick);
            _item = null;
            _link = null;
        }

        private void Item_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string id = cb.ButtonInfo != null ? cb.ButtonInfo.OnClick : null;
            if (!string.IsNullOrEmpty(id))
            {
                CommandHelper.Execute(id);
            }
            else if (log.IsErrorEnabled)
            {
                log.Error(Global.GetString("BtnHasNoCmdAssociatedWithIt", Global.TgtResStr.log, "XtraCommandBarControl", new string[] { cb.Caption }));
            }
        }
    }
}
