namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
    using Belnelia.Enterprise;
    
    // Errors Events are raised with the Exception Object and the Source of the data
    // Instead of just an exception being thrown when an error occurs.

    public delegate void ErrorEventHandler( object sender, ImportProcessException ex, string sourceIdentification);
}
