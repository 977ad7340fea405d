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

        private readonly System.Collections.Generic.List<IPostSerializationCallback> _callbacks = new System.Collections.Generic.List<IPostSerializationCallback>();

        /// <summary>Remembers an object restored in this context, to be called once the whole graph is read.</summary>
        public void AddPostSerializationCallback(IPostSerializationCallback callback)
        {
            _callbacks.Add(callback);
        }

        /// <summary>Calls the objects restored in this context that still need it, once each.</summary>
        public void RaisePostSerializationCallbacks()
        {
            IPostSerializationCallback[] callbacks = _callbacks.ToArray();
            _callbacks.Clear();
            foreach (IPostSerializationCallback callback in callbacks)
                if (callback.NeedCallback)
                    callback.OnPostSerialization();
        }

        public void Dispose()
        {
            Root = null;
        }
    }
}
