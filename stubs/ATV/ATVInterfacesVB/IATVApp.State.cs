// Stand-in for the life and input-check members of the EDR engine's ATVInterfacesVB application interface.
namespace ATVInterfacesVB
{
    public partial interface IATVApp
    {
        /// <summary>Whether the application has been taken out of the case.</summary>
        bool IsDestroyed { get; }
        void Destroy();

        /// <summary>Marks the named inputs required; whether at least count of them are set.</summary>
        bool CCheck(short count, string name1, string name2, string name3, string name4, string name5, string name6, string name7, string name8);

        /// <summary>Marks the named inputs required; whether all of them are set.</summary>
        bool IsSet(string name1, string name2, string name3, string name4, string name5, string name6, string name7, string name8);
    }
}
