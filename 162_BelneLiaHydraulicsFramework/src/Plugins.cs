using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace BelneLia.Hydraulics.PluginsSupport
{
	/// <summary>A class found in a plug-in assembly.</summary>
	public class Plugin
	{
		public Plugin(string assemblyName, string className)
		{
			AssemblyName = assemblyName;
			ClassName = className;
		}

		public string AssemblyName { get; private set; }
		public string ClassName { get; private set; }

		/// <summary>A new instance of the class.</summary>
		public object Object
		{
			get { return Assembly.LoadFrom(AssemblyName).CreateInstance(ClassName); }
		}
	}

	public interface IPlugins
	{
		int Count { get; }
		Plugin Item(int index);
	}

	public class Plugins : IPlugins
	{
		private readonly List<Plugin> items = new List<Plugin>();
		public int Count { get { return items.Count; } }
		public Plugin Item(int index) { return items[index]; }
		public void Add(Plugin plugin) { items.Add(plugin); }
	}

	public interface IPluginManager
	{
		List<string> Locations { get; }
		IPlugins QueryInterface(string interfaceName);
	}

	/// <summary>
	/// Finds the public classes that implement an interface, by the interface's name, in the assemblies of its locations.
	/// </summary>
	public class PluginManager : IPluginManager
	{
		public PluginManager()
		{
			Locations = new List<string> { Path.GetDirectoryName(typeof(PluginManager).Assembly.Location) };
		}

		public List<string> Locations { get; private set; }

		public IPlugins QueryInterface(string interfaceName)
		{
			Plugins found = new Plugins();
			foreach (string file in Locations.Distinct().Where(Directory.Exists).SelectMany(l => Directory.GetFiles(l, "*.dll")))
			{
				Type[] types;
				try { types = Assembly.LoadFrom(file).GetExportedTypes(); }
				catch (Exception) { continue; }
				foreach (Type type in types)
					if (type.IsClass && !type.IsAbstract && type.GetInterfaces().Any(i => i.Name == interfaceName))
						found.Add(new Plugin(file, type.FullName));
			}
			return found;
		}
	}
}

namespace BelneLia.Hydraulics.NetworkPlugins
{
	using BelneLia.Hydraulics.PluginsSupport;

	/// <summary>
	/// Reads a solver's support file: each UnitOp element (attribute Type) lists its unit op solvers as
	/// UnitOpSolver elements with Assembly and Class attributes, the assembly relative to the file.
	/// </summary>
	public class NetworkSolverSupport
	{
		private readonly XmlDocument doc = new XmlDocument();
		private readonly string folder;

		public NetworkSolverSupport(string xmlFile)
		{
			xmlFile = xmlFile.Replace('\\', Path.DirectorySeparatorChar);
			doc.Load(xmlFile);
			folder = Path.GetDirectoryName(xmlFile);
		}

		private IEnumerable<XmlElement> UnitOps()
		{
			return doc.GetElementsByTagName("UnitOp").OfType<XmlElement>();
		}

		public string[] GetSupportedUnitOpTypes()
		{
			return UnitOps().Select(u => u.GetAttribute("Type")).ToArray();
		}

		public string[] GetSupportedUnitOpSolverTypes()
		{
			return doc.GetElementsByTagName("UnitOpSolver").OfType<XmlElement>().Select(s => s.GetAttribute("Class")).Distinct().ToArray();
		}

		public IPlugins UnitOpSolverPlugins(string unitOpType)
		{
			Plugins plugins = new Plugins();
			foreach (XmlElement unitOp in UnitOps().Where(u => u.GetAttribute("Type") == unitOpType))
				foreach (XmlElement solver in unitOp.GetElementsByTagName("UnitOpSolver"))
					plugins.Add(new Plugin(Path.Combine(folder, solver.GetAttribute("Assembly")), solver.GetAttribute("Class")));
			return plugins;
		}
	}
}
