namespace BelneLia.Hydraulics.FluidFlowInterfaceAndEnum
{
	public enum StaticHeadContributionEnum { Include, Ignore, IgnoreDownhillRecovery, IncludedInAcceleration }

	public enum FrictionFactorMethodEnum { Round, Chen, Churchill1, ModifiedHaaland, Moody }

	public enum AccelerationPressureMethodEnum { Include, Ignore, Homogeneous, UseDarbyMethod }
}
