namespace BelneLia.EDR.Components.ExcelSheet
{
    /// <summary>
    /// A cell of the sheet that carries a comment: its address and the comment (the variable it
    /// shows).
    /// </summary>
    public class CellInfo
    {
        public string Address { get; set; }

        public string Comment { get; set; }
    }
}
