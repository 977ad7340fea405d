// Stand-in for the required flag of the EDR engine's ATVInterfacesVB array interface.
namespace ATVInterfacesVB
{
    public partial interface IATVArray
    {
        /// <summary>Whether the array's elements must be filled in before a run.</summary>
        bool Required { get; set; }
    }
}
