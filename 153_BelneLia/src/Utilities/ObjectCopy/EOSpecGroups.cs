/*
 * Moves spec group sections of a node tree between the clipboard and a model as one block of text
 * delimited by tabs and carriage returns. CopySpecGroups reads the chosen sections under the
 * "Input" node and turns each section's ENABLED and COMMENT values and its SG_* rows into text. It
 * stores that text as the name of the single sentence in a SentCopy group and sends the group to
 * the clipboard. PasteSpecGroups reads the group back, splits the text on the same delimiters,
 * inserts a new section row per block (renaming labels already in use) and appends one row per
 * pasted line to that section's SG_* collections. The two methods share no state and only agree on
 * the text layout, so a change to the writer must be matched in the parser.
 */
using System;

using Microsoft.CSharp;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;

namespace BelneLia.Utilities.ObjectCopy
{
    /// <summary>
    /// Marked as a standard module, so the class only holds static procedures and is never
    /// instantiated.
    /// </summary>
    [StandardModule()]
    internal sealed class EOSpecGroups
    {
        //Copy Spec Groups Sentences
        //Failure returns a non-zero String
        public static string CopySpecGroups(ref BelneLia.LanroVex.Happ.IHNode iHMain, ref short[] arrSecID)
        {
            int ispec, is_Renamed, isec, nsec, Efreq_Renamed;
            string label, sg_spec, sg_value, sg_physqty, sg_uom, sg_lower, sg_upper;
            // Stays empty on success and is only set in the catch block, so callers treat an empty
            // return as success.
            string CopySpecGroups = string.Empty;
            SentCopy.SENTGROUP cs = default(SentCopy.SENTGROUP);

            try
            {
                string tmpString = "SpecGroups";
                // The group is initialized with the "SpecGroups" name before a sentence is added;
                // PasteSpecGroups initializes with the same name before reading the clipboard.
                SentCopy.SGInitialize(ref cs, ref tmpString);

                // All lookups go through the children of the "Input" node, where ENABLED, COMMENT
                // and the SG_* entries are parallel collections indexed by the same section
                // number.
                var Elements = iHMain.Elements.get_Item("Input", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
                var sgspElems = Elements.get_Item("SG_SPEC", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
                var enabledElems = Elements.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;

                // nsec is the count of the whole SG_SPEC collection, not of one section; when it
                // is zero every section is written with a row count of 0 and no rows.
                nsec = sgspElems.Count;
                // label builds the whole clipboard text. Each section is written as its label,
                // "\r", "ENABLED\t" and its value, "\r", "COMMENT\t" and its value, "\r", the row
                // count, "\r", one tab-separated line per row ending in "\r", and a closing "\n".
                label = "";

                // Sections are written in the order given in arrSecID, and a repeated ID is
                // written again; an empty array yields empty text, which the paste side skips.
                foreach (int i_reg in arrSecID)
                {
                    isec = (int)i_reg;
                    // Example: section "SEC1" with ENABLED value 1 and comment "abc" produces
                    // "SEC1\rENABLED\t1\rCOMMENT\tabc\r".
                    label = label + Elements.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Label(0, isec, Type.Missing) + "\r" + "ENABLED" + "\t" + Conversions.ToString(Elements.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing).get_Value(Type.Missing)) + "\r" + "COMMENT" + "\t" + Conversions.ToString(Elements.get_Item("COMMENT", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing).get_Value(Type.Missing)) + "\r";

                    if (nsec > 0)
                    {
                        // The integer indexer at 0 on a section's SG_SPEC children gives the
                        // number of spec rows. That number drives the loop below and is written
                        // first so the paste side knows how many lines to read.
                        ispec = sgspElems.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements[0];
                        label = label + Conversions.ToString(ispec) + "\r";
                        // Checked arithmetic makes an overflow throw into the catch block. With
                        // ispec = 0, loopTo is -1 and the loop body never runs, so only "0\r"
                        // follows the header.
                        var loopTo = checked(ispec - 1);
                        for (is_Renamed = 0; is_Renamed <= loopTo; is_Renamed++)
                        {
                            var sgspecElems = Elements.get_Item("SG_SPEC", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
                            var sgspecElems_isec = sgspecElems.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                            // The row label comes from dimension 0 of the section's SG_SPEC
                            // collection and becomes the first field of the line.
                            var getlabel = sgspecElems_isec.Elements.get_Label(0, is_Renamed, Type.Missing);

                            sg_spec = Conversions.ToString(sgspecElems_isec.Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).get_Value(Type.Missing));

                            sg_value = Conversions.ToString(Elements.get_Item("SG_VALUE", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).get_Value(Type.Missing));

                            sg_physqty = Conversions.ToString(Elements.get_Item("SG_PHYS_QTY", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).get_Value(Type.Missing));

                            sg_uom = Conversions.ToString(Elements.get_Item("SG_UOM", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).get_Value(Type.Missing));

                            sg_lower = Conversions.ToString(Elements.get_Item("SG_LOWER", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).get_Value(Type.Missing));

                            sg_upper = Conversions.ToString(Elements.get_Item("SG_UPPER", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(isec, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).get_Value(Type.Missing));
                            // Each row has seven fields in this order: label, spec, value,
                            // physical quantity, unit, lower and upper. They are separated by tabs
                            // and end with "\r", for example "R1\tS\t5\tP\tU\t0\t10\r". Values
                            // must not contain a tab or "\r" if the line is to parse back into the
                            // same fields.
                            label = label + getlabel + "\t" + sg_spec + "\t" + sg_value + "\t" + sg_physqty + "\t" + sg_uom + "\t" + sg_lower + "\t" + sg_upper + "\r";
                        }
                    }
                    else
                    {
                        label = label + Conversions.ToString(0) + "\r";
                    }

                    // The "\n" closes the section; PasteSpecGroups jumps from one "\n" to the next
                    // to find where each section begins.
                    label += "\n";
                }
                // All sections travel as one sentence whose name holds the whole text. The text is
                // stored only when the add call returns a positive value, but the group is sent to
                // the clipboard either way.
                Efreq_Renamed = SentCopy.SGAddSentence(ref cs, "SpecGroups", null, null, null);
                if (Efreq_Renamed > 0)
                    cs.sentences[0].name = label;
                SentCopy.SGCopyToClipboard(ref cs);
            }
            catch (Exception exc)
            {
                // SetProjectError fills the VB Err object from the exception, and
                // ClearProjectError resets it after the message is taken, so later Err checks do
                // not see this error.
                ProjectData.SetProjectError(exc);
                var ex = exc;
                CopySpecGroups = ex.Message;
                ProjectData.ClearProjectError();
            }

            return CopySpecGroups;
        }

        //Paste Spec Groups Sentences
        //Failure returns a non-zero String
        public static string PasteSpecGroups(ref BelneLia.LanroVex.Happ.IHNode iHMain, short afterSection)
        {
            int icol;
            string tempVariable;
            string label;
            BelneLia.LanroVex.Happ.IHNodeCol Input = null;
            BelneLia.LanroVex.Happ.IHNodeCol sgspec = null;
            BelneLia.LanroVex.Happ.IHNodeCol sgvalue = null;
            BelneLia.LanroVex.Happ.IHNodeCol sgphysqty = null;
            BelneLia.LanroVex.Happ.IHNodeCol sguom = null;
            BelneLia.LanroVex.Happ.IHNodeCol sglower = null;
            BelneLia.LanroVex.Happ.IHNodeCol sgupper = null;
            int nfields, nrows;
            string field, f1, f2, f3, f4, f5, f6, f7;
            int irow, ix, jx, is_Renamed;
            // Stays empty on success and when the clipboard holds no spec group; only the catch
            // block sets an error text.
            string PasteSpecGroups = "";

            try
            {
                SentCopy.SENTGROUP cs = default(SentCopy.SENTGROUP);

                string tmpString = "SpecGroups";
                SentCopy.SGInitialize(ref cs, ref tmpString);
                // A failed load counts as nothing to paste and returns the empty success value
                // without touching the model.
                if ((SentCopy.SGLoadFromClipboard(ref cs) == false))
                    return "";

                Input = iHMain.Elements.get_Item("Input", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;

                // When afterSection is negative, the insert position is the integer indexer at 0
                // of the ENABLED collection, the same kind of value CopySpecGroups reads as a row
                // count. Otherwise insertion starts at afterSection, and each further section goes
                // one row below the previous one.
                if (afterSection < 0)
                {
                    irow = Input.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements[0];
                }
                else
                {
                    irow = afterSection;
                }
                // The whole copied text is the name of sentence 0, as CopySpecGroups wrote it.
                tempVariable = cs.sentences[0].name;
                // Strings.Len, InStr and Mid work with 1-based positions, so ix and jx are 1-based
                // and an InStr result of 0 means not found.
                nfields = Strings.Len(tempVariable);

                if (nfields > 0L)
                {

                    // Notifications on ENABLED are held while sections and rows are inserted.
                    Input.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).HoldNotifies(true);
                    int start = 1;
                    // start marks where the current section begins; the loop stops once ix reaches
                    // the text length or drops to zero or below.
                    ix = start;
                    while (!(ix >= nfields | ix <= 0))
                    {
                        // is_Renamed stays -1 when no section label was read or the row insert did
                        // not go through, and then field parsing for this block is skipped.
                        is_Renamed = -1;
                        jx = Strings.InStr(ix, tempVariable, "\r", CompareMethod.Binary);
                        if (jx > 0)
                        {
                            // The text up to the first "\r" of a block is the section label.
                            label = Strings.Mid(tempVariable, ix, jx - ix);
                            icol = Input.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_LabelLocation(label, 0);
                            var joldlabel = label;
                            var jcounter = 0;
                            // A label already present in ENABLED gets a "CP" suffix with a
                            // counter, is kept to at most 8 characters, and is retried until
                            // unused. Example: "SEC1" in use becomes "SEC1CP1"; an 8-character
                            // "LONGNAME" becomes "LONGN" plus "CP1", giving "LONGNCP1", and
                            // "LONGNCP2" if that is taken too.
                            while (icol >= 0)
                            {
                                jcounter = checked(jcounter + 1);
                                var jnewlabel = "CP" + Conversions.ToString(jcounter);
                                if (joldlabel.Length < checked(8 - jnewlabel.Length))
                                    label = joldlabel + jnewlabel;
                                else
                                    label = joldlabel.Substring(0, checked(8 - jnewlabel.Length)) + jnewlabel;
                                icol = Input.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_LabelLocation(label, 0);
                            }
                            // The section row is inserted at irow before its label is set.
                            // is_Renamed is then found by looking up the label, and only an empty
                            // label falls back to irow.
                            Input.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.InsertRow(0, irow);
                            if (Information.Err().Number == 0)
                            {
                                if (!(Operators.CompareString(label, "", false) == 0))
                                {
                                    Input.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.set_Label(0, irow, 1, label);
                                    is_Renamed = Input.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_LabelLocation(label, 0);
                                }
                                else
                                {
                                    is_Renamed = irow;
                                }
                            }
                            // ix moves past the label's "\r", and irow moves down so the next
                            // pasted section lands below this one.
                            ix = checked(jx + 1);
                            irow = checked(irow + 1);
                        }

                        if ((is_Renamed != -1))
                        {
                            field = "ENABLED";
                            // ENABLED and COMMENT are found by their "name\t" markers from the
                            // current position, and the text up to the next "\r" becomes the value
                            // for the new section row.
                            jx = Strings.InStr(ix, tempVariable, field + "\t", CompareMethod.Binary);
                            if (jx > 0)
                            {
                                ix = checked(jx + Strings.Len(field) + 1);
                                jx = Strings.InStr(ix, tempVariable, "\r", CompareMethod.Binary);
                                if (jx > 0)
                                {
                                    label = Strings.Mid(tempVariable, ix, jx - ix);
                                    Input.get_Item(field, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).set_Value(Type.Missing, label);
                                }
                                ix = checked(jx + 1);
                            }

                            field = "COMMENT";
                            jx = Strings.InStr(ix, tempVariable, field + "\t", CompareMethod.Binary);
                            if (jx > 0)
                            {
                                ix = checked(jx + Strings.Len(field) + 1);
                                jx = Strings.InStr(ix, tempVariable, "\r", CompareMethod.Binary);
                                if (jx > 0)
                                {
                                    label = Strings.Mid(tempVariable, ix, jx - ix);
                                    Input.get_Item(field, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).set_Value(Type.Missing, label);
                                }
                                ix = checked(jx + 1);
                            }

                            jx = Strings.InStr(ix, tempVariable, "\r", CompareMethod.Binary);
                            if (jx > 0)
                            {
                                // The next line holds the row count; Conversions.ToInteger throws
                                // on non-numeric text, which ends the paste through the catch
                                // block.
                                nrows = Conversions.ToInteger(Strings.Mid(tempVariable, ix, jx - ix));
                                ix = checked(jx + 1);
                                if (nrows > 0)
                                {
                                    // The six per-section collections are fetched once for the new
                                    // section and reused for every row.
                                    sgspec = Input.get_Item("SG_SPEC", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
                                    sgvalue = Input.get_Item("SG_VALUE", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
                                    sgphysqty = Input.get_Item("SG_PHYS_QTY", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
                                    sguom = Input.get_Item("SG_UOM", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
                                    sglower = Input.get_Item("SG_LOWER", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;
                                    sgupper = Input.get_Item("SG_UPPER", Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).Elements;

                                    // Each row is read as six tab-terminated fields and then one
                                    // "\r"-terminated field, in the order CopySpecGroups wrote
                                    // them: label, spec, value, physical quantity, unit, lower,
                                    // upper. A field whose delimiter is not found stays empty.
                                    var loopTo4 = checked(nrows - 1);
                                    for (icol = 0; icol <= loopTo4; icol++)
                                    {
                                        f1 = "";
                                        f2 = "";
                                        f3 = "";
                                        f4 = "";
                                        f5 = "";
                                        f6 = "";
                                        f7 = "";
                                        jx = Strings.InStr(ix, tempVariable, "\t", CompareMethod.Binary);
                                        if (jx > 0)
                                        {
                                            f1 = Strings.Mid(tempVariable, ix, jx - ix);
                                            ix = checked(jx + 1);
                                        }
                                        jx = Strings.InStr(ix, tempVariable, "\t", CompareMethod.Binary);
                                        if (jx > 0)
                                        {
                                            f2 = Strings.Mid(tempVariable, ix, jx - ix);
                                            ix = checked(jx + 1);
                                        }
                                        jx = Strings.InStr(ix, tempVariable, "\t", CompareMethod.Binary);
                                        if (jx > 0)
                                        {
                                            f3 = Strings.Mid(tempVariable, ix, jx - ix);
                                            ix = checked(jx + 1);
                                        }
                                        jx = Strings.InStr(ix, tempVariable, "\t", CompareMethod.Binary);
                                        if (jx > 0)
                                        {
                                            f4 = Strings.Mid(tempVariable, ix, jx - ix);
                                            ix = checked(jx + 1);
                                        }
                                        jx = Strings.InStr(ix, tempVariable, "\t", CompareMethod.Binary);
                                        if (jx > 0)
                                        {
                                            f5 = Strings.Mid(tempVariable, ix, jx - ix);
                                            ix = checked(jx + 1);
                                        }
                                        jx = Strings.InStr(ix, tempVariable, "\t", CompareMethod.Binary);
                                        if (jx > 0)
                                        {
                                            f6 = Strings.Mid(tempVariable, ix, jx - ix);
                                            ix = checked(jx + 1);
                                        }
                                        jx = Strings.InStr(ix, tempVariable, "\r", CompareMethod.Binary);
                                        if (jx > 0)
                                        {
                                            f7 = Strings.Mid(tempVariable, ix, jx - ix);
                                            ix = checked(jx + 1);
                                        }
                                        // A row is skipped only when both its label and its spec
                                        // are empty.
                                        if (!((Operators.CompareString(f1, "", false) == 0) & (Operators.CompareString(f2, "", false) == 0)))
                                        {
                                            // The insert position comes from the SG_SPEC integer
                                            // indexer at 0, the value CopySpecGroups writes as the
                                            // row count, so each pasted row is placed after the
                                            // rows already there.
                                            is_Renamed = sgspec[0];
                                            sgspec.InsertRow(0, is_Renamed);
                                            if (Information.Err().Number == 0)
                                            {
                                                // Empty fields are not written, so those cells keep
                                                // the values InsertRow gave them; an empty value in
                                                // the copied text never overwrites anything.
                                                sgspec.set_Label(0, is_Renamed, 1, f1);
                                                if (!(Operators.CompareString(f2, "", false) == 0))
                                                    sgspec.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).set_Value(Type.Missing, f2);
                                                if (!(Operators.CompareString(f3, "", false) == 0))
                                                    sgvalue.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).set_Value(Type.Missing, f3);
                                                if (!(Operators.CompareString(f4, "", false) == 0))
                                                    sgphysqty.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).set_Value(Type.Missing, f4);
                                                if (!(Operators.CompareString(f5, "", false) == 0))
                                                    sguom.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).set_Value(Type.Missing, f5);
                                                if (!(Operators.CompareString(f6, "", false) == 0))
                                                    sglower.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).set_Value(Type.Missing, f6);
                                                if (!(Operators.CompareString(f7, "", false) == 0))
                                                    sgupper.get_Item(is_Renamed, Type.Missing, Type.Missing, Type.Missing, Type.Missing).set_Value(Type.Missing, f7);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // The next section is searched from the section start rather than from ix,
                        // so parsing realigns at each "\n" however far the row reads went. IndexOf
                        // is 0-based: a "\n" at index i means the next section starts at 1-based
                        // position i + 2. When the last "\n" is the final character, i is the
                        // length minus 1, so ix becomes the length plus 1 and the loop ends.
                        ix = tempVariable.IndexOf("\n", start);
                        if (ix >= 0)
                        {
                            ix = checked(ix + 2);
                            start = ix;
                        }
                        else
                            break;
                    }//Ends off while loop
                    // Releases the notification hold set before the loop once all sections are
                    // pasted.
                    Input.get_Item("ENABLED", Type.Missing, Type.Missing, Type.Missing, Type.Missing).HoldNotifies(false);
                }
            }
            catch (Exception exc)
            {
                ProjectData.SetProjectError(exc);
                var ex = exc;
                // SetProjectError filled Err from the caught exception, so the number (shown in
                // hex after "0x") and the description are those of that exception.
                PasteSpecGroups = "SpecGroup:  " + "\t" + "Number:      " + "0x" + Conversion.Hex(Information.Err().Number) + "\t" + "Description: " + Information.Err().Description + "\r\n";
                ProjectData.ClearProjectError();
            }
            return PasteSpecGroups;
        }
    }
}
