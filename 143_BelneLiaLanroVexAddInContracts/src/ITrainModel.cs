namespace BelneLia.LanroVex.AddInContracts
{
    /// <summary>
    /// The trained model behind an IAIModel; callers hold it without calling into it.
    /// </summary>
    public interface ITrainModel
    {
    }
}
