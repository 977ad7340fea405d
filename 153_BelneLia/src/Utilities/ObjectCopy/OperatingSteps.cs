/*
 * Writes an operating block and its steps into an XML document. CopyOperatingStep appends an
 * OperatingSteps element carrying the block's value as OperID, then calls CopySubOperatingStep
 * once per child of Subobjects\Steps. Each step becomes a Step element. Under it sit Variables
 * elements of Type Define or Vary, and each holds Variable children that pair an input attribute
 * name with its value. Failures come back as text through the VB Err object, and the
 * operating-level call keeps the first non-empty step error.
 */
using System;
using System.Windows.Forms;

namespace BelneLia.Utilities.ObjectCopy
{
    internal static class OperatingSteps
    {
        public static string CopyOperatingStep(ref System.Xml.XmlDocument xDoc, ref System.Xml.XmlElement xRootEl, ref BelneLia.LanroVex.Happ.IHNode iHBlock, short iOperID)
        {
            string CopyOperatingStep;
            System.Xml.XmlElement xEl;

            xEl = xDoc.CreateElement("OperatingSteps");
            xRootEl.AppendChild(xEl);

            BelneLia.LanroVex.Happ.IHNode iHSubs;
            string sVal;
            string sStepErr = "";

            // Indexing with Missing.Value reads the node's default value. The same text becomes
            // OperID and is passed to every step as sOperatingName.
            sVal = iHBlock[System.Reflection.Missing.Value];
            xEl.SetAttribute("OperID", sVal);

            iHSubs = iHBlock.FindNode(@"Subobjects\Steps");
            int iLoop;

            // The null check sits in the loop condition, so a block without a Steps node leaves an
            // empty OperatingSteps element. With three steps, iLoop runs from 0 to 2 and each
            // index is passed as the step ID.
            for (iLoop = 0; iHSubs is object && iLoop <= iHSubs.Elements.Count - 1; iLoop++)
            {
                System.Xml.XmlDocument tempRefParam = xDoc;
                // A ref argument needs a variable, so the item from get_Item is first stored in a
                // local.
                BelneLia.LanroVex.Happ.IHNode tempRefParam2 = iHSubs.Elements.get_Item(iLoop);
                string sRet = CopySubOperatingStep(ref tempRefParam, ref xEl, ref tempRefParam2, sVal, (short)iLoop);
                // Only the first non-empty step error is kept. Later failures do not overwrite it.
                if (!string.IsNullOrEmpty(sRet) && string.IsNullOrEmpty(sStepErr))
                    sStepErr = sRet;
            }

            // Returns the first step's error text, or else the VB Err description left at this
            // point, which is empty when nothing set an error.
            CopyOperatingStep = Microsoft.VisualBasic.Information.Err().Description;
            if (!string.IsNullOrEmpty(sStepErr))
                CopyOperatingStep = sStepErr;
            return CopyOperatingStep;
        }

        /// <summary>
        /// The method appends one Step element under xRootEl and fills it from the step node's
        /// Input subtree. It returns the Err description when one is set, and otherwise null,
        /// because the result starts as default.
        /// </summary>
        public static string CopySubOperatingStep(ref System.Xml.XmlDocument xDoc, ref System.Xml.XmlElement xRootEl, ref BelneLia.LanroVex.Happ.IHNode iHBlock, string sOperatingName, short iStepID)
        {
            string CopySubOperatingStep = default;
            string sErrDesc;
            System.Xml.XmlElement xEl, xVarEl, xVarEl2;
            System.Xml.XmlAttribute xAt;
            System.Xml.XmlText xTxt;
            BelneLia.LanroVex.Happ.IHNode iHSubs;
            string sVal, sPath, sId, sAttr, sVart;
            // The Define list has 17 input folders and the Vary list has 16, with FVN_PROPSET
            // having no VARY counterpart. Array order sets the order of the Variable children.
            string[] arSDef = new string[] { "FVN_ATTRIB", "FVN_BLOCK", "FVN_COMPONEN", "FVN_ELEM", "FVN_ID1", "FVN_ID2", "FVN_ID3", "FVN_INIT_VAL", "FVN_PARAMNO", "FVN_PHYS_QTY", "FVN_PROPSET", "FVN_SENTENCE", "FVN_STREAM", "FVN_SUBS", "FVN_UOM", "FVN_VARIABLE", "FVN_VARTYPE" };
            string[] arSVary = new string[] { "VARYATTRIB", "VARYBLOCK", "VARYCOMPONEN", "VARYELEM", "VARYID1", "VARYID2", "VARYID3", "VARYINIT_VAL", "VARYPARAMNO", "VARYPHYS_QTY", "VARYSENTENCE", "VARYSTREAM", "VARYSUBS", "VARYUOM", "VARYVARIABLE", "VARYVARTYPE" };

            var withBlock = Microsoft.VisualBasic.Information.Err();
            // Err is cleared first so that the description read at the end reflects only this
            // step.
            withBlock.Clear();

            try
            {
                xEl = xDoc.CreateElement("Step");
                xRootEl.AppendChild(xEl);

                // The step node's value serves both as the StepID attribute and as the path key
                // below each input folder.
                sVal = iHBlock[System.Reflection.Missing.Value];

                xAt = xDoc.CreateAttribute("StepID");
                xTxt = xDoc.CreateTextNode(sVal);
                xAt.AppendChild(xTxt);
                xEl.SetAttributeNode(xAt);

                // --- DEFINE variables
                sPath = @"Input\FVN_VARIABLE\" + sVal + @"\";
                // The children under Input\FVN_VARIABLE\<step>\ hold the variable IDs. Each one
                // becomes a Variables element.
                iHSubs = iHBlock.FindNode(sPath);
                if (iHSubs is object)
                {
                    foreach (BelneLia.LanroVex.Happ.IHNode iHSub in iHSubs.Elements)
                    {
                        sId = iHSub[System.Reflection.Missing.Value];
                        // Children with an empty value are skipped, so they produce no Variables
                        // element.
                        if (!string.IsNullOrEmpty(sId))
                        {
                            xVarEl = xDoc.CreateElement("Variables");
                            xVarEl.SetAttribute("ID", sId);
                            xVarEl.SetAttribute("Type", "Define");
                            xEl.AppendChild(xVarEl);
                            // --- Var search/copy
                            foreach (var sAttrLoopVariable in arSDef)
                            {
                                sAttr = sAttrLoopVariable;
                                // For step "2" and ID "X", the FVN_BLOCK lookup path is
                                // Input\FVN_BLOCK\2\X.
                                sPath = @"Input\" + sAttr + @"\" + sVal + @"\" + sId;
                                // Reassigning iHSubs here does not disturb the outer foreach,
                                // which evaluated its collection once at the start.
                                iHSubs = iHBlock.FindNode(sPath);
                                if (iHSubs is null)
                                {
                                }
                                else
                                {
                                        sVart = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(iHSubs.get_Value());
                                    // A Variable element is written only when the lookup found a
                                    // node and its converted value is not null. Missing attributes
                                    // simply produce no child.
                                    if (sVart is object)
                                    {
                                        xVarEl2 = xDoc.CreateElement("Variable");
                                        xVarEl2.SetAttribute("Name", sAttr);
                                        xVarEl2.SetAttribute("Value", sVart);
                                        xVarEl.AppendChild(xVarEl2);
                                    }
                                }
                            }
                        }
                    }
                }

                // --- VARY variables
                sPath = @"Input\VARYVARIABLE\" + sVal + @"\";
                // This block repeats the Define pass using the VARYVARIABLE IDs and the arSVary
                // folders, and marks each Variables element as Type Vary.
                iHSubs = iHBlock.FindNode(sPath);
                if (iHSubs is object)
                {
                    foreach (BelneLia.LanroVex.Happ.IHNode iHSub in iHSubs.Elements)
                    {
                        sId = iHSub[System.Reflection.Missing.Value];
                        if (!string.IsNullOrEmpty(sId))
                        {
                            xVarEl = xDoc.CreateElement("Variables");
                            xVarEl.SetAttribute("ID", sId);
                            xVarEl.SetAttribute("Type", "Vary");
                            xEl.AppendChild(xVarEl);
                            // --- Var search/copy
                            foreach (var sAttrLoopVariable in arSVary)
                            {
                                sAttr = sAttrLoopVariable;
                                sPath = @"Input\" + sAttr + @"\" + sVal + @"\" + sId;
                                iHSubs = iHBlock.FindNode(sPath);
                                if (iHSubs is null)
                                {
                                }
                                else
                                {
                                        sVart = Microsoft.VisualBasic.CompilerServices.Conversions.ToString(iHSubs.get_Value());
                                    if (sVart is object)
                                    {
                                        xVarEl2 = xDoc.CreateElement("Variable");
                                        xVarEl2.SetAttribute("Name", sAttr);
                                        xVarEl2.SetAttribute("Value", sVart);
                                        xVarEl.AppendChild(xVarEl2);
                                    }
                                }
                            }
                        }
                    }
                }

                // An Err description set without throwing also ends up as the return value.
                sErrDesc = Microsoft.VisualBasic.Information.Err().Description;
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sErrDesc, "", false) != 0)
                    CopySubOperatingStep = sErrDesc;
            }
            catch (Exception ex)
            {
                // SetProjectError loads the exception into Err, so its description becomes the
                // return text. ClearProjectError then resets that state.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                sErrDesc = Microsoft.VisualBasic.Information.Err().Description;
                if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(sErrDesc, "", false) != 0)
                    CopySubOperatingStep = sErrDesc;
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return CopySubOperatingStep;
        }
    }
}
