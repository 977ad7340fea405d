/*
 * Contract for objects that carry a settable help key string.
 */
using System.Windows;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IHelp
    {
        string HelpKey { get; set; }
    }
}
