namespace BelneLia.Visualisation.Controls.Support.Commands
{
    using System;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Delivers a command's CanExecuteChanged to listeners without the command holding them alive
    /// </summary>
    public class CommandCanExecuteEventManager : WeakEventManager
    {
        public static void AddListener(ICommand source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedAddListener(source, listener);
        }

        public static void RemoveListener(ICommand source, IWeakEventListener listener)
        {
            CurrentManager.ProtectedRemoveListener(source, listener);
        }

        private static CommandCanExecuteEventManager CurrentManager
        {
            get
            {
                Type managerType = typeof(CommandCanExecuteEventManager);
                var manager = (CommandCanExecuteEventManager)GetCurrentManager(managerType);
                if (manager == null)
                {
                    manager = new CommandCanExecuteEventManager();
                    SetCurrentManager(managerType, manager);
                }
                return manager;
            }
        }

        protected override void StartListening(object source)
        {
            ((ICommand)source).CanExecuteChanged += this.OnCanExecuteChanged;
        }

        protected override void StopListening(object source)
        {
            ((ICommand)source).CanExecuteChanged -= this.OnCanExecuteChanged;
        }

        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            this.DeliverEvent(sender, e);
        }
    }
}
