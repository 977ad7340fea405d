namespace BelneLia.PME.ExcelAddin.Common.View
{
    /// <summary>
    /// The way ViewUtils.DecorateAddress rewrites an address: A1:B2 into an address function
    /// call, or such a call back into A1:B2.
    /// </summary>
    public enum AddressDecorationType
    {
        ToAddressFunctionCall,
        ToRange
    }
}
