/*
 * Attaches a help file name and a nullable help id to a WPF DependencyObject.
 */
using System.Windows;

namespace BelneLia.ColumnAnalysis.UserInterfaces.Contracts
{
    public interface ICAHelp
    {
        void SetHelpFile(DependencyObject obj, string helpFile);
        void SetHelpId(DependencyObject obj, int? helpId);
        
    }
}
