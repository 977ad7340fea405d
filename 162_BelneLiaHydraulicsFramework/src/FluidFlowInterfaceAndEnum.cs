namespace BelneLia.Hydraulics.FluidFlowInterfaceAndEnum
{
	public enum StaticHeadContributionEnum { Include, Ignore, IgnoreDownhillRecovery, IncludedInAcceleration, ICE = IncludedInAcceleration + 1 }

	public enum FrictionFactorMethodEnum { Round, Chen, Churchill1, ModifiedHaaland, Moody }

	public enum AccelerationPressureMethodEnum { Include, Ignore, Homogeneous, UseDarbyMethod, NO_ACCELERATION_PRESSURE_DIFFERENCE = UseDarbyMethod + 1 }
}
