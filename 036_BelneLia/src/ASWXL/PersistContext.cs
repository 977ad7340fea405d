using System;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// Travels in StreamingContext.Context while a workbook's objects are saved or restored: the root
    /// object (the workbook), which members to leave out and how many times the workbook was saved.
    /// </summary>
    public class PersistContext : IDisposable
    {
        public PersistContext(object root, PersistContextStates context) : this(root, context, 0) { }

        public PersistContext(object root, PersistContextStates context, int saveCount)
        {
            Root = root;
            Context = context;
            SaveCount = saveCount;
        }

        public object Root { get; private set; }
        public PersistContextStates Context { get; private set; }
        public int SaveCount { get; private set; }

        public void Dispose()
        {
            Root = null;
        }
    }
}
