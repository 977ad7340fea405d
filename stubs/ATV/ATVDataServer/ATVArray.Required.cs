// Stand-in for the required flag of the EDR engine's array: it applies to every element, present and to come.
namespace ATVDataServer
{
    public partial class ATVArray
    {
        public bool Required
        {
            get
            {
                return RequiredElements;
            }

            set
            {
                RequiredElements = value;
                foreach (ATVScalar element in elements)
                {
                    element.Required = value;
                }
            }
        }
    }
}
