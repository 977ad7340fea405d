/*
 * Base view model for grid pages: it reads page parameters such as browse type, data type and help
 * settings, lazily derives the hierarchy scope and configures a wrapper manager from the main
 * node, and initializes grid views when the view changes. It also lets pages open owned modal
 * dialogs and post status messages, throwing on a null dialog and doing nothing when the view is
 * not a grid view.
 */
using System;
using System.Windows;
using BelneLia.LanroVex.Infrastructure;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.LanroVex.Happ;

namespace BelneLia.LanroVex.MMForms.GridForms
{
    public abstract partial class MMGridPageViewModelBase : SimulationAwaredPageModel
    {
        private string _hierarchyScope;
        private BasePageWrapperManager _baseWrapperManager;

        public string HierarchyScope
        {
            get
            {
                // Cached only once a string is read; a null main node or a non-string attribute
                // leaves the field null, so the next read tries again.
                if (_hierarchyScope == null && MainNode != null)
                {
                    var currentHT = MainNode.AttributeValue[EngineAttributes.NA_HIER];
                    _hierarchyScope = currentHT as String;
                }
                return _hierarchyScope;
            }
        }

        public BasePageWrapperManager BaseWrapperManager
        {
            get
            {
                // A wrapper whose MainNode is still null counts as unconfigured; view range and
                // data type go in as decimal strings ("D", so 2 becomes "2"), then MainNode is
                // set, which stops this block from running on later reads.
                if (_baseWrapperManager != null && _baseWrapperManager.MainNode == null && MainNode != null)
                {
                    if (DataViewRange!= null)
                        _baseWrapperManager.ViewRange = DataViewRange.Value.ToString("D");
                    if (DataType != null)
                        _baseWrapperManager.DataType = DataType.Value.ToString("D");
                        _baseWrapperManager.MainNode = MainNode;
                }
                return _baseWrapperManager;
            }
            protected set { _baseWrapperManager = value; }
        }

        public DataViewRange? DataViewRange
        {
            get
            {                
                // A missing or non-integer "BrowseType" parameter yields null; an integer such as
                // 1 is cast straight to the enum.
                var viewRange = ResolveParameter("BrowseType") as int?;
                if (viewRange != null)
                    return (DataViewRange?)viewRange.Value;
                return null;
            }
        }

        public DataType? DataType
        {
            get
            {
                var eoRange = ResolveParameter("EOType") as int?;
                if (eoRange != null)
                    return (DataType?)eoRange.Value;
                return null;
            }
        }

        public int? HelpCode
        {
            get
            {
                var helpCode = ResolveParameter("MMHelpCode") as int?;
                if (helpCode != null)
                    return helpCode.Value;
                return null;
            }
        }

        public string HelpFile
        {
            get { return ResolveParameter("MMHelpFile") as string; }
        }

        public Window ParentWindow
        {
            get { return Window.GetWindow(View as DependencyObject); }
        }

        protected MMGridPageViewModelBase()
        {
        }


        public bool? OpenModalDialog(Window dialog)
        {
            if (dialog == null)
                throw new ArgumentNullException("dialog");
            // Owner is the window hosting the view, or null when the view is not in a window.
            dialog.Owner = ParentWindow;
            return dialog.ShowDialog();
        }

        protected override void OnViewChanged()
        {
            // View setup runs before the base hook, and OnViewInitialized fires only when the view
            // implements IGridPageView.
            InitializeView();
            base.OnViewChanged();
        }

        protected void InitializeView()
        {
            var gridView = View as IGridPageView;
            if (gridView != null)
            {
                gridView.InitializeView();
                OnViewInitialized();
            }
        }
        
        public void PostStausMessage(string message)
        {
            var gridView = View as IGridPageView;
            if (gridView != null)
                gridView.PostStausMessage(message);
        }


        protected virtual void OnViewInitialized()
        {
        }
        
    }
}
