/*
 * Represents one page template deserialized from XML: cases holding fields, revision marks, unit
 * labels, a node tree and overspill data. It renders these as HTML or draws them onto a PDF page,
 * serializes the node tree and overspills to JSON, and computes the repeat area covered by
 * array-type items. Repeat handling has an order: GetRepeatArea finds the box,
 * ListUnderRepeatAreaField flags the fields inside it, and GetShiftFields then returns the flagged
 * fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Bravilio.ixreRio.Service.ABE.ShowDatasheet;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace Belnelia.ABE.Datasheets.Compiler
{
    [XmlType("Template")]
    public class Template : HtmlConverter
    {

        public List<Node> NodeTree { get; set; }

        public List<Unit> Units { get; set; }
        public List<Revision> Revisions { get; set; }
        public List<Case> Fields { get; set; }
        public Overspills Overspills { get; set; }

        public override string GetHtml(PageSetting maps)
        {
            // Output is fields, then revisions, then units, with each item on its own line and a
            // newline after each group.
            return string.Join(Environment.NewLine, Fields.Select(c => c.GetHtml(maps))) + Environment.NewLine +
                    string.Join(Environment.NewLine, Revisions.Select(r => r.GetHtml(maps))) + Environment.NewLine +
                    string.Join(Environment.NewLine, Units.Select(r => r.GetHtml(maps))) + Environment.NewLine;
        }
        public string GetJSONNodeTree()
        {
            return JsonConvert.SerializeObject(NodeTree, Formatting.Indented);
        }

        public string GetJSONOverspills()
        {
            return JsonConvert.SerializeObject(Overspills, Formatting.Indented);
        }
        /// <summary>
        /// Takes the largest Right and the largest Bottom over all cases independently, so the
        /// corner may combine values from two different cases. With no cases the result is (0, 0).
        /// </summary>
        public RightBottom GetRightBottom()
        {
            RightBottom rightBottom;
            rightBottom.Right = 0;
            rightBottom.Bottom = 0;
            RightBottom rightBottom1;
            foreach (Case c in Fields)
            {
                rightBottom1 = c.GetRightBottom();
                if (rightBottom1.Right > rightBottom.Right)
                {
                    rightBottom.Right = rightBottom1.Right;
                }
                if (rightBottom1.Bottom > rightBottom.Bottom)
                {
                    rightBottom.Bottom = rightBottom1.Bottom;
                }
            }
            return rightBottom;
        }

        public override void GetPDF(PDFPageSetting maps)
        {
            // Drawing order is fields, revisions, units, then the annotation fields from the page
            // data when data is present, so later items paint over earlier ones.
            Fields.ForEach(c => c.GetPDF(maps));
            Revisions.ForEach(r => r.GetPDF(maps));
            Units.ForEach(u => u.GetPDF(maps));
            if (maps.Data != null)
            {
                maps.Data.AnnotationFields.ForEach(a => AnnotationField.GetPDF(maps, a));
            }

        }

        /// <summary>
        /// When at least one case exists, the top-left comes from the minimal points and the
        /// right-bottom from the maximal points, both limited to array items. With no cases the
        /// result is null.
        /// </summary>
        public RepeatArea GetRepeatArea()
        {
            Case case_ = Fields.FirstOrDefault();
            if (case_ != null)
            {
                TopLeft first = Common.GetTopLeft(GetPoint(true, true));
                RightBottom second = Common.GetRightBottom(GetPoint(false, true));
                return new RepeatArea(first, second);
            }
            return null;
        }

        /// <summary>
        /// Lazily yields the first case's points, then one point per revision. When isArray is
        /// true, only array revisions are included. Only the first case contributes points.
        /// </summary>
        public IEnumerable<Point> GetPoint(bool minmal, bool isArray)
        {
            Case firstCase = Fields.FirstOrDefault();
            if (firstCase != null)
            {
                foreach (Point jump in Fields.First().GetPoints(minmal, isArray, true))
                    yield return jump;
            }

            if (Revisions != null)
            {
                foreach (Revision revision in isArray ? Revisions.Where(r => Common.IsTure(r.IsArray)) : Revisions)
                    yield return new Point(Common.ToInt(revision.X), Common.ToInt(revision.Y));
            }
        }

        /// <summary>
        /// Overwrites each field's flag, so fields outside a new area are cleared; GetShiftFields
        /// reads these flags afterwards.
        /// </summary>
        public void ListUnderRepeatAreaField(RepeatArea a)
        {
            foreach (Case cs in Fields)
                foreach (Field field in cs.AllFields)
                    field.UnderRepeatArea = field.IsUnderRepeatArea(a.TopLeft, a.RightBottom);
        }

        /// <summary>
        /// Array fields from every case come first, then array revisions.
        /// </summary>
        public IEnumerable<FieldBase> GetRepeatFields()
        {
            foreach (Case childCase in Fields)
                foreach (Field Field in childCase.AllFields)
                    if (Common.IsTure(Field.IsArray))
                        yield return Field;

            if (Revisions != null)
            {
                foreach (Revision Field in Revisions)
                    if (Common.IsTure(Field.IsArray))
                        yield return Field;
            }
        }

        public IEnumerable<FieldBase> GetShiftFields()
        {
            foreach (Case childCase in Fields)
                foreach (Field Field in childCase.AllFields)
                    if (Field.UnderRepeatArea)
                        yield return Field;
        }
    }
}
