using System;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary.My
{
    /// <summary>
    /// The Visual Basic My project support used by MyWpfExtension: one object per thread, created on first use.
    /// </summary>
    internal static class MyProject
    {
        internal sealed class ThreadSafeObjectProvider<T> where T : new()
        {
            [ThreadStatic]
            private static T m_ThreadStaticValue;

            internal T GetInstance
            {
                get
                {
                    if (m_ThreadStaticValue == null)
                        m_ThreadStaticValue = new T();
                    return m_ThreadStaticValue;
                }
            }
        }
    }
}
