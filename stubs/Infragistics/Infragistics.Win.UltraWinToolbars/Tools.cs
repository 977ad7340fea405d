// Stand-in for Infragistics.Win.UltraWinToolbars tools: buttons and control containers shown on toolbars.
using System.Collections.ObjectModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum ToolDisplayStyle { Default, ImageOnly, TextOnlyAlways, TextOnlyInMenus, ImageAndText, DefaultForToolType }

    public class ToolBase
    {
        public ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal = new SharedProps();
            InstanceProps = new InstanceProps();
        }

        public string Key { get; private set; }

        public SharedProps SharedPropsInternal { get; private set; }

        public SharedProps SharedProps => SharedPropsInternal;

        public InstanceProps InstanceProps { get; private set; }

        /// <summary>Names of the members whose resources are applied even when empty.</summary>
        public string ForceApplyResources { get; set; }
    }

    public class SharedProps
    {
        public SharedProps()
        {
            AppearancesSmall = new AppearancesHolder();
            Enabled = true;
            Visible = true;
        }

        public string Caption { get; set; }

        public ToolDisplayStyle DisplayStyle { get; set; }

        public int Width { get; set; }

        public bool Enabled { get; set; }

        public bool Visible { get; set; }

        public string ToolTipText { get; set; }

        public AppearancesHolder AppearancesSmall { get; private set; }
    }

    public class AppearancesHolder
    {
        public AppearancesHolder()
        {
            Appearance = new Appearance();
        }

        public Appearance Appearance { get; private set; }
    }

    public class InstanceProps
    {
        public int Width { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    /// <summary>A tool hosting a control of the container, found by ControlName.</summary>
    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }

        public Control Control { get; set; }
    }

    public class ToolsCollection : Collection<ToolBase>
    {
        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                Add(tool);
            }
        }

        public ToolBase this[string key]
        {
            get
            {
                foreach (ToolBase tool in this)
                {
                    if (tool.Key == key)
                    {
                        return tool;
                    }
                }
                return null;
            }
        }
    }
}
