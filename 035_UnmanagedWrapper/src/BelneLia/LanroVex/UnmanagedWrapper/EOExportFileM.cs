/*
 * Holds the export wizard's file-page state as three bindable properties, a filename, m_nXFile and
 * m_nImport, each setter storing the value and raising PropertyChanged under its own name so WPF
 * bindings refresh. EOExportWzdM creates the instance, passing itself in, and GetEOWzd returns
 * that wizard.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class EOExportFileM : INotifyPropertyChanged
    {
        private string m_m_strFilename;

        private int m_m_nXFile;

        private int m_m_nImport;

        public virtual event PropertyChangedEventHandler PropertyChanged;


        private EOExportWzdM m_pWzd;

        public EOExportFileM(EOExportWzdM pWzd)
        {
            m_strFilename = "";
            m_nXFile = 1;
            m_pWzd = pWzd;
            // Copies the wizard's m_nImport as it is now. A later change to the wizard's field is
            // not seen here, and setting this property does not write back to the wizard.
            m_nImport = pWzd.m_nImport;
        }

        public EOExportWzdM GetEOWzd()
        {
            return m_pWzd;
        }

        public string m_strFilename
        {
            get
            {
                return m_m_strFilename;
            }
            set
            {
                m_m_strFilename = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_strFilename"));
            }
        }

        public int m_nXFile
        {
            get
            {
                return m_m_nXFile;
            }
            set
            {
                m_m_nXFile = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_nXFile"));
            }
        }

        public int m_nImport
        {
            get
            {
                return m_m_nImport;
            }
            set
            {
                m_m_nImport = value;
                raise_PropertyChanged(this, new PropertyChangedEventArgs("m_nImport"));
            }
        }

        protected virtual void raise_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // The event is read into a local before the null check, so an unsubscribe on another
            // thread between the check and the call cannot leave a null delegate.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
