/*
 * Collects file system changes under one path into a queue and reports them in batches once
 * activity stops. Each Created, Changed, Deleted or Renamed event queues an ActionItem under
 * actionsLock and restarts a one-shot timer, so AdapterChanged is raised only after Interval
 * milliseconds pass with no new event. When the timer fires, the queue is copied to an array and
 * cleared under the lock, and the event is raised outside the lock with that array. Start must be
 * called before any file events arrive. It also arms the timer, so a batch, possibly empty, is
 * raised Interval after starting.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    public class AdapterFileWatcher
    {
        public event System.EventHandler<AdapterChangedEventArgs> AdapterChanged;

        public int Interval { get; set; }

        /// <summary>
        /// Holds pending changes, at most one per full path. It is read and written only while
        /// actionsLock is held.
        /// </summary>
        private List<ActionItem> actions;

        private object actionsLock = new object();
        
        private FileSystemWatcher fsw;

        private Timer timer;
        
        public AdapterFileWatcher(string path, string filter, NotifyFilters notifyFilter)
        {
            fsw = new FileSystemWatcher(path, filter);

            fsw.NotifyFilter = notifyFilter;

            // A due time and period of -1 leave the timer disabled until Start or a file event.
            // Every later Change also passes -1 as the period, so each arming fires once.
            timer = new Timer(new TimerCallback(OnWatchedFileChange), null, -1, -1);

            // Add event handlers.
            fsw.Created += new FileSystemEventHandler(fsw_Changed);
            fsw.Changed += new FileSystemEventHandler(fsw_Changed);
            fsw.Renamed += new RenamedEventHandler(fsw_Renamed);
            fsw.Deleted += new FileSystemEventHandler(fsw_Changed);

            actions = new List<ActionItem>();
            // Interval is read each time the timer is restarted, so a later change takes effect
            // from the next event or Start.
            Interval = 1000;
        }

        /// <summary>
        /// Watches every file under the root of drive C for write-time and file-name changes.
        /// </summary>
        public AdapterFileWatcher() : 
            this("c:\\", "*.*", NotifyFilters.LastWrite | NotifyFilters.FileName)
        { }

        /// <summary>
        /// The caller must hold actionsLock. Items count as equal by FullPath, so a later Update or
        /// Rename for the same path is dropped and the earlier action type is kept, while a later
        /// Add or Remove replaces it; an Add after a Remove becomes Update, so the file is reloaded.
        /// For example, Created followed by Changed stays Add.
        /// </summary>
        private void Add(ActionItem item)
        {
            int index = actions.IndexOf(item);
            if (index < 0)
            {
                actions.Add(item);
            }
            else if (item.Action == AdapterAction.Add && actions[index].Action == AdapterAction.Remove)
            {
                actions[index] = new ActionItem(item.FullPath, AdapterAction.Update);
            }
            else if (item.Action == AdapterAction.Add || item.Action == AdapterAction.Remove)
            {
                actions[index] = item;
            }
        }

        private void fsw_Changed(object sender, FileSystemEventArgs e)
        {
            // Pushing the due time forward on every event delays the batch until events stop for a
            // full Interval.
            timer.Change(Interval, -1);
            
            lock (actionsLock)
            {
                switch (e.ChangeType)
                {
                    case WatcherChangeTypes.Changed:
                        Add(new ActionItem(e.FullPath, AdapterAction.Update));
                        break;
                    case WatcherChangeTypes.Created:
                        Add(new ActionItem(e.FullPath, AdapterAction.Add));
                        break;
                    case WatcherChangeTypes.Deleted:
                        Add(new ActionItem(e.FullPath, AdapterAction.Remove));
                        break;
                }
            }
        }

        private void fsw_Renamed(object sender, RenamedEventArgs e)
        {
            lock(actionsLock)
            {
                timer.Change(Interval, -1);
                // Renames are keyed by the new path and keep the old one. Under the rules in Add,
                // a Rename for a path already queued is dropped.
                Add(new ActionItem(e.FullPath, e.OldFullPath, AdapterAction.Rename));
            }
        }

        private void OnWatchedFileChange(object o)
        {
            ActionItem[] tempArray;
            
            lock (actionsLock)
            {
                // The queue is swapped out under the lock, so handlers run without holding it and
                // new events can queue meanwhile.
                tempArray = actions.ToArray();
                actions.Clear();
            }

            // Invoke the event to tell anyone who cares that soemthing changed.
            System.EventHandler<AdapterChangedEventArgs> handler = AdapterChanged;
            // The delegate is copied first, so a handler removed on another thread after the null
            // check does not leave a null to call.
            if (handler != null) handler(this, new AdapterChangedEventArgs(tempArray));
        }

        public void Start()
        {
            fsw.EnableRaisingEvents = true;
            timer.Change(Interval, -1);
        }

        public void Stop()
        {
            fsw.EnableRaisingEvents = false;
            // Items already queued stay in the list and are reported in the first batch after the
            // next Start.
            timer.Change(-1, -1);
        }
    }

    public class ActionItem
    {
        public ActionItem(string fileName, AdapterAction action) :
            this(fileName, null, action)
        { }

        public ActionItem(string fileName, string oldName, AdapterAction action)
        {
            FullPath = fileName;
            OldFullPath = oldName;
            Action = action;
        }

        public string FullPath { get; set; }

        public string OldFullPath { get; set; }

        public AdapterAction Action { get; set; }

        /// <summary>
        /// Equality uses only FullPath and ignores Action and OldFullPath. The IndexOf call in
        /// AdapterFileWatcher.Add relies on this to find the earlier item for the same file.
        /// </summary>
        public override bool Equals(object obj)
        {
            ActionItem newObj = obj as ActionItem;
            if (newObj == null) return false;

            return this.FullPath == newObj.FullPath;
        }


        public override int GetHashCode()
        {
            return this.FullPath.GetHashCode();
        }
    }

    public class AdapterChangedEventArgs : System.EventArgs
    {
        public AdapterChangedEventArgs(ActionItem[] actions)
        {
           // The array is the snapshot taken when the timer fired, so later events never change
           // it.
           Actions = actions;
        }
        public ActionItem[] Actions { get; set; }
    }
}
