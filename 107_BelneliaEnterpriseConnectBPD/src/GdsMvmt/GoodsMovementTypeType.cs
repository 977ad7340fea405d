/*
 * Lists goods movements, with Production and Consumption each followed by its reversal, then
 * GoodsIssue and GoodsReceipt.
 */
namespace Belnelia.EnterpriseConnect.BPD.GdsMvmt {
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belnelia.com/namespace/bpd/GdsMvmt")]
    public enum GoodsMovementTypeType {
        
        Production,
        
        ProductionReversal,
        
        Consumption,
        
        ConsumptionReversal,
        
        GoodsIssue,
        
        GoodsReceipt,
    }
}
