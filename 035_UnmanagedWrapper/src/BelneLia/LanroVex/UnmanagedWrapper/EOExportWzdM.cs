/*
 * Gathers the export wizard's state and builds its pages. The constructor stores the object name
 * and the local, import and hier codes, creates an ImportFromPageM only when import is nonzero,
 * then creates the file and mask pages, each holding a reference back to this wizard.
 */
using System.Collections.Generic;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class EOExportWzdM
    {
        public string m_strObj;

        public string m_strFilename;

        public bool m_XorVar;

        public EOExportFileM pageFile;

        public EOExportMaskM pageMask;

        public ImportFromPageM pageFrom;

        public int m_nLocal;

        public int m_nImport;

        public int m_nHier;

        public bool m_bLocalScope;

        public string m_strQueryFile;

        public int m_lQueriedAttributes;

        public List<string> m_QueriedBlocks;

        public EOExportWzdM(string caption, string obj, int local, int import, int hier)
        {
            m_XorVar = true;
            m_strObj = obj;
            m_nLocal = local;
            m_nImport = import;
            m_nHier = hier;
            if (import != 0)
            {
                pageFrom = new ImportFromPageM(this);
            }

            // True only when hier is 2; for example, hier 1 gives false.
            m_bLocalScope = (hier == 2);
            m_QueriedBlocks = new List<string>();
            // m_nImport must already be assigned here, because the EOExportFileM constructor
            // copies it.
            pageFile = new EOExportFileM(this);
            pageMask = new EOExportMaskM(this);
        }

    }
}
