// Stand-in for IS.Core's IPlugin (outside library IS.Core): a plug-in that the GalvaLia shell loads.
namespace IS.Core
{
    public interface IPlugin
    {
    }
}
