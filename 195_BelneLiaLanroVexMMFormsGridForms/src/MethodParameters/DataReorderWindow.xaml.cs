/*
 * Lets the user move items of a list up or down one place at a time. The window's XAML binds to
 * SelectedIndex, ItemsToReorder and the three commands. Each move raises ItemRecordered with the
 * old and new positions, and only then moves the item in the collection, so listeners see indices
 * as they were before the move. Blank and whitespace items are dropped at construction, so every
 * position refers to the filtered list, not the input.
 */
using BelneLia.Visualisation.Controls.Support.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// DataReorderWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DataReorderWindow : Window
    {
        /// <summary>
        /// Registered without metadata, so the default is 0, the first item, until the view sets
        /// it.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty =
            DependencyProperty.Register("SelectedIndex", typeof(Int32), typeof(DataReorderWindow));

        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public System.Collections.ObjectModel.ObservableCollection<String> ItemsToReorder { get; private set; }

        /// <summary>
        /// Raised before the collection moves, with positions that are valid in the pre-move order.
        /// </summary>
        public event EventHandler<PositionChangedEventArgs> ItemRecordered;
        public DataReorderWindow(IEnumerable<string> itemsToReorder)
        {
            if (itemsToReorder == null)
            {
                throw new ArgumentNullException("itemsToReorder");
            }

            // Filled before InitializeComponent because the property raises no change
            // notification, so bindings must find it already set.
            this.ItemsToReorder = new System.Collections.ObjectModel.ObservableCollection<string>();
            foreach (var item in itemsToReorder)
            {
                if (!string.IsNullOrWhiteSpace(item))
                {
                    this.ItemsToReorder.Add(item);
                }
            }

            this.InitializeComponent();
        }

        protected virtual void OnItemRecordered(PositionChangedEventArgs args)
        {
            if (this.ItemRecordered != null)
            {
                this.ItemRecordered(this, args);
            }
        }

        #region MoveUpCommand

        /// <summary>
        /// The command for MoveUp.
        /// </summary>
        private ICommand _moveUpCommand;

        /// <summary>
        /// Gets the command for MoveUp.
        /// </summary>
        public ICommand MoveUpCommand
        {
            get
            {
                if (_moveUpCommand == null)
                {
                    // Created on first access and cached, so every binding gets the same command
                    // instance.
                    _moveUpCommand = new RelayActionCommand(MoveUpCommand_Executed, MoveUpCommand_CanExecute);
                }

                return _moveUpCommand;
            }
        }

        /// <summary>
        /// The event handler for MoveUpCommand.
        /// </summary>
        private void MoveUpCommand_Executed()
        {
            // Example: with SelectedIndex 2, listeners get (2,1) and then item 2 moves to index 1.
            // Index 0 or an empty list does nothing.
            if (this.ItemsToReorder.Count > 0 && this.SelectedIndex > 0)
            {
                var positionChanged = new PositionChangedEventArgs(this.SelectedIndex, this.SelectedIndex - 1);
                this.OnItemRecordered(positionChanged);
                this.ItemsToReorder.Move(positionChanged.OldPosition, positionChanged.NewPosition);
            }
        }

        /// <summary>
        /// The event handler to check if MoveUpCommand can be executed.
        /// </summary>
        /// <returns></returns>
        private Boolean MoveUpCommand_CanExecute()
        {
            // Mirrors the guard in MoveUpCommand_Executed so the control is disabled exactly when
            // a move would be ignored.
            if (this.ItemsToReorder.Count > 0 && this.SelectedIndex > 0)
            {
                return true;
            }

            return false;
        }
        #endregion


        #region MoveDownCommand

        /// <summary>
        /// The command for MoveDown.
        /// </summary>
        private ICommand _moveDownCommand;

        /// <summary>
        /// Gets the command for MoveDown.
        /// </summary>
        public ICommand MoveDownCommand
        {
            get
            {
                if (_moveDownCommand == null)
                {
                    _moveDownCommand = new RelayActionCommand(MoveDownCommand_Executed, MoveDownCommand_CanExecute);
                }

                return _moveDownCommand;
            }
        }

        /// <summary>
        /// The event handler for MoveDownCommand.
        /// </summary>
        private void MoveDownCommand_Executed()
        {
            // Example: with four items, index 1 gives (1,2), while index 3 (the last item) or -1
            // (no selection) does nothing.
            if (this.SelectedIndex >= 0 && this.SelectedIndex < this.ItemsToReorder.Count() - 1)
            {
                var positionChanged = new PositionChangedEventArgs(this.SelectedIndex, this.SelectedIndex + 1);
                this.OnItemRecordered(positionChanged);
                this.ItemsToReorder.Move(positionChanged.OldPosition, positionChanged.NewPosition);
            }
        }

        /// <summary>
        /// The event handler to check if MoveDownCommand can be executed.
        /// </summary>
        /// <returns></returns>
        private Boolean MoveDownCommand_CanExecute()
        {
            // Mirrors the guard in MoveDownCommand_Executed.
            if (this.SelectedIndex >= 0 && this.SelectedIndex < this.ItemsToReorder.Count() - 1)
            {
                return true;
            }

            return false;
        }
        #endregion


        #region CloseCommand

        /// <summary>
        /// The command for Close.
        /// </summary>
        private ICommand _closeCommand;

        /// <summary>
        /// Gets the command for Close.
        /// </summary>
        public ICommand CloseCommand
        {
            get
            {
                if (_closeCommand == null)
                {
                    _closeCommand = new RelayActionCommand(CloseCommand_Executed, CloseCommand_CanExecute);
                }

                return _closeCommand;
            }
        }

        /// <summary>
        /// The event handler for CloseCommand.
        /// </summary>
        private void CloseCommand_Executed()
        {
            this.Close();
        }

        /// <summary>
        /// The event handler to check if CloseCommand can be executed.
        /// </summary>
        /// <returns></returns>
        private Boolean CloseCommand_CanExecute()
        {
            return true;
        }
        #endregion
    }

    /// <summary>
    /// Immutable pair of indices describing one single-step move.
    /// </summary>
    public class PositionChangedEventArgs : EventArgs
    {
        public int OldPosition { get; private set; }

        public int NewPosition { get; private set; }

        public PositionChangedEventArgs(int oldPosition, int newPosition)
        {
            this.OldPosition = oldPosition;
            this.NewPosition = newPosition;
        }
    }
}
