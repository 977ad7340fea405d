// Stand-in for the engine's tube layout engine, its numbered engine functions and the application's
// service under its other vendor name.
namespace ATVInterfacesVB
{
    public partial interface IATVEngine
    {
        IATVTubeLayoutEngine TubeLayout { get; }

        void EngineFunction(int function, object data);
    }

    public interface IATVTubeLayoutEngine
    {
        /// <summary>The layout's data group the layout works on.</summary>
        object RootGroup { get; set; }

        void ForceCopyFromCommonBlock();
    }

    public partial interface IATVApp
    {
        object DORLAZAService { get; }
    }
}
