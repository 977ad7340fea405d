/*
 * Implements the IAtTagListEvents callbacks by forwarding Added, Removed and Changed to whichever
 * delegate field is set, and dropping the call when that field is null.
 */
using System.Runtime.InteropServices;

namespace BelneLia.ProcessExplorer.CoreControls
{
    // Helper Class for IAtTagListEvents
    [System.Runtime.InteropServices.TypeLibType(   System.Runtime.InteropServices.TypeLibTypeFlags.FHidden   )]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None     )]
    public sealed class IAtTagListEvents_SinkHelper : IAtTagListEvents
    {
        public IAtTagListEvents_AddedEventHandler   m_AddedDelegate; 
        public IAtTagListEvents_RemovedEventHandler   m_RemovedDelegate; 
        public IAtTagListEvents_ChangedEventHandler   m_ChangedDelegate; 
        public int m_dwCookie; 

        public void Added(int  A_1)
        {
            if (m_AddedDelegate != null)
            {
                m_AddedDelegate(A_1);
            }
        }

        public void Removed(int  A_1,string  A_2)
        {
            if (m_RemovedDelegate != null)
            {
                m_RemovedDelegate(A_1,A_2);
            }
        }

        /// <summary>
        /// Changed passes an apccTagPropertyEnum value to its delegate along with the same int and
        /// string that Removed passes.
        /// </summary>
        public void Changed(int  A_1,string  A_2,apccTagPropertyEnum  A_3)
        {
            if (m_ChangedDelegate != null)
            {
                m_ChangedDelegate(A_1,A_2,A_3);
            }
        }

        /// <summary>
        /// Only code in the same assembly can create a helper; it starts with no delegates and a
        /// cookie of 0, so events are ignored until a delegate field is assigned.
        /// </summary>
        internal IAtTagListEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_AddedDelegate = null;
            m_RemovedDelegate = null;
            m_ChangedDelegate = null;
        }
    }
}
