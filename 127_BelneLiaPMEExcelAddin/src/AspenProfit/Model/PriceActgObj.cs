namespace BelneLia.PME.ExcelAddin.AspenProfit.Model
{
    /// <summary>
    /// The last saved price of a material and whether the user confirmed a large change to it.
    /// </summary>
    public class PriceActgObj
    {
        public double Price { get; set; }

        public bool Confirmed { get; set; }
    }
}
