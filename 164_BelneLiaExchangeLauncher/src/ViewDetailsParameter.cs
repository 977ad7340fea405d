using BelneLia.Exchange.DynamicCore;
using System.Windows.Media;
using BelneLia.Exchange.DynamicCore.Model;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// Bundle passed when a detail or share view opens: the owner, the record to show, the owner's
    /// transform and the caller that receives raised events.
    /// </summary>
    public class ViewDetailsParameter
    {
        /// <summary>
        /// Parent for detail ui
        /// </summary>
        public IViewDetails DetailedOwner { get; set; }
        
        /// <summary>
        /// current obj which the detail ui will accord to show information
        /// </summary>
        public DocumentSetInfo CurrentFileInfo { get; set; }

        /// <summary>
        /// Transform of Owner Ui for share window's calculate
        /// </summary>
        public Transform OwnerTransform { get; set; }

        /// <summary>
        /// ui caller, will raise event to caller
        /// </summary>
        public object Sender { get; set; }
    }
}
