/*
 * Holds the serializable sentence-group model and the helpers that build it, turn it into bytes
 * and put it on the Windows clipboard. A caller sets up a SENTGROUP with SGInitialize, adds
 * sentences with SGAddSentence, which returns the 1-based slot to fill, and then calls
 * SGCopyToClipboard, which serializes the whole group with BinaryFormatter. The Read helpers
 * deserialize through SentGroupBinder, which admits only the three model structs, primitives,
 * string, object, decimal, DateTime and arrays of these. Any other or unresolvable type name fails
 * with a SerializationException.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace BelneLia.Utilities.ObjectCopy
{
    [StandardModule()]
    sealed partial class SentCopy
    {
        /// <summary>
        /// Resolves a type from its name alone and drops the assembly name recorded in the stream;
        /// a name it cannot resolve yields null.
        /// </summary>
        private class InternalBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                return Type.GetType(typeName);
            }
        }
        private class SentGroupBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // throwOnError false makes an unknown name come back as null, and the check below
                // turns that into a SerializationException.
                Type boundType = Type.GetType(typeName + ", " + assemblyName, false);
                Type elementType = boundType;
                // Unwraps element types, so SGSENTENCE[] is judged as SGSENTENCE and object[][] as
                // object.
                while (elementType != null && elementType.HasElementType)
                    elementType = elementType.GetElementType();
                if (elementType == null || !(elementType.IsPrimitive || elementType == typeof(string) || elementType == typeof(object) || elementType == typeof(decimal) || elementType == typeof(DateTime) || elementType == typeof(SENTGROUP) || elementType == typeof(SGSENTENCE) || elementType == typeof(SGVARIABLE)))
                    throw new SerializationException("Unexpected type in sentence group: " + typeName);
                return boundType;
            }
        }
        [Serializable()]
        public struct SENTGROUP
        {
            public int version;
            public string name;
            public string modeltype;
            /// <summary>
            /// Count of filled slots. The slots run from 1 to nsents, and slot 0 of sentences is
            /// not used.
            /// </summary>
            public short nsents;
            public SGSENTENCE[] sentences;
        }
        [Serializable()]
        public struct SGSENTENCE
        {
            public string name;
            /// <summary>
            /// Boxed count of the ids that are set, from 0 to 3; the ids sit in id slots 1 to 3.
            /// </summary>
            public object nids;
            public object[] id;
            public short nvars;
            public SGVARIABLE[] variables;
        }

        [Serializable()]
        public struct SGVARIABLE
        {
            public string name;
            public object value;
            public string units;
            public object subvalues; // for vectors
        }

        private static void ReadVariable(ref SGVARIABLE var, ref byte[] b)
        {
            MemoryStream Sent = new MemoryStream(b);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SentGroupBinder();
            object value = formatter.Deserialize(Sent);
            // A null result gives an empty SGVARIABLE. A stream holding another admitted type,
            // such as a string, passes the binder but fails this cast with InvalidCastException.
            var = value == null ? new SGVARIABLE() : (SGVARIABLE)value;
        }

        private static byte[] WriteVariable(ref SGVARIABLE var)
        {
            MemoryStream Sent = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            // Writing needs no binder; the type check applies only when reading.
            formatter.Serialize(Sent, var);
            return Sent.ToArray();
        }

        private static byte[] WriteSentence(ref SGSENTENCE sent)
        {
            MemoryStream Sent = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(Sent, sent);
            return Sent.ToArray();
        }

        private static void ReadSentence(ref SGSENTENCE sent, ref byte[] b)
        {
            MemoryStream Sent = new MemoryStream(b);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SentGroupBinder();
            object value = formatter.Deserialize(Sent);
            sent = value == null ? new SGSENTENCE() : (SGSENTENCE)value;
        }

        private static byte[] WriteSentGroup(ref SENTGROUP sg)
        {
            MemoryStream Sent = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(Sent, sg);
            return Sent.ToArray();
        }

        private static bool ReadSentGroup(ref SENTGROUP sg, byte[] b, bool bPartial = false)
        {
            bool ReadSentGroupRet = default;
            MemoryStream Sent = new MemoryStream(b);
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new SentGroupBinder();
            object value = formatter.Deserialize(Sent);
            sg = value == null ? new SENTGROUP() : (SENTGROUP)value;
            return ReadSentGroupRet;
        }
        /// <summary>
        /// Returns the slot number it filled. Ids are counted only in order, so id2 is ignored
        /// without id1, and id3 is ignored without id2.
        /// </summary>
        public static short SGAddSentence(ref SENTGROUP sg, string name, object id1 = null, object id2 = null, object id3 = null)
        {
            short SGAddSentenceRet = 0;
            short sgsent;
            bool test = sg.nsents > 0;
            if (test)
            {
                // Grows the array when the count reaches the top index. With 9 elements the top
                // index is 8, so at nsents 8 the array becomes 17 elements before slot 9 is
                // written.
                test = sg.nsents >= Information.UBound(sg.sentences, 1);
                if (test)
                {
                    Array.Resize(ref sg.sentences, sg.nsents * 2 + 1);
                }
            }
            else
            {
                test = sg.nsents == 0;
                if (test)
                {
                    // Runs on the first add, including the first after SGInitialize resets the
                    // count; a new 9-element array replaces any earlier one.
                    sg.sentences = new SGSENTENCE[9];
                    sg.nsents = 0;
                }
            }

            // arrange for correct start up
            sgsent = (short)(sg.nsents + 1);
            {
                ref var withBlock = ref sg.sentences[sgsent];
                withBlock.name = name;
                // nids is a boxed int, so AddObject does a late-bound increment; one id gives 1.
                withBlock.nids = 0;
                if (!Information.IsNothing(id1))
                {
                    // Four elements, so the ids can use indexes 1 to 3.
                    withBlock.id = new object[4];
                    withBlock.nids = Operators.AddObject(withBlock.nids, 1);
                    withBlock.id[1] = id1;
                    if (!Information.IsNothing(id2))
                    {
                        withBlock.nids = Operators.AddObject(withBlock.nids, 1);
                        withBlock.id[2] = id2;
                        if (!Information.IsNothing(id3))
                        {
                            withBlock.nids = Operators.AddObject(withBlock.nids, 1);
                            withBlock.id[3] = id3;
                        }
                    }
                }
                withBlock.nvars = 0;
                SGAddSentenceRet = sgsent;
                // The count rises only after the slot is filled, which keeps nsents equal to the
                // highest used slot.
                sg.nsents = (short)(sg.nsents + 1);
            }
            return SGAddSentenceRet;
        }

        public static bool SGCopyToClipboard(ref SENTGROUP sg)
        {
            bool SGCopyToClipboardRet = default;
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream Sent = new MemoryStream();
            formatter.Serialize(Sent, sg);
            var SG = new DataObject();
            // The serialized stream is stored under a named custom format with autoConvert false,
            // so only a reader asking for that exact format receives it.
            SG.SetData("CF_Aspen_SentenceGroup_25", false, Sent);
            // Passing false for copy leaves the data on the clipboard only while this process
            // runs; Clipboard calls also need an STA thread.
            Clipboard.SetDataObject(SG, false);
            return SGCopyToClipboardRet;
        }

        public static void SGInitialize(ref SENTGROUP sg, ref string name)
        {
            // Resets the count but keeps any old sentences array; the next SGAddSentence sees
            // nsents 0 and allocates a fresh one.
            sg.version = 1;
            sg.name = name;
            sg.nsents = 0;
        }
        public static void SGInitialize(ref SENTGROUP sg, ref string name, ref string modeltype)
        {
            sg.version = 1;
            sg.name = name;
            sg.modeltype = modeltype;
            sg.nsents = 0;
        }
    }
}
