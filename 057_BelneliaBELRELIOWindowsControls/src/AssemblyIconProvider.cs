/*
 * Fills the inherited icon list from the executing assembly's embedded resources whose names start
 * with the given root namespace and end in ".ico", numbering them in the order the manifest
 * returns them.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Reflection;

using System.Resources;

namespace Belnelia.BELRELIO.Windows.Controls
{
	public class AssemblyIconProvider : IconProvider
	{
		//The root namespace of the assembly to extract icons from

		private string _rootNamespace;
		public string RootNamespace
		{
			get {return _rootNamespace;}
			set {_rootNamespace = value;}
		}

		public AssemblyIconProvider(string rootNamespace)
		{
			Assembly asm = Assembly.GetExecutingAssembly();
			RootNamespace = rootNamespace;

			string[] items = asm.GetManifestResourceNames();
			int inx=0;
			foreach (string name in items)
			{
				if ((name.StartsWith(RootNamespace)) && (name.EndsWith(".ico")))
				{
					BELRELIOIcon newIcon = new BELRELIOIcon();			
					// With root namespace "App.Icons", resource "App.Icons.Save.ico" gives
					// DisplayName "Save" and FullName "Save.ico", the form that Find matches.
					newIcon.DisplayName = name.Replace(RootNamespace + ".","").Replace(".ico","");
					newIcon.Extension = ".ico";
					newIcon.FullName = name.Replace(RootNamespace + ".","");
					System.IO.Stream imgStrm = asm.GetManifestResourceStream(name);				
					newIcon.Iconfile = new System.Drawing.Icon(imgStrm);
					newIcon.ImageIndex = inx;
					IconArrayList.Add(newIcon);
					inx ++;
				}
			}
		}
	}
}
