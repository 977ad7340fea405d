/*
 * Carries one row of detail text: an item with its actual, target, difference and saving figures,
 * all preformatted strings, so nothing here computes them.
 */
namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class DetailItem
    {
        public string ItemValue
        {
            get;
            set;
        }

        public string Actual
        {
            get;
            set;
        }

        public string Target
        {
            get;
            set;
        }

        public string Difference
        {
            get;
            set;
        }

        public string Saving
        {
            get;
            set;
        }

    }
}
