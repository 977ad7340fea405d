using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace BelneLia.Visualisation.Controls.Trend
{
   /// <summary>
   /// A collection of Scooters
   /// </summary>
   public class ScooterCollection : ObservableCollection<Scooter>
   {
      /// <summary>
      /// Returns a reference to a stored Scooter or null, if a scooter does not exist in the collection  
      /// </summary>
      /// <param name="id"> id of scooter to find</param>
      /// <returns>Reference to the scooter or null, if the a scooter with the id does not exist in the collection</returns>
      public Scooter FindScooterById(String id)
      {
         foreach (Scooter scooter in this)
         {
            if (String.Compare(scooter.Id, id, StringComparison.OrdinalIgnoreCase) == 0)
               return scooter;
         }

         return null;
      }
   }
}
