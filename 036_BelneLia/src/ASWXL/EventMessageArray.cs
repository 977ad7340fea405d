using System;
using System.ComponentModel;
using log4net.Core;

namespace BelneLia.ASWXL
{
    /// <summary>
    /// The messages logged for the application or a simulation. CurrentLevel is the most severe level
    /// added since the last reset, OFF while none was; CurrentLevelChanged reports each change unless
    /// SuspendCurrentLevelChanges is above zero.
    /// </summary>
    [Serializable]
    public class EventMessageArray : BindingList<EventMessage>
    {
        private Level _currentLevel = Level.Off;
        private int _suspendCurrentLevelChanges;

        public event EventHandler CurrentLevelChanged;

        public Level CurrentLevel
        {
            get { return _currentLevel; }
        }

        public int SuspendCurrentLevelChanges
        {
            get { return _suspendCurrentLevelChanges; }
            set { _suspendCurrentLevelChanges = value; }
        }

        public void ResetCurrentLevel()
        {
            SetCurrentLevel(Level.Off);
        }

        private void SetCurrentLevel(Level level)
        {
            if (_currentLevel == level)
                return;
            _currentLevel = level;
            if (_suspendCurrentLevelChanges <= 0 && CurrentLevelChanged != null)
                CurrentLevelChanged(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, EventMessage item)
        {
            base.InsertItem(index, item);
            Level level = item != null && item.Event != null ? item.Event.Level : null;
            if (level != null && (_currentLevel == Level.Off || level > _currentLevel))
                SetCurrentLevel(level);
        }

        public void RemoveRange(int index, int count)
        {
            RaiseListChangedEvents = false;
            try
            {
                for (int i = 0; i < count; i++)
                    RemoveAt(index);
            }
            finally
            {
                RaiseListChangedEvents = true;
            }
            ResetBindings();
        }
    }
}
