using System;
using System.Windows;
using BelneLia.Engineering.GridControls.EventArgs;

namespace BelneLia.LanroVex.MMControls
{
    public partial class MMScrollAreaMS
    {
        public static readonly RoutedEvent DataCopyingEvent = EventManager.RegisterRoutedEvent(
            "DataCopying", RoutingStrategy.Bubble, typeof(EventHandler<MMScrollAreaDataCopyEventArgs>), typeof(MMScrollAreaMS));

        /// <summary>Lets the listeners take over a copy from the grid; setting Handled skips the grid's own copy.</summary>
        public event EventHandler<MMScrollAreaDataCopyEventArgs> DataCopying
        {
            add { AddHandler(DataCopyingEvent, value); }
            remove { RemoveHandler(DataCopyingEvent, value); }
        }

        protected virtual void OnDataCopying(MMScrollAreaDataCopyEventArgs args)
        {
            RaiseEvent(args);
        }

        private void _DataGrid_DataCopying(object sender, GridControlCopyEventArgs e)
        {
            var copyEventArgs = new MMScrollAreaDataCopyEventArgs(this, e, DataCopyingEvent, this);
            this.OnDataCopying(copyEventArgs);
            if (copyEventArgs.Handled)
            {
                e.Handled = true;
            }
        }
    }
}
