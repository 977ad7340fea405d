/*
 * Supplies the property-grid file picker for simulation file names by routing the edit through
 * SimulationFactoryManager's browse dialog. It starts that dialog in the simulation's working
 * directory, else the directory of its case path, else the directory of the current value. The
 * value changes only when a file is chosen.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.IO;

namespace BelneLia.ASWXL
{
    public class SimulationFileNameEditor : FileNameEditor
    {
        #region Constructor(s)

        public SimulationFileNameEditor()
        {
        }
        #endregion

        #region Methods
        public override object EditValue(ITypeDescriptorContext context, System.IServiceProvider provider, object value)
        {
            if (provider != null)
            {
                IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                // Without the editor service the current value is returned unchanged; the same
                // happens when no provider is supplied at all.
                if (edSvc == null)
                    return value;

                string dirName = null;
                string fileName = value as string;

                if (context != null)
                {
                    ISimulation sim = context.Instance as ISimulation;
                    if (sim != null)
                    {
                        dirName = sim.WorkingDirectory;
                        // With no working directory, the directory falls back to the one that
                        // holds the case file.
                        if (string.IsNullOrEmpty(dirName))
                            dirName = Path.GetDirectoryName(sim.FullCasePath);
                    }
                }
                // Used only when the simulation gave no directory. For example, a value of
                // "cases\a.bkp" starts the dialog in "cases".
                if (string.IsNullOrEmpty(dirName) && fileName != null && fileName.Length > 0)
                    dirName = Path.GetDirectoryName(fileName);

                // A cancelled browse returns false, so the original value passes through
                // untouched.
                if (SimulationFactoryManager.BrowseForSimulationFileName(Common.Config.TopOwnerWindow, dirName, ref fileName))
                    value = fileName;
            }
            return value;
        }

        protected override void InitializeDialog(OpenFileDialog openFileDialog)
        {
            base.InitializeDialog(openFileDialog);

            string dirName = null;
            if (openFileDialog.FileName != null && openFileDialog.FileName.Length > 0)
                dirName = Path.GetDirectoryName(openFileDialog.FileName);

            // Runs after the base setup so that the simulation file filters and the directory
            // taken from any preset file name replace the base dialog settings.
            SimulationFactoryManager.InitializeFileOpenDialog(openFileDialog, dirName, null);
        }

        #endregion
    }//end class SimulationFileNameEditor
}
