namespace BelneLia.EquipmentAnalysis.Infrastructure
{
    /// <summary>
    /// A PSV user control as a PSV case hands it out (see IPsvCase.GetUserControl).
    /// </summary>
    public interface IBaseUserControl
    {
    }
}
