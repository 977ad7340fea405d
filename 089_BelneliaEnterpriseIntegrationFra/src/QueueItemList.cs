/*
 * Wraps a QueueItem array as one data contract document; ItemList is optional and may deserialize
 * as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Belnelia.Enterprise.Integration.Framework.Communication
{
    [DataContract(
        Name = "QueueItemList",
        Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/Communication")]
    public class QueueItemList
    {
        /// <summary>
        /// List of configured queue items.
        /// </summary>
        [DataMember(Name = "ItemList", IsRequired = false, Order = 0)]
        public QueueItem[] ItemList;

        public QueueItemList()
        {

        }

        public QueueItemList(QueueItem[] list)
        {
            // The array is kept by reference, so later changes to it show through ItemList.
            ItemList = list;
        }
    }
}
