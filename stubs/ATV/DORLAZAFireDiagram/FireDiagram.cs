// Stand-in for DORLAZAFireDiagram.FireDiagram, the heater diagram of the fired heater screens; it draws as the
// engine's fired heater diagram (ATVFireDiagram.FireDiagram) does.
namespace DORLAZAFireDiagram
{
    public class FireDiagram : ATVFireDiagram.FireDiagram
    {
    }
}
