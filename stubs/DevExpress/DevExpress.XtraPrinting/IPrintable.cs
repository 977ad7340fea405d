// Stand-in for DevExpress.XtraPrinting (namespace DevExpress.XtraPrinting): the printable-control marker.
namespace DevExpress.XtraPrinting
{
    public interface IPrintable { }
}
