/*
 * Adds nothing to ScreenSubject; it only gives the azeotrope analysis screens a subject type of
 * their own.
 */
using BelneLia.Visualisation.CommonShell;
using BelneLia.LanroVex.UIServices;


namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI
{
    public class AzeoAnalysisScreenSubject : ScreenSubject
    {
        public AzeoAnalysisScreenSubject()
        {
        }
    }
}
