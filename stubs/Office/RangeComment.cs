// Stand-in for Microsoft.Office.Interop.Excel's Range.Comment and Comment.Text: the note of a cell, read or
// rewritten through Text.
namespace Microsoft.Office.Interop.Excel
{
    public partial class Range
    {
        /// <summary>The cell's note, or null when it has none.</summary>
        public Comment Comment
        {
            get { return CommentText == null ? null : new Comment { Owner = this }; }
        }

        internal void SetCommentText(string text)
        {
            CommentText = text;
        }
    }

    public partial class Comment
    {
        internal Range Owner { get; set; }

        /// <summary>Returns the note's text; a string Text argument replaces it first.</summary>
        public string Text(object Text = null, object Start = null, object Overwrite = null)
        {
            string newText = Text as string;
            if (newText != null && Owner != null)
            {
                Owner.SetCommentText(newText);
            }
            return Owner == null ? null : Owner.CommentText;
        }
    }
}
