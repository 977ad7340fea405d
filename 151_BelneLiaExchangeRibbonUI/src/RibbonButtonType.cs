namespace BelneLia.Exchange.RibbonUI
{
    public enum RibbonButtonType
    { 
        ProductUpdates,
        Events
    }
}
