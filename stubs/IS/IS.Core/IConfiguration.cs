// Stand-in for IS.Core's IConfiguration (outside library IS.Core): a plug-in's settings as the configuration form shows and saves them.
namespace IS.Core
{
    using System.Windows;

    public interface IConfiguration
    {
        string Header { get; }

        object Image { get; }

        Visibility ShowTitle { get; }

        void Save();
    }
}
