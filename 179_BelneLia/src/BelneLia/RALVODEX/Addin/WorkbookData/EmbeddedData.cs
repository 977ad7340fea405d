/*
 * Keeps files embedded in a workbook as byte arrays, together with unit-set definitions and a
 * comment string, and writes those files back to disk. EmbedFile reads a file from disk and stores
 * it under its bare file name; passing isRoot also records that name as the root file. The two
 * ExportEmbeddedFiles overloads write entries into a folder. The list overload writes only the
 * requested names into a folder the user picks and returns nothing. The other overload writes
 * every entry into a given folder, a picked folder or a fresh temporary folder, and returns the
 * root file's path. Both overloads check for existing targets before writing. They skip any key
 * that IsInsideFolder says would resolve outside the output folder.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using BelneLia.RALVODEX.Addin.FileEmbedding;
using System.Xml.Serialization;
using System.IO;
using System;
using BelneLia.RALVODEX.Addin.Strings;

namespace BelneLia.RALVODEX.Addin.WorkbookData
{
   [Serializable]
   public class EmbeddedData
   {
      /// <summary>
      /// Keyed by the bare file name that EmbedFile stores, so two files with the same name from
      /// different folders replace each other.
      /// </summary>
      private Dictionary<string, FileInformation> _fileData = new Dictionary<string, FileInformation>();
      private Dictionary<string, string> _unitSets = new Dictionary<string, string>();
      private string _rootFile = string.Empty;                      //the file name of the root file
      private string _comments = string.Empty;

      public string RootFile { get { return _rootFile; } }

      /// <summary>
      /// Only the files and the root name are reset; UnitSets and Comments keep their contents.
      /// </summary>
      public void ClearFileData()
      {
         FileData.Clear();
         _rootFile = string.Empty;
      }

      public Dictionary<string, FileInformation> FileData { get { return _fileData; } }
      public Dictionary<string, string> UnitSets { get { return _unitSets; } }

      public string Comments { get { return _comments; } set { _comments = value; } }

      /// <summary>
      /// Comments are not counted, so an object holding only a comment still reports empty.
      /// </summary>
      public bool IsEmpty()
      {
         return (FileData.Count == 0 && UnitSets.Count == 0);
      }

      /// <summary>
      /// Nothing happens when there are no embedded files or no names are requested; a requested
      /// name that is not a key is ignored.
      /// </summary>
      public void ExportEmbeddedFiles(List<string> files, string defaultPath = "") 
      {
         if (FileData.Count == 0)
         {
            return;
         }

         if (files == null || files.Count == 0)
         {
            return;
         }

         string outputFolder = string.Empty;

         FolderBrowserDialog db = new FolderBrowserDialog();
         db.ShowNewFolderButton = true;
         db.Description = Strings.Strings.EmbeddedData_ChooseDirectory;
         if (!string.IsNullOrWhiteSpace(defaultPath))
         {
            db.SelectedPath = defaultPath;
         }                    

         if (db.ShowDialog() == DialogResult.OK)
         {
            outputFolder = db.SelectedPath;

            //test the directory, to see if some of the files aren't written
            bool willOverwrite = false;
            // The overwrite scan stops at the first existing target, so one prompt covers all
            // conflicts.
            foreach (var kp in FileData)
            {
               if (files.Contains(kp.Key) && IsInsideFolder(outputFolder, kp.Key))
               {
                  FileInfo fileInfo = new FileInfo(Path.Combine(outputFolder, kp.Key));

                  if (fileInfo != null && fileInfo.Exists)
                  {
                     willOverwrite = true;
                     break;
                  }
               }
            }

            if (willOverwrite)
            {

               string msg = Strings.Strings.EmbeddedData_FileConflict2;
               string colaps = Strings.Strings.EmbeddedData_Warning;
               // No cancels before anything is written; Yes overwrites every existing target.
               if (MessageBox.Show(msg, colaps, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
               {
                  return;
               }
            }

            //Write the file 
            foreach (var kp in FileData)
            {
               if (files.Contains(kp.Key) && IsInsideFolder(outputFolder, kp.Key))
               {
                  string outputFile = Path.Combine(outputFolder, kp.Key);
                  byte[] bytes = FileData.ContainsKey(kp.Key) ? FileData[kp.Key].Bytes : null;
                  // A missing byte array stops the loop, so later entries are not written while
                  // earlier ones stay on disk.
                  if (bytes == null)
                  {
                     MessageBox.Show(Strings.Strings.EmbeddedData_FileNotFound);
                     return;
                  }                  
                  else
                  {                 
                     using (MemoryStream ms = new MemoryStream(bytes))
                     {
                        try
                        {
                           Directory.CreateDirectory(Path.GetDirectoryName(outputFile));
                           using (FileStream fs = File.Create(outputFile))
                           {
                              ms.CopyTo(fs);
                           }
                           // Restores the time the file had when it was embedded; a write failure
                           // is swallowed and the loop moves on to the next entry.
                           File.SetLastWriteTime(outputFile, kp.Value.LastWriteTime);
                        }
                        catch 
                        {
                           //Error writing file
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Returns the full path of the exported root file, or an empty string when nothing is
      /// embedded, the user cancels or declines to overwrite, a write fails, or no key matches the
      /// root name.
      /// </summary>
      public string ExportEmbeddedFiles(bool tempLocation = false, string defaultPath = "")
      {
         if (FileData.Count == 0)
            return string.Empty;

         string outputFolder = string.Empty;

         //choose the outputFile name, if is not the default one, ask for the file destination
         if (!tempLocation)
         {            
            // A non-empty defaultPath is used directly without showing the folder dialog.
            if (!string.IsNullOrWhiteSpace(defaultPath))
            {
               outputFolder = defaultPath;
            }
            else
            {
               FolderBrowserDialog db = new FolderBrowserDialog();
               db.ShowNewFolderButton = true;
               db.Description = BelneLia.RALVODEX.Addin.Strings.Strings.EmbeddedData_ChooseDirectory;
               if (!string.IsNullOrWhiteSpace(defaultPath))
               {
                  db.SelectedPath = defaultPath;
               }

               if (DialogResult.OK != db.ShowDialog())
               {
                  return string.Empty;
               }

               outputFolder = db.SelectedPath;
            }
         }
         else
         {
            string tempFolder = Path.GetTempPath();
            System.Guid g = System.Guid.NewGuid();
            // The "N" format gives 32 hex digits with no dashes, so each call writes into a new
            // folder under the temp path.
            outputFolder = Path.Combine(tempFolder, g.ToString("N"));
         }

         //test the directory, to see if some of the files aren't written
         bool willOverwrite = false;
         foreach (var kp in FileData)
         {
            // Keys that would resolve outside the folder are skipped in both the overwrite check
            // and the write loop.
            if (!IsInsideFolder(outputFolder, kp.Key))
            {
               continue;
            }

            FileInfo fileInfo = new FileInfo(Path.Combine(outputFolder, kp.Key));
            
            if (fileInfo != null && fileInfo.Exists)
            {
               willOverwrite = true;
               break;
            }
         }

         if (willOverwrite)
         {
            string msg = Strings.Strings.EmbeddedData_FileConflict;
            string colaps = Strings.Strings.EmbeddedData_Warning;
            if (MessageBox.Show(msg, colaps, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
               return string.Empty;
         }
      
         string rootFilePath = string.Empty;

         //Write the file 
         foreach (var kp in FileData)
         {
            if (!IsInsideFolder(outputFolder, kp.Key))
            {
               continue;
            }

            string outputFile = Path.Combine(outputFolder, kp.Key);

            // The root is matched without regard to case, so a key "Case.aprbkp" matches a root
            // name "case.aprbkp".
            if (string.Compare(kp.Key, _rootFile, true) == 0)
            {
               rootFilePath = outputFile;
            }

            byte[] bytes = FileData.ContainsKey(kp.Key) ? FileData[kp.Key].Bytes : null;
            if (bytes == null)
            {
               MessageBox.Show(Strings.Strings.EmbeddedData_FileNotFound);
               return string.Empty;
            }
            else
            {
               using (MemoryStream ms = new MemoryStream(bytes))
               {
                  try
                  {
                     Directory.CreateDirectory(Path.GetDirectoryName(outputFile));
                     using (FileStream fs = File.Create(outputFile))
                     {
                        ms.CopyTo(fs);
                     }

                     //keep the last write time the file had when it was embedded
                     File.SetLastWriteTime(outputFile, kp.Value.LastWriteTime);
                  }
                  catch
                  {
                     //Error writing file
                     return string.Empty;
                  }
               }
            }
         }

         return rootFilePath;
      }

      /// <summary>
      /// Returns false on any path error. Example: folder "C:\out" with "a.txt" gives
      /// "C:\out\a.txt", which is inside, while "..\a.txt" gives "C:\a.txt", which is rejected.
      /// </summary>
      private static bool IsInsideFolder(string folder, string fileName)
      {
         try
         {
            // Trimming and then appending one separator keeps "C:\out" from matching a sibling
            // such as "C:\out2\a.txt".
            string root = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string full = Path.GetFullPath(Path.Combine(folder, fileName));
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
         }
         catch
         {
            return false;
         }
      }

      /// <summary>
      /// Embed a physical file
      /// </summary>
      /// <param name="filePath"></param>
      public void EmbedFile(string filePath, bool isRoot = false)
      {
         if (string.IsNullOrWhiteSpace(filePath))
         {
            return;
         }

         //the root file is the one that will contain the name of the file in 
         //the package range followed by the .aprbkp extension
         string fileName = Path.GetFileName(filePath);
         // Marking a file as root overwrites the previous root name. A non-root file whose name
         // equals the root's is refused, so the root entry cannot be replaced that way.
         if (isRoot)
         {
            _rootFile = fileName;
         }
         else if (string.Compare(fileName, _rootFile, true) == 0)
         {
            MessageBox.Show("You cannot embed this file. The current property package has the same file name as the file you are trying to embed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return;
         }

         byte[] propFileBytes = null;
         FileInfo propFileInfo = new FileInfo(filePath);
         if (propFileInfo.Exists)
         {
            try
            {
               //propFile (filePath) should be a .aprbkp file, stored into a byte array     
               using (FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
               {
                  using (MemoryStream ms = new MemoryStream())
                  {
                     fs.CopyTo(ms);
                     propFileBytes = ms.ToArray();
                  }
               }

               // Removing first lets Add store the new content under a name that is already
               // present.
               if (FileData.ContainsKey(fileName))
               {
                  FileData.Remove(fileName);
               }

               // Size uses integer division by 1000, so a 2500-byte file is stored as 2.
               FileData.Add(fileName, new FileInformation() { Bytes = propFileBytes, Name = propFileInfo.Name, Size = propFileInfo.Length / 1000, LastWriteTime = propFileInfo.LastWriteTime });
            }
            catch (IOException)
            {
               MessageBox.Show("The file " + filePath + " cannot be accessed. Please make sure it is not open in another process before attempting to embed.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         }
      }
   }
}
