// Stand-in for the data-check and import members of the EDR engine's ATVInterfacesVB application interface.
namespace ATVInterfacesVB
{
    public partial interface IATVApp
    {
        /// <summary>Whether CheckData checks; off while values are written in bulk.</summary>
        bool DoCheck { get; set; }
        void CheckData(bool wait);
        void SetAspenAppContext(object aspenApp, string fileName, string caseName);
        bool ImportPSF(int calledFrom);
    }
}
