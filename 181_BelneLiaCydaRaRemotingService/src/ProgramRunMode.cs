namespace BelneLia.CydaRa.RemotingService
{
	/// <summary>
	/// What the process does once any service actions have run.
	/// </summary>
	enum ProgramRunMode
	{
		RunNone,
		RunWindowsService,
		RunStatusMonitor,
		RunDesktopService
	}
}
