/*
 * An observable list of Scooter items. Its lookup returns the first item whose Id matches ignoring
 * case, or null when none matches.
 */
using System;
using System.Collections.ObjectModel;

namespace BelneLia.Visualisation.Controls.Trend
{
    public class ScooterCollection : ObservableCollection<Scooter>
    {
        public Scooter FindScooterById(string id)
        {
            foreach (var scooter in this)
            {
                if (String.Compare(scooter.Id, id, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    return scooter;
                }
            }

            return null;
        }
    }
}
