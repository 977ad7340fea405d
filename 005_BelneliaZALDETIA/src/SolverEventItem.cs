using System;
using System.Windows.Forms;

namespace Belnelia.ZALDETIA
{
    /* Used to parse the solver event information */
    struct SolverEventItem
    {
        /* what solver threw out the event */
        public FISolver solver;
        /* parse out the event ID integer */
        public Int32 eventID;
        /* parse out the ASNMessageEventArgs of the event */
        public ASNMessageEventArgs eventargs;

        /// <summary>
        /// Holds everything needed to raise a solver notification later: the source solver, its
        /// event ID and its arguments.
        /// </summary>
        public SolverEventItem(FISolver solver, Int32 eventID, ASNMessageEventArgs eventargs)
        {
            this.solver = solver;
            this.eventID = eventID;
            this.eventargs = eventargs;
        }

    }
}
