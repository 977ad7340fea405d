/*
 * Implements _DAt_controlEvents by passing the string, int and object of each ControlEvent call to
 * m_ControlEventDelegate, doing nothing while that field is null; the constructor is internal and
 * starts the cookie at 0.
 */
using System.Runtime.InteropServices;

namespace BelneLia.ProcessExplorer.CoreControls
{
    // Helper Class for _DAt_controlEvents
    [System.Runtime.InteropServices.TypeLibType(   System.Runtime.InteropServices.TypeLibTypeFlags.FHidden   )]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None     )]
    public sealed class _DAt_controlEvents_SinkHelper : _DAt_controlEvents
    {
        public _DAt_controlEvents_ControlEventEventHandler   m_ControlEventDelegate; 
        public int m_dwCookie; 

        /// <summary>
        /// A_3 is an untyped object, so handlers must check its runtime type before using it.
        /// </summary>
        public void ControlEvent(string  A_1,int  A_2,object  A_3)
        {
            if (m_ControlEventDelegate != null)
            {
                m_ControlEventDelegate(A_1,A_2,A_3);
            }
        }

        internal _DAt_controlEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ControlEventDelegate = null;
        }
    }
}
