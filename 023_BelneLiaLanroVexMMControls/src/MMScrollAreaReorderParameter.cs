/*
 * Carries a scroll area and a Handled flag that starts out true.
 */
namespace BelneLia.LanroVex.MMControls
{
    public class MMScrollAreaReorderParameter
    {
        public bool Handled { get { return _Handled; } set { _Handled = value; } }

        public MMScrollArea ScrollArea { get; set; }

        private bool _Handled = true;
    }
}
