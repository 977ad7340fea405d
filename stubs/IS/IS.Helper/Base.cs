// Stand-in for IS.Helper's Base (outside library IS.Helper): the dispatcher of the application's UI thread.
namespace IS.Helper
{
    using System.Windows.Threading;

    public static class Base
    {
        public static Dispatcher Dispatcher { get; set; }
    }
}
