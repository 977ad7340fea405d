using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using log4net;
using log4net.Core;
using Microsoft.Office.Interop.Excel;
using BelneLia.ASWXL;
using BelneLia.ASWXL.Common;
using BelneLia.ASWXL.Controls;

namespace BelneLia.ASWXL.Commands
{
    using Worksheet = Microsoft.Office.Interop.Excel.Worksheet;
	public class InsertPictureCommand : BaseButtonCommand
	{
		#region Command methods
		public override void Execute()
		{
			// To be safe, make sure this command can be executed...
			// Belt and suspenders....
			if (!CanExecute())
				return;

			base.Execute();

			// The dialog is disposed once the picture is inserted or the dialog is cancelled.
			using (OpenFileDialog openFileDlg = new OpenFileDialog())
			{
				openFileDlg.CheckFileExists = true;
				if (Global.Application.ActiveWorkbook != null)
				{
					// Default to saving in Working Directory
					openFileDlg.InitialDirectory = Global.Application.ActiveWorkbook.WorkingDirectory;
				}

				openFileDlg.Multiselect = false;
				openFileDlg.RestoreDirectory = true;
				openFileDlg.ValidateNames = true;
				openFileDlg.CheckFileExists = true;
				openFileDlg.CheckPathExists = true;
				openFileDlg.Title = "Insert Process Icon";

				// Get Assembly Directory 
				Assembly thisExe = Assembly.GetExecutingAssembly();
				// This replaces the working directory set above, so the dialog always opens in the
				// Process Icons folder beside the add-in assembly. RestoreDirectory keeps the
				// process's current directory unchanged.
				openFileDlg.InitialDirectory = Path.Combine(Path.GetDirectoryName(thisExe.Location), "Process Icons");

				// File Filters we care about...                         
				string FilterStr = "All Files (*.*)|*.*|" +
					"All Pictures (*.emf;*.wmf;*.jpg;*.jpeg;*.jfif;*.jpe;*.png;*.bmp;*.dib;*.rle;*.bmz;*.gif;*.gfa;*.emz;*.wmz;*.pcz;*.pcd;*.pcx;*.cdr;*.cgm;*.eps;*.fpx;*.mix;*.pct;*.pict;*.tif;*.tiff;*.wpg)" +
					"|*.emf;*.wmf;*.jpg;*.jpeg;*.jfif;*.jpe;*.png;*.bmp;*.dib;*.rle;*.bmz;*.gif;*.gfa;*.emz;*.wmz;*.pcz;*.pcd;*.pcx;*.cdr;*.cgm;*.eps;*.fpx;*.mix;*.pct;*.pict;*.tif;*.tiff;*.wpg|" +
					"Windows Enhanced Metafile (*.emf)|*.emf|Windows Metafile (*.wmf)|*.wmf|" +
					"JPEG File Interchange Format (*.jpg;*.jpeg;*.jfif;*.jpe)|*.jpg;*.jpeg;*.jfif;*.jpe|" +
					"Portable Network Graphics (*.png)|*.png";

				try
				{
					// An invalid filter string makes the Filter setter throw. That is swallowed,
					// and the dialog then shows no filter.
					openFileDlg.Filter = FilterStr;
				}
				catch {/* Kinda doubt that this could happen, so I don't translate this string */}
				DialogResult result = openFileDlg.ShowDialog(Global.ExcelWin);
				if (result == DialogResult.OK)  // Test result.
				{
					try
					{
						// Insert the image as a SnapShot...
						Worksheet ws = (Worksheet)Global.Application.UnderlyingObject.ActiveSheet;
						Pictures pics = (Pictures)ws.Pictures(System.Type.Missing);
						pics.Insert(openFileDlg.FileName, System.Type.Missing);
					}
					catch
					{
						// Don't expect the insert to fail since we aren't doing any special formatting 
						//	but at least trap the exception and don't let it bubble up.
					}
				}
			}
		}
		#endregion

		public override string Feature
		{
			get
			{
				return "ImportPicture";
			}
		}

	}
}
