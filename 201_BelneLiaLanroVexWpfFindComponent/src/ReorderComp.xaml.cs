/*
 * Dialog that lets the user reorder the user-defined components listed by SmgeHelper, and sends
 * the new order back only when OK is pressed. The constructor builds four relay commands and loads
 * the list. Move Up and Move Down change the bindable Components collection in place, and each
 * single-step move is logged by name in MovingHistory. OK replays that log through
 * SmgeHelper.SMreorderM in the order it was recorded, but only if the final list differs from the
 * snapshot taken at load. Cancel closes without sending anything. Component names serve as
 * identities, so the Components.IndexOf lookups assume each name appears once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelneLia.LanroVex.UnmanagedWrapper;
using BelneLia.Visualisation.Controls.Support.Commands;

namespace BelneLia.LanroVex.WpfFindComponent
{
    public partial class ReorderComp : Window
    {
        public ReorderComp()
        {
            InitializeComponent();

            MoveUpCommand = new RelayActionCommand<object>(MoveUpCommand_Executed, MoveUpCommand_CanExecute);
            MoveDownCommand = new RelayActionCommand<object>(MoveDownCommand_Executed, MoveDownCommand_CanExecute);
            OKCommand = new RelayActionCommand<object>(OKCommand_Executed, OKCommand_CanExecute);
            CancelCommand = new RelayActionCommand<object>(CancelCommand_Executed, CancelCommand_CanExecute);

            LoadComponents();
        }

        public ICommand MoveUpCommand { get; }

        public ICommand MoveDownCommand { get; }

        public ICommand OKCommand { get; }

        public ICommand CancelCommand { get; }

        /// <summary>
        /// Live view of the ListView selection, so each read reflects what is selected at that
        /// moment.
        /// </summary>
        private IList SelectedComponents
        { 
            get
            {
                return lvSelectedComps.SelectedItems;
            }
        }

        public ObservableCollection<string> Components { get; } = new ObservableCollection<string>();

        private List<string> OriginalComponents { get; } = new List<string>();

        /// <summary>
        /// Each entry pairs the name that moved with the name it swapped places with, in the order
        /// the moves were made.
        /// </summary>
        private List<(string, string)> MovingHistory { get; } = new List<(string, string)>();

        private void LoadComponents()
        {
            Components.Clear();
            var component = string.Empty;
            // The first call passes 1 and the later calls pass 0. The loop stops as soon as the
            // returned name is null or empty, so an empty first result leaves the list empty.
            SmgeHelper.ListUserDefCompM(ref component, 1);

            while (!string.IsNullOrEmpty(component)) {
                Components.Add(component);
                SmgeHelper.ListUserDefCompM(ref component, 0);
            }

            OriginalComponents.Clear();
            // Snapshot of the loaded order, which OK compares against to decide whether anything
            // must be sent back.
            OriginalComponents.AddRange(Components);
        }

        /// <summary>
        /// Called by the opener after construction. A blank name, or a name not in the list, is
        /// ignored and nothing is selected.
        /// </summary>
        public void InitialSelectedComponent(string initialSelectedComponent)
        {
            if (!string.IsNullOrWhiteSpace(initialSelectedComponent) 
                && Components.Contains(initialSelectedComponent))
            {
                lvSelectedComps.SelectedItems.Add(initialSelectedComponent);
                lvSelectedComps.ScrollIntoView(initialSelectedComponent);
            }
        }

        private void MoveUpCommand_Executed(object parameter)
        {
            int lastIndex = 0;
            // OrderBy buffers its input, so the foreach works on indexes taken before any move.
            // lastIndex is the lowest slot an item may still move into.
            var lvSelectedComponentIndexes = SelectedComponents.Cast<string>().Select(x => new { x, index = Components.IndexOf(x) }).OrderBy(e=>e.index).Select(e=> (e.x, e.index));
            foreach (var (compIndexPair, index) in lvSelectedComponentIndexes)
            {
                // Walking top-down, a selected item moves up only if the slot above it is not held
                // by a selected item stuck at the top. Example: with 0, 1 and 3 selected, items 0
                // and 1 stay put (lastIndex becomes 1, then 2), and 3 moves to 2, which keeps the
                // block order.
                if (index > lastIndex)
                {
                    MoveComponent(index, index - 1);
                    lastIndex = index;
                }
                else
                {
                    lastIndex = index + 1;
                }
            }

            // The query is lazy, so First() re-runs it on the new order and scrolls to the topmost
            // selected item. CanExecute only allows this while at least one item is selected.
            lvSelectedComps.ScrollIntoView(lvSelectedComponentIndexes.First().Item1);
        }

        private bool MoveUpCommand_CanExecute(object parameter)
        {
            // The sum of the selected indexes equals 0+1+…+(k-1) only when the k selected items
            // already fill the top. For example, two items at 0 and 1 give 1 = 1 (disabled), while
            // items at 0 and 2 give 2 > 1 (enabled). With nothing selected, both sides are 0.
            return SumSelectedComponentsIndexes() > SumMinIndexes(SelectedComponents.Count);
        }

        private void MoveDownCommand_Executed(object parameter)
        {
            int lastIndex = Components.Count - 1;
            var lvSelectedComponentIndexes = SelectedComponents.Cast<string>().Select(x => new { x, index = Components.IndexOf(x) }).OrderByDescending(e => e.index).Select(e => (e.x, e.index));
            foreach (var (compIndexPair, index) in lvSelectedComponentIndexes)
            {
                // Mirror of Move Up, walked bottom-up: lastIndex is the highest free slot. Items
                // already packed at the bottom stay put and lower the limit by one.
                if (index < lastIndex)
                {
                    MoveComponent(index, index + 1);
                    lastIndex = index;
                }
                else
                {
                    lastIndex = index - 1;
                }
            }

            lvSelectedComps.ScrollIntoView(lvSelectedComponentIndexes.First().Item1);
        }

        private bool MoveDownCommand_CanExecute(object parameter)
        {
            // Compared against the sum of the k last indexes. With 5 components and 2 selected,
            // that is 3 + 4 = 7, which is reached only when the selection fills the bottom.
            return SumSelectedComponentsIndexes() < SumMaxIndexes(SelectedComponents.Count, Components.Count);
        }

        private void OKCommand_Executed(object parameter)
        {
            // If the moves cancel out, for instance one up and then one down, the order matches
            // the snapshot and no reorder call is made.
            if (!Components.SequenceEqual(OriginalComponents))
            {
                foreach ((var componentID, var standardID) in MovingHistory)
                {
                    // Copied into locals because SMreorderM takes both names by ref.
                    var fromID = componentID;
                    var toID = standardID;
                    SmgeHelper.SMreorderM(ref fromID, ref toID);
                }
            }

            this.Close();
        }

        private bool OKCommand_CanExecute(object parameter)
        {
            return true;
        }

        private void CancelCommand_Executed(object parameter)
        {
            this.Close();
        }

        private bool CancelCommand_CanExecute(object parameter)
        {
            return true;
        }

        private void MoveComponent(int fromIndex, int toIndex)
        {
            var fromComp = Components[fromIndex];
            var toComp = Components[toIndex];
            // Names are captured before Move, so the log records which neighbour the item swapped
            // with.
            MovingHistory.Add((fromComp, toComp));

            Components.Move(fromIndex, toIndex);
        }

        private int SumSelectedComponentsIndexes()
        {
            var sum = 0;
            foreach (string comp in SelectedComponents)
            {
                var index = Components.IndexOf(comp);
                // Names that are no longer in the list are skipped and add nothing to the sum.
                if (index >= 0)
                {
                    sum += index;
                }
            }

            return sum;
        }

        private static int SumMinIndexes(int indexCount)
        {
            var sum = 0;
            for (int i = 0; i < indexCount; i++)
            {
                sum += i;
            }

            return sum;
        }

        private static int SumMaxIndexes(int indexCount, int totalCount)
        {
            var sum = 0;
            int minIndex = totalCount - indexCount, maxIndex = totalCount - 1;
            for (int i = maxIndex; i >= minIndex; i--)
            {
                sum += i;
            }

            return sum;
        }
    }
}
