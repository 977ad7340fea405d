 using System;
 using System.Collections.Generic;
 using System.Linq;

 namespace BelneLia.LanroVex.MMControls.Internal
 {
     /// <summary>
     /// Helper class used for multiple moving stream inputs.
     /// </summary>
     public static class MultipleMovingHelper
     {
         /// <summary>
         /// Determines wheather the current selected items in grid list can multiple move.
         /// </summary>
         /// <param name="totalCount">The count of total items in grid list.</param>
         /// <param name="selectedIndexes">The indexes of selected items in grid list.</param>
         /// <param name="up">Whether is move up or down.</param>
         /// <param name="isLastIndexValid">Whether last index is valid for multiple moving.</param>
         /// <returns></returns>
         public static bool CanMove(int totalCount, IEnumerable<int> selectedIndexes, bool up, bool isLastIndexValid = false)
         {
             // Sorted ascending, and when the last row is not valid, with that row's index
             // removed.
             IList<int> sortedSelectedIndexes = GetOrderedSelection(totalCount, selectedIndexes, isLastIndexValid);

             if (sortedSelectedIndexes.Count > 0)
             {
                 if (up)
                 {
                     // Moving up is possible unless the selection already fills the top rows. For
                     // example, with 3 selected, the largest index must exceed 2, so {0,1,2}
                     // cannot move but {0,1,4} can.
                     return sortedSelectedIndexes[sortedSelectedIndexes.Count - 1] > sortedSelectedIndexes.Count - 1;
                 }
                 else
                 {
                     // Moving down is possible unless the selection fills the bottom rows. For
                     // example, with a total of 5 and all rows valid, {3,4} gives 3+2=5, which is
                     // not less than 5, so it cannot move. If the last row is excluded, rows must
                     // stay below index 3.
                     if(isLastIndexValid)
                         return (sortedSelectedIndexes[0] + sortedSelectedIndexes.Count <  totalCount);
                     else
                         return (sortedSelectedIndexes[0] + sortedSelectedIndexes.Count < totalCount - 1);
                 }

             }
             return false;
         }
        
         /// <summary>
         /// Gets the target index sets after multiple moving, it stores Key-Value pairs which represents
         /// selected index and target index after moving.
         /// </summary>
         /// <param name="totalCount">The count of total items in grid list.</param>
         /// <param name="selectedIndexes">The indexes of selected items in grid list.</param>
         /// <param name="up">Whether is move up or down.</param>
         /// <param name="isLastIndexValid">Whether last index is valid for multiple moving.</param>
         /// <returns>Key-Value pairs represents selected index and target index after moving.</returns>
         public static IDictionary<int, int> GetMovingTargets(int totalCount, IEnumerable<int> selectedIndexes, bool up, bool isLastIndexValid = false)
         {
             IDictionary<int, int> newIndexDictionary = new Dictionary<int,int>();
             if (CanMove(totalCount, selectedIndexes, up, isLastIndexValid))
             {
                 var sortedSelectedIndexes = GetOrderedSelection(totalCount, selectedIndexes, isLastIndexValid);

                 if (up)
                 {
                     for (int ind = 0; ind < sortedSelectedIndexes.Count; ind++)
                     {
                         int originalIndex = sortedSelectedIndexes[ind];
                         // A row already packed at the top stays put and the others shift up by
                         // one. For example, {0,2,3} becomes 0→0, 2→1, 3→2.
                         int newIndex = originalIndex > ind ? originalIndex - 1 : originalIndex;
                         newIndexDictionary[originalIndex] = newIndex;
                     }
                 }
                 else
                 {
                     for (int ind = 0; ind < sortedSelectedIndexes.Count; ind++)
                     {
                         int originalIndex = sortedSelectedIndexes[ind];
                         if (isLastIndexValid)
                         {
                             int newIndex = originalIndex + 1;
                             // A row stays put when it and all selected rows after it are already
                             // packed at the bottom. For example, with a total of 5 and {1,3,4}:
                             // 1→2, while 3 and 4 stay.
                             int validNewIndex = (((newIndex + sortedSelectedIndexes.Count - 1 - ind) < totalCount) ? newIndex : originalIndex);
                             newIndexDictionary[originalIndex] = validNewIndex;
                         }
                         else
                         {
                             int newIndex = originalIndex + 1;
                             int validNewIndex = (((newIndex + sortedSelectedIndexes.Count - ind) < totalCount) ? newIndex : originalIndex);
                             newIndexDictionary[originalIndex] = validNewIndex;
                         }
                     }
                 }

             }
             return newIndexDictionary;
         }

         /// <summary>
         /// Returns new indexes array, which represents after multipling moving whether the item is selected.
         /// Selected item will be placed in front of unselected items in stream list by AP harness 
         /// after multpling moving, because it is hard to identitfy the items after moving.
         /// </summary>
         /// <param name="totalCount">The count of total items in grid list.</param>
         /// <param name="movingTargets">Target indexes after moving.</param>
         /// <param name="isLastIndexValid">Whether last index is valid for multiple moving.</param>
         /// <returns></returns>
         public static IList<int> GetNewIndexesAfterMoved(int totalCount, IDictionary<int, int> movingTargets, bool isLastIndexValid = false)
         {
             // Rebuilds the full row order after a move: each position gets the original index now
             // there, with unselected rows filling the gaps in their original order.
             List<int> newIndexes = new List<int>();
             if (movingTargets != null && totalCount > 0)
             {
                 int actualTotalCount = isLastIndexValid ? totalCount : totalCount - 1;
                 List<int> orders = new List<int>();  
                 for (int i = 0; i < actualTotalCount; i++)
                 {
                     orders.Add(i);
                 }
                 // Maps each target position back to the original index. This assumes the targets
                 // are distinct, which GetMovingTargets ensures.
                 var keys = new Dictionary<int, int>();
                 foreach (var key in movingTargets.Keys)
                 {
                     keys[movingTargets[key]] = key;
                 }
                 // Assumes the number of unselected rows equals the free positions. Otherwise
                 // Dequeue throws on an empty queue.
                 var unselectedKeys = new Queue<int>(orders.Except(movingTargets.Keys));
                 for (int i = 0; i < actualTotalCount; i++)
                 {
                     if(keys.ContainsKey(i))
                     {
                         newIndexes.Add(keys[i]);
                     }
                     else
                     {
                         newIndexes.Add(unselectedKeys.Dequeue());
                     }
                 }
             }
             return newIndexes;
         }
        
 
         /// <summary>
         /// Gets the ordering indexes of the current selected items.
         /// </summary>
         /// <param name="totalCount"></param>
         /// <param name="selectedIndexes"></param>
         /// <param name="isLastIndexValid"></param>
         /// <returns></returns>
         private static IList<int> GetOrderedSelection(int totalCount, IEnumerable<int> selectedIndexes, bool isLastIndexValid)
         {
             IList<int> orderedSelection;
             if (totalCount > 0 && selectedIndexes != null)
             {
                 if(isLastIndexValid)
                     orderedSelection = selectedIndexes.OrderBy(x => x).ToList();
                 else
                     orderedSelection = selectedIndexes.Where(x => x != totalCount - 1).OrderBy(x => x).ToList();

                 return orderedSelection;
             }
             // Returns an empty selection for a zero total or a null selection, which makes
             // CanMove false.
             return new int[] { };
         }
     }
 }
