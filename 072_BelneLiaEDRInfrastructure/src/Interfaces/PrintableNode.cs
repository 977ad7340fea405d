/*
 * Describes a node for printing by its text, key, folder, tab indexes and a list of form view
 * models.
 */
namespace BelneLia.EDR.Infrastructure.Interfaces 
{
    public class PrintableNode 
    {
        public string Description { get; set; }
        public string NodeKey { get; set; }
        public string FolderName { get; set; }
        public int[] TabsToPrint { get; set; }

        /// <summary>
        /// Starts as an empty list; the setter replaces it, so it can become null.
        /// </summary>
        private System.Collections.Generic.List<FormViewModelBase> _Forms = new System.Collections.Generic.List<FormViewModelBase>();
        public System.Collections.Generic.List<FormViewModelBase> Forms 
        {
            get { return _Forms; }
            set { _Forms = value; }
        }
    }
}
