// Stand-in for the status members of the EDR engine's ATVInterfacesVB scalar interface.
namespace ATVInterfacesVB
{
    public partial interface IATVScalar
    {
        /// <summary>The value the scalar takes when it is reset.</summary>
        string InitialValue { get; set; }
        ATVEngineStatus EngineStatus { get; set; }
        void CheckStatus();
    }

    public partial interface IATVObjects
    {
        void Remove(string name);
    }
}
