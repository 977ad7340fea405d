using System;
using System.Windows;
using BelneLia.ElraLia;

namespace BelneLia.ElraLia
{
    /// <summary>
    /// This is a custom EventManager responsible for firing the 
    /// Logon/Logoff events 
    /// </summary>
    public class SessionInfoEventManager : WeakEventManager
    {
        /// <summary>
        /// Private constructor for the SessionInfoEventManager class.
        /// </summary>
        private SessionInfoEventManager()
        {
        }

        /// <summary>
        /// Main access to the SessionInfoEventManager class.
        /// </summary>
        public static SessionInfoEventManager CurrentManager
        {
            get
            {
                // One manager instance is kept per manager type by WeakEventManager, so repeated
                // reads return the same object once it has been set.
                Type managerType = typeof(SessionInfoEventManager);

                SessionInfoEventManager manager = WeakEventManager.GetCurrentManager(managerType) as SessionInfoEventManager;
                if (manager == null)
                {
                    // First access creates and registers the manager; later calls find it through
                    // GetCurrentManager.
                    manager = new SessionInfoEventManager();
                    WeakEventManager.SetCurrentManager(managerType, manager);
                }

                return manager;
            }
        }

        /// <summary>
        /// Centralizes the adding of listeners to the class.
        /// </summary>
        public static void AddListener(SessionInfo source, IWeakEventListener listener)
        {
            // A null source is ignored here, while RemoveListener passes any source straight
            // through.
            if (source != null)
            {
                CurrentManager.ProtectedAddListener(source, listener);
            }
        }

        /// <summary>
        /// Centralizes the removal of listeners from the class.
        /// </summary>
        public static void RemoveListener(SessionInfo source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        /// <summary>
        /// Attaches DeliverEvent to the Message event of the source.
        /// </summary>
        protected override void StartListening(object source)
        {
            SessionInfo sessionInfo = source as SessionInfo;
            if (sessionInfo != null)
            {
                // Only the manager holds a strong reference from the source, so listeners stay
                // collectable; DeliverEvent forwards each Message to them.
                sessionInfo.Message += new SessionInfo.SessionMessageEventHandler(DeliverEvent);
            }
        }

        /// <summary>
        /// Removes DeliverEvent from the Message event of the source.
        /// </summary>
        protected override void StopListening(object source)
        {
            SessionInfo sessionInfo = source as SessionInfo;
            if (sessionInfo != null)
            {
                // A new delegate over the same method and target compares equal, so this removes
                // the handler added in StartListening.
                sessionInfo.Message -= new SessionInfo.SessionMessageEventHandler(DeliverEvent);
            }
        }
    }
}
