namespace BelneLia.ASWXL
{
    /// <summary>
    /// "SimulationEventHandler"
    /// </summary>
	public delegate void SimulationEventHandler(object sender, ISimulationEventArgs e);

	/// <summary>
	/// "SimulationBeforeCalculateHandler"
	/// </summary>
	public delegate void SimulationBeforeCalculateHandler(object sender, ISimulationBeforeCalculateEventArgs e);

    /// <summary>
    /// "SimulationCollectionChangeHandler"
    /// </summary>
    public delegate void SimulationCollectionChangeHandler(object sender, ISimulationCollectionChangeEventArgs e);

    /// <summary>
    /// "SimulationConnectHandler"
    /// </summary>
    public delegate void SimulationConnectHandler(object sender, ISimulationConnectEventArgs e);

    /// <summary>
    /// "SimulationChangeProcessStateHandler"
    /// </summary>
    public delegate void SimulationChangeProcessStateHandler(object sender, ISimulationChangeProcessStateEventArgs e);

    /// <summary>
    /// "SimulationCheckPointHandler"
    /// </summary>
    public delegate void SimulationCheckPointHandler(object sender, ISimulationCheckPointEventArgs e);
}
