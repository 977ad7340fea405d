using System.IO;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class EOExportWzdM
    {
        /// <summary>
        /// Takes the file page's file as the query file; true when that file exists (an import can read it, an
        /// export would overwrite it).
        /// </summary>
        public bool UpdateQuery()
        {
            m_strQueryFile = pageFile.m_strFilename;
            return File.Exists(m_strQueryFile);
        }
    }

    public partial class EOExportFileM
    {
        public bool OnFinish()
        {
            m_pWzd.m_strFilename = m_strFilename;
            return Module1.EOwzdfin(m_strFilename, m_pWzd.m_nImport, m_pWzd.m_nHier) != 0;
        }
    }

    public partial class EOExportMaskM
    {
        public bool OnFinish()
        {
            return Module1.EOwzdfin(m_pWzd.pageFile.m_strFilename, m_pWzd.m_nImport, m_pWzd.m_nHier) != 0;
        }
    }

    public partial class ImportFromPageM
    {
        public bool OnFinish()
        {
            return Module1.EOwzdfin(m_pWzd.pageFile.m_strFilename, m_pWzd.m_nImport, m_nHier) != 0;
        }
    }
}
