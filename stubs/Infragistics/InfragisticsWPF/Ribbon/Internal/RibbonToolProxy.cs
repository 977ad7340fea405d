// Stand-in for Infragistics.Windows.Ribbon.Internal's RibbonToolProxy and RibbonToolAttribute: what a
// custom ribbon tool tells the ribbon about itself (here only whether it may go on the quick access toolbar).
using System;
using System.Windows;

namespace Infragistics.Windows.Ribbon.Internal
{
    public abstract class RibbonToolProxy
    {
        public virtual bool CanAddToQat
        {
            get { return true; }
        }
    }

    public class RibbonToolProxy<T> : RibbonToolProxy where T : FrameworkElement, IRibbonTool
    {
    }
}

namespace Infragistics.Windows.Ribbon
{
    /// <summary>Marks a class as a tool the ribbon can host.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RibbonToolAttribute : Attribute
    {
    }
}
