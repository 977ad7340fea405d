using System;
using System.IO;
using System.Windows.Forms;
using BelneLia.LanroVex.Happ;

namespace BelneLia.Utilities.ObjectCopy
{
    sealed partial class SentCopy
    {
        /// <summary>
        /// Adds a variable named name to the sentence, holding the current value of node, and returns its
        /// index. As with sentences, slot 0 is never used and the array grows to 2n+1 when full.
        /// </summary>
        public static short SGAddVariable(ref SGSENTENCE sent, ref string name, ref IHNode node)
        {
            if (sent.nvars == 0 || sent.variables == null)
            {
                sent.variables = new SGVARIABLE[9];
                sent.nvars = 0;
            }
            else if (sent.nvars >= sent.variables.Length - 1)
            {
                Array.Resize(ref sent.variables, sent.nvars * 2 + 1);
            }

            short n = (short)(sent.nvars + 1);
            sent.variables[n].name = name;
            sent.variables[n].value = node == null ? null : node.get_Value(Type.Missing);
            sent.nvars = n;
            return n;
        }

        /// <summary>
        /// Writes the copied value of variable into node; a variable copied without a value leaves the node as it is.
        /// </summary>
        public static void SGStoreVariable(ref SGSENTENCE sent, ref SGVARIABLE variable, ref IHNode node)
        {
            if (node != null && variable.value != null)
            {
                node.set_Value(Type.Missing, variable.value);
            }
        }

        /// <summary>
        /// Reads the sentence group that SGCopyToClipboard put on the clipboard. False when the clipboard holds none.
        /// </summary>
        public static bool SGLoadFromClipboard(ref SENTGROUP sg)
        {
            IDataObject data = Clipboard.GetDataObject();
            var stream = data == null ? null : data.GetData("CF_Aspen_SentenceGroup_25") as MemoryStream;
            if (stream == null)
            {
                return false;
            }
            ReadSentGroup(ref sg, stream.ToArray());
            return true;
        }
    }
}
