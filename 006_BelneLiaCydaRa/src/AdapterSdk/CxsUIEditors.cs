using System;
using System.Windows.Forms.Design;
using System.Windows.Forms;
using System.ComponentModel;
using System.Security.Permissions;
using System.ComponentModel.Design;
using System.Drawing.Design;
using WF = System.Windows.Forms;
using System.Collections.ObjectModel;
using BelneLia.CydaRa.AdapterSdk;


namespace BelneLia.CydaRa.AdapterSdk
{
    /// <summary>
    /// Allows for a drop down list for selecting unit in CxsValue node's property grids.
    /// </summary>
    public class CxsUnitsUIEditor : UITypeEditor, IDisposable
    {
        #region Fields

        /// <summary>
        /// The list box is owned by this editor and released in Dispose.
        /// </summary>
        private System.Windows.Forms.ListBox _ListBox;

        private IWindowsFormsEditorService _EditorService;

        #endregion


        #region Disposal Methods

        /// <summary>
        /// Disposes of this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes of this instance and optionally disposes of managed resources.
        /// </summary>
        /// <param name="disposing">
        /// If true, the method has been called directly or indirectly by a user's code. 
        /// Managed and unmanaged resources can be disposed. 
        /// If false, the method has been called by the runtime from inside the finalizer 
        /// and you should not reference other objects. 
        /// Only unmanaged resources can be disposed.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_ListBox != null)
                {
                    _ListBox.Dispose();
                }
            }

            _ListBox = null;
        }
        #endregion

        /// <summary>
        /// Gets the edit style provided by this editor
        /// </summary>
        /// <param name="context">Context information.</param>
        /// <remarks>
        /// returns DropDown if the editor provides a drop down list
        /// </remarks>
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }


        /// <summary>
        /// Edits the given object using the editor style provided by GetEditStyle
        /// </summary>
        /// <param name="context">Context information.</param>
        /// <param name="provider">An IServiceProvider through which editing services may be obtained.</param>
        /// <param name="value">The value being edited.</param>
        /// <remarks>
        /// The drop down list contains user action friendly names for the units.  If only one or no unit is defined, the editor
        /// returns the unmodified value.  Otherwise, it shows the drop down with the list of names.  When the user selects a name,
        /// the editor returns the value corresponding to that name.
        /// </remarks>
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            // The service is kept in a field because the Click handler closes the drop-down
            // through it.
            _EditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (_EditorService == null)
            {
                return value;
            }

            CxsNode unitHavingNode = context.Instance as CxsNode;
            if (unitHavingNode == null)
            {
                return value;
            }

            ReadOnlyCollection<string> unitsCollection = unitHavingNode.UnitsList;
            // With zero or one unit there is nothing to choose, so the value comes back unchanged
            // and no drop-down opens. GetEditStyle still always reports DropDown.
            if (unitsCollection == null || unitsCollection.Count <= 1)
            {
                return value;
            }

            // The list box is created once per editor and reused across edits. The Click handler
            // is attached only here, so repeated edits never add it twice. The items are refilled
            // on every call.
            if (_ListBox == null)
            {
                _ListBox = new ListBox();
                _ListBox.BorderStyle = BorderStyle.None;
                _ListBox.Click += _ListBox_Click;
            }
            _ListBox.Items.Clear();

            // Add the units names to the ListBox
            foreach (string unitName in unitsCollection)
            {
                _ListBox.Items.Add(unitName);
            }

            // choose the current value of the unit as the default selection item
            _ListBox.SelectedItem = value;

            // Sizing after filling fits the drop-down to the current item count.
            _ListBox.Height = _ListBox.PreferredHeight;

            // DropDownControl blocks until CloseDropDown runs or the drop-down loses focus.
            _EditorService.DropDownControl(_ListBox);

            // If the drop-down closes without a click, the preselected item is returned, so a
            // current value found in the list comes back unchanged.
            return _ListBox.SelectedItem ?? value;
        }

        /// <summary>
        /// A single click both selects and commits, because the selection is already made when
        /// Click fires.
        /// </summary>
        void _ListBox_Click(object sender, EventArgs e)
        {
            _EditorService.CloseDropDown();
        }
    }
    /// <summary>
    /// Allows for a drop down list for selecting data values in CxsValue's property grids. 
    /// </summary>
    public class CxsValueUIEditor : UITypeEditor, IDisposable
    {
        #region Fields

        private System.Windows.Forms.ListBox _ListBox;

        private IWindowsFormsEditorService _EditorService;

        #endregion

        #region Disposal Methods

        /// <summary>
        /// Disposes of this instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposes of this instance and optionally disposes of managed resources.
        /// </summary>
        /// <param name="disposing">
        /// If true, the method has been called directly or indirectly by a user's code. 
        /// Managed and unmanaged resources can be disposed. 
        /// If false, the method has been called by the runtime from inside the finalizer 
        /// and you should not reference other objects. 
        /// Only unmanaged resources can be disposed.
        /// </param>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_ListBox != null)
                {
                    _ListBox.Dispose();
                }
            }

            _ListBox = null;
        }
        #endregion

        /// <summary>
        /// Gets the edit style provided by this editor
        /// </summary>
        /// <param name="context">Context information.</param>
        /// <remarks>
        /// returns the appropriate edit style based on the type of the node context.
        /// If it is a node from which we can extract an enumeration, returns DropDown.
        /// Otherwise returns None.
        /// </remarks>
        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            // Context can be null when the grid asks for the style, so it is tested before use.
            // Only nodes with a non-empty OptionList get the drop-down.
            CxsNode cxsNode = null;

            if (context != null)
            {
                cxsNode = context.Instance as CxsNode;
            }

            if (cxsNode == null)
            {
                return UITypeEditorEditStyle.None;
            }

            // If this node is one from which we can extract a list of enumerations, we support the dropdown
            ReadOnlyCollection<string> optionListForNode = cxsNode.OptionList;

            if ((optionListForNode != null) && (optionListForNode.Count > 0))
            {
                return UITypeEditorEditStyle.DropDown;
            }

            return UITypeEditorEditStyle.None;
        }


        /// <summary>
        /// Edits the given object using the editor style provided by GetEditStyle
        /// </summary>
        /// <param name="context">Context information.</param>
        /// <param name="provider">An IServiceProvider through which editing services may be obtained.</param>
        /// <param name="value">The value being edited.</param>
        /// <remarks>
        /// This will only be called by if the editor returns a DropDown for GetEditStyle, which is possible
        /// only if extracting a list of enumeration is possible for this node.
        /// 
        /// Extracts a list of enumerations (if there is one) from the node context and show it as a drop down list
        /// whenever this is called.
        /// </remarks>

        [PermissionSet(SecurityAction.LinkDemand, Name = "FullTrust")]
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
        {
            _EditorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;

            if (_EditorService == null)
            {
                return value;
            }

            CxsNode cxsNode = context.Instance as CxsNode;
            if (cxsNode == null)
            {
                return value;
            }

            // Read-only nodes return the value unchanged. GetEditStyle does not check ReadOnly, so
            // the arrow can still appear for them.
            if (cxsNode.ReadOnly)
            {
                return value;
            }

            // Miscellaneous behaviors for interesting property, see if we can extract a list as a last resort
            ReadOnlyCollection<string> optionList = cxsNode.OptionList;

            if ((optionList != null) && (optionList.Count > 0))
            {
                // The list box is created once and reused, as in CxsUnitsUIEditor. The Click
                // handler is attached only at creation.
                if (_ListBox == null)
                {
                    _ListBox = new ListBox();
                    _ListBox.BorderStyle = BorderStyle.None;
                    _ListBox.Click += _ListBox_Click;
                }
                _ListBox.Items.Clear();

                // Add the options we found to the ListBox 
                foreach(string option in optionList)
                {
                    _ListBox.Items.Add(option);
                }

                // the string we extracted the options from, so we can use it as the indicator of which one is selected
                _ListBox.SelectedItem = value;

                _ListBox.Height = _ListBox.PreferredHeight;

                _EditorService.DropDownControl(_ListBox);

                // The returned item is the clicked option, or the preselected one if the drop-down
                // closed without a click.
                return _ListBox.SelectedItem ?? value;
            }

            // Other types of data (e.g. flashspec, flashingspec, column name, biocurve excel self solver)
            return value;
        }

        void _ListBox_Click(object sender, EventArgs e)
        {
            _EditorService.CloseDropDown();
        }
    }
}
