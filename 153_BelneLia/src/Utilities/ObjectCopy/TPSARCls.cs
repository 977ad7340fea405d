/*
 * Exposes two enums under a COM ProgId: one names TPSAR host blocks and the other names TPSAR
 * kinds.
 */
using Microsoft.VisualBasic;
using BelneLia.LanroVex.Happ;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.InteropServices;
namespace BelneLia.Utilities.ObjectCopy
{
    [ProgId("TPSARCls_NET.TPSARCls.25.0")]
    public class TPSARCls
    {
        public enum TPSARHostEnum
        {
            /// <summary>
            /// Values follow declaration order from 0, so Unknown is 5; reordering the members
            /// changes the numbers COM callers see.
            /// </summary>
            RadFracTPSAR,
            MultiFracTPSAR,
            PetroFracMainTPSAR,
            PetroFracStripperTPSAR,
            BatchSepTPSAR,
            Unknown
        }
        public enum TPSARTypeEnum
        {
            /// <summary>
            /// Values also start at 0 in declaration order, so NotTPSAR is 6.
            /// </summary>
            TraySizing,
            PackSizing,
            TrayRating,
            PackRating,
            CAOption,
            CASection,
            NotTPSAR
        }
    }
}
