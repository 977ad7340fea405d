using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;

using BelneLia.LanroVex.MMForms.GridForms.Controls;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport.Template
{
    /// <summary>
    /// This helper is to extend the options of a regular ListBox.
    /// Sample usage: this class can be used to move up and down items in an ListBox.
    /// </summary>
    internal static class ListBoxHelper
    {
        #region Move Up

        /// <summary>
        /// Indicates if items can be moved up within the specified <paramref name="targetListbox"/> according to the specified selection.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the listbox.</typeparam>
        /// <param name="targetListbox">The listbox.</param>
        /// <returns>true if selected items can move up, false otherwise.</returns>
        public static bool CanMoveUp<T>(ListBox targetListbox)
        {
            // No null check here, unlike MoveUp; a null listbox is passed straight to
            // EditableListBox, so the result for null depends on that method alone.
            return EditableListBox.CanMoveUp<T>(targetListbox);
        }

        /// <summary>
        /// Indicates if items can be moved up in the specified <paramref name="items"/> collection 
        /// according to the specified <paramref name="selectedItems"/>.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the collection.</typeparam>
        /// <param name="items">Collection of items.</param>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns>true if selected items can move up, false otherwise.</returns>
        public static bool CanMoveUp<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            // Neither items nor selectedItems is checked for null or emptiness here; both go
            // straight to EditableListBox, which decides the result.
            return EditableListBox.CanMoveUp<T>(items, selectedItems);
        }

        /// <summary>
        /// Moves up the selected items in the specified <paramref name="targetListbox"/>.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the listbox.</typeparam>
        /// <param name="targetListbox">The target list box.</param>
        public static void MoveUp<T>(ListBox targetListbox)
        {            
            // Checked here so a null listbox fails with an ArgumentNullException naming this
            // parameter, before any move is attempted.
            if (targetListbox == null)
            {
                throw new ArgumentNullException("targetListbox");
            }

            EditableListBox.MoveUp<T>(targetListbox);
        }
        /// <summary>
        /// Moves up the selected items in the specified <paramref name="items"/> collection according to the specified <paramref name="selectedItems"/>.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the collection.</typeparam>
        /// <param name="items">Collection of items.</param>
        /// <param name="selectedItems">The selected items.</param>
        public static void MoveUp<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            // The move is done in place on the ObservableCollection, so bound views get its change
            // notifications; this overload does no null check of its own.
            EditableListBox.MoveUp<T>(items, selectedItems);
        }
        #endregion

        #region Move Down
        /// <summary>
        /// Indicates if items can be moved down within the specified <paramref name="targetListbox"/> according to the specified selection.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the listbox.</typeparam>
        /// <param name="targetListbox">The listbox.</param>
        /// <returns>true if selected items can move down, false otherwise.</returns>
        public static bool CanMoveDown<T>(ListBox targetListbox)
        {            
            // Same as CanMoveUp for a listbox: no null check, so null handling is left to
            // EditableListBox.
            return EditableListBox.CanMoveDown<T>(targetListbox);
        }

        /// <summary>
        /// Indicates if items can be moved down in the specified <paramref name="items"/> collection 
        /// according to the specified <paramref name="selectedItems"/>.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the collection.</typeparam>
        /// <param name="items">Collection of items.</param>
        /// <param name="selectedItems">The selected items.</param>
        /// <returns>true if selected items can move down, false otherwise.</returns>
        public static bool CanMoveDown<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            // Callers would normally call this first and skip MoveDown when it returns false;
            // nothing here enforces that order.
            return EditableListBox.CanMoveDown<T>(items,selectedItems);
        }

        /// <summary>
        /// Moves down the selected items in the specified <paramref name="targetListbox"/>.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the listbox.</typeparam>
        /// <param name="targetListbox">The target list box.</param>
        public static void MoveDown<T>(ListBox targetListbox)
        {
            // Mirrors the check in MoveUp, so both move directions reject a null listbox the same
            // way.
            if (targetListbox == null)
            {
                throw new ArgumentNullException("targetListbox");
            }

            EditableListBox.MoveDown<T>(targetListbox);
        }

        /// <summary>
        /// Moves down the selected items in the specified <paramref name="items"/> collection according to the specified <paramref name="selectedItems"/>.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the collection.</typeparam>
        /// <param name="items">Collection of items.</param>
        /// <param name="selectedItems">The selected items.</param>
        public static void MoveDown<T>(ObservableCollection<T> items, IEnumerable<T> selectedItems)
        {
            // Like the MoveUp overload for collections, this only delegates, so duplicate or
            // missing selected items are handled by EditableListBox.
            EditableListBox.MoveDown<T>(items, selectedItems);
        }

        #endregion
    }
}
