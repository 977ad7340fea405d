/*
 * Defines three filter kinds: by container, by status and by risk.
 */
namespace BelneLia.ActivationDashboard.EdrActivation.ViewModels
{
    public enum FilterType
    {
        Container,
        Status,
        Risk
    }
}
