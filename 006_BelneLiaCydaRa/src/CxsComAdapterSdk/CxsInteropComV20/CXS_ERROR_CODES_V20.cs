/*
 * Names one error code for the V20 COM interfaces; its negative value means the HRESULT failure
 * bit is set.
 */
namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV20
{
	#pragma warning disable 1591 // Ignore "Missing XML comment for publicly visible type or member" warnings

	internal enum CXS_ERROR_CODES_V20
	{
		CXS_E_Unspecified = -2147176447
	}
	#pragma warning restore 1591

} // namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV20
