/*
 * Parses variable-link notes made of the prefix, a separator, four type letters, a separator, a
 * name and an optional @index or @start-end, and turns each into a property item for the variable
 * it names. GeneratePropertyListForExcelSheet runs every note of a sheet through
 * GeneratePropertyItemForComment. That method calls ParseComment and then looks the variable up
 * with EDRUIElementHelper.GetATVData, keeping only arrays and scalars. Notes that fail to parse,
 * or whose variable is neither, give null and are left out of the list.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonTools;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;

namespace BelneLia.EDR.Components.ExcelSheet
{
    /// <summary>
    /// Turns JALDEVIKVariable link notes into property items for the variables they name.
    /// </summary>
    public class EDRVarPropertyHelper
    {
        #region Private members
        private static readonly string _JALDEVIKVariable = "JALDEVIKVariable";
        private static readonly string _At = "@";
        private static readonly char _Dot = '.';
        private static readonly char _Type_Inupt = 'I';
        private static readonly char _Type_Result = 'R';
        private static readonly char _Type_Scalar = 'S';
        private static readonly char _Type_Array = 'A';
        #endregion

        /// <summary>
        /// CommentReg requires only the prefix and a name, the name running up to an @ or the end.
        /// The other two patterns are anchored at the end and match exactly one index or one
        /// start-end range.
        /// </summary>
        internal static Regex CommentReg = new Regex(@"^JALDEVIKVariable.\w\w\w\w.([^@]+)", RegexOptions.IgnoreCase);
        internal static Regex ElemsCommentReg = new Regex(@"^JALDEVIKVariable.\w\w\w\w.([^@]+)@(\d+)-(\d+)$", RegexOptions.IgnoreCase);
        internal static Regex ElemCommentReg = new Regex(@"^JALDEVIKVariable.\w\w\w\w.([^@]+)@(\d+)$", RegexOptions.IgnoreCase);

        public static List<VarPropertyItem> GeneratePropertyListForExcelSheet(IATVApp app, ExcelSheet sheet)
        {
            List<VarPropertyItem> propertyItemList = new List<VarPropertyItem>();
            VarPropertyItem propertyItem;
            foreach(string comment in sheet.GetComments())
            {
                propertyItem = GeneratePropertyItemForComment(app, comment);
                if (propertyItem != null)
                    propertyItemList.Add(propertyItem);
            }
            return propertyItemList;
        }

        public static VarPropertyItem GeneratePropertyItemForComment(IATVApp app, string comment)
        {
            string varName;
            int elemIndex;
            bool isResult;
            return GeneratePropertyItemForComment(app, comment, out varName, out elemIndex, out isResult);
        }

        /// <summary>
        /// Passes the parsed name, element and result flag back to the caller even when the lookup
        /// then yields null.
        /// </summary>
        public static VarPropertyItem GeneratePropertyItemForComment(IATVApp app, string comment, out string varName, out int element, out bool isResult)
        {
            if (!ParseComment(comment, out varName, out element, out isResult))
                return null;

            object varObj = EDRUIElementHelper.GetATVData(app, varName, element, isResult);
            if (varObj is IATVArray)
                return new VarPropertyItem(varObj as IATVArray, isResult,comment:comment);
            else if (varObj is IATVScalar)
                return new VarPropertyItem(varObj as IATVScalar, isResult,comment: comment);

            return null;
        }



        public static bool ParseComment(string comment, out string varName, out int element, out bool isResult)
        {
            int start, end;
            return ParseComment(comment, out varName, out element, out start, out end, out isResult);
        }

        /// <summary>
        /// Reads the four type letters after the first dot, compared case-sensitively, so lowercase
        /// letters fail even though the patterns ignore case. Element starts at 0 for a scalar and
        /// 1 for an array and is replaced by a single index when present; a range leaves element
        /// alone and fills start and end instead. For example, "JALDEVIKVariable.RAxV.Out@3-7"
        /// gives name Out, isResult true, element 1, start 3 and end 7.
        /// </summary>
        public static bool ParseComment(string comment, out string varName, out int element,out int start,out int end, out bool isResult)
        {
            varName = string.Empty;
            element = 0;
            start = 0;
            end = 0;
            isResult = false;
            if (!CommentReg.IsMatch(comment))
                return false;

            string typeStr = comment.Substring(comment.IndexOf(_Dot) + 1, 4);
            // && binds tighter than ||, so the note is rejected when either the first or the
            // second letter is outside its allowed pair.
            if (typeStr[0] != _Type_Inupt && typeStr[0] != _Type_Result ||
                typeStr[1] != _Type_Scalar && typeStr[1] != _Type_Array)
                return false;

            isResult = typeStr[0] == _Type_Inupt ? false : true;
            element = typeStr[1] == _Type_Scalar ? 0 : 1;

            //EG:JALDEVIKVariable.ISA.Input@21
            varName = CommentReg.Match(comment).Groups[1].Value;
            if (ElemCommentReg.IsMatch(comment))
            {
                //JALDEVIKVariable.ISA.Input@21
                element = System.Convert.ToInt32(ElemCommentReg.Match(comment).Groups[2].Value);
            }
            else if (ElemsCommentReg.IsMatch(comment))
            {
                //JALDEVIKVariable.ISA.Input@21-22
                Match elemsCommentMatched = ElemsCommentReg.Match(comment);
                start = System.Convert.ToInt32(elemsCommentMatched.Groups[2].Value);
                end = System.Convert.ToInt32(elemsCommentMatched.Groups[3].Value);
            }
            return true;
        }
    }
}
