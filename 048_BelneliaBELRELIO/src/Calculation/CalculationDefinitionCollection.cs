/*
 * Stores calculation definitions for the repository and turns those of one calculation group into
 * a single C# source file that can be compiled to check them. Add, Replace and AddItem record, for
 * each group ID, the latest TimeLastChanged seen, which CalcChangeTimesByGroupID reports; Remove
 * does not change these times. GenerateCode gathers referenced assemblies and namespaces from all
 * definitions and writes a fixed prolog whose DynamicCalculations class loads and caches engine
 * adapters. Each definition in the group then appends its own code before the class and namespace
 * are closed. Compile runs the same generation with a candidate definition taking the place of its
 * stored version, or added at the end if it is new, and returns the compilation error instead of
 * throwing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Security;
using System.Text;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Calculation.Engine;
using System.Runtime.Serialization;

namespace Belnelia.BELRELIO.Calculation
{
	#region Helper Classes

	[Serializable]
	public class CalculationDefinitionCollection : ClassedItemCollectionBase, ICalculationDefinitionCollection
	{
		public CalculationDefinitionCollection( Belnelia.Enterprise.Repository.RepositoryBase repository )
			: base( repository )
		{
		}
		public CalculationDefinitionCollection( Belnelia.Enterprise.Repository.RepositoryBase repository, CalculationDefinitionCollection source )
			: base( repository, source )
		{
		}
		public CalculationDefinitionCollection( Belnelia.Enterprise.Repository.RepositoryBase repository, CalculationDefinitionCollection source, bool deepCopy )
			: base( repository, source, deepCopy )
		{
		}
		protected CalculationDefinitionCollection( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
		}

		/// <summary>
		/// Supplies a CalculationDefinitionBuilder bound to this collection's repository.
		/// </summary>
		protected override TimespanElementBuilder CreateTimespanElementBuilder()
		{
			return new CalculationDefinitionBuilder( this.Repository );
		}

		/// <summary>
		/// Maps a boxed group ID to the newest DateTime recorded for that group. This class only
		/// adds entries or raises their times; it never removes them.
		/// </summary>
		System.Collections.Hashtable calcChangeTypeByGroupID = new System.Collections.Hashtable();
		/// <summary>
		/// Get last time calculation was changed, or added for the group
		/// </summary>
		/// <param name="calculationGroupID"></param>
		/// <returns></returns>
		public System.DateTime CalcChangeTimesByGroupID( int calculationGroupID )
		{
			// A group with no recorded change returns DateTime.MinValue.
			object obj = calcChangeTypeByGroupID[calculationGroupID];
			if ( obj != null )
			{
				return (System.DateTime)obj;
			}
			else
				return DateTime.MinValue;
		}
		/// <summary>
		/// Update Time CalcGroup was last changed
		/// Should be called any time a calculation is added or changed
		/// </summary>
		/// <param name="calcDef"></param>
		private void UpdateCalcChangeTime( ICalculationDefinition calcDef )
		{
			// Keeps the maximum time for each group. For example, with 10:00 stored, an incoming
			// 09:30 leaves 10:00 in place while 10:15 replaces it. A group seen for the first time
			// is added unconditionally.
			if ( calcChangeTypeByGroupID.Contains( calcDef.CalculationGroupID ) )
			{
				System.DateTime oldTime = (System.DateTime)calcChangeTypeByGroupID[calcDef.CalculationGroupID];
				if ( calcDef.TimeLastChanged > oldTime )
				{
					calcChangeTypeByGroupID[calcDef.CalculationGroupID] = calcDef.TimeLastChanged;
				}
			}
			else
			{
				calcChangeTypeByGroupID.Add( calcDef.CalculationGroupID, calcDef.TimeLastChanged );
			}
		}

		#region BELRELIORepositoryItemBase Overrides
		public override Type ItemType
		{
			get
			{
				return typeof( Belnelia.BELRELIO.Calculation.ICalculationDefinition );
			}
		}

		public override string Name
		{
			get
			{
				return Belnelia.BELRELIO.Class.Constants.CalculationDefinitionCollectionName;
			}
		}

		public override Guid Guid
		{
			get
			{
				return Belnelia.BELRELIO.Class.Constants.CalculationDefinitionCollectionGuid;
			}
		}

		public override int ID
		{
			get
			{
				return Belnelia.BELRELIO.Class.Constants.CalculationDefinitionCollectionID;
			}
		}

		public override string ToString()
		{
			return "Calculation Collection " + this.Count.ToString() + " items";
		}

		/// <summary>
		/// Records the change time first and then calls the typed Add. That method calls
		/// base.AddItem without virtual dispatch, so it does not come back through the AddItem
		/// override, and the time is recorded only once. Any item that is not an
		/// ICalculationDefinition throws InvalidCastException.
		/// </summary>
		public override void Add( IRepositoryItem item )
		{
			UpdateCalcChangeTime( (ICalculationDefinition)item );
			this.Add( (ICalculationDefinition)item );
		}

		public override void Remove( IRepositoryItem item )
		{
			// Removal leaves the change-time table untouched.
			this.Remove( (ICalculationDefinition)item );
		}

		public override void Replace( IRepositoryItem oldItem, IRepositoryItem newItem )
		{
			// Only newItem's time is recorded. Because the table keeps maxima, a newItem older
			// than the stored time leaves the group's time unchanged.
			UpdateCalcChangeTime( (ICalculationDefinition)newItem );
			this.Replace( (ICalculationDefinition)oldItem, (ICalculationDefinition)newItem );
		}

		public override bool CanProcess( Type queryType, Type resultType )
		{
			// Accepts queries by ID, type-qualified ID or time-type-qualified ID only when the
			// result type is exactly ICalculationDefinition. Any other result type is passed to
			// the base class.
			if ( ( typeof( IIdentifierID ).IsAssignableFrom( queryType ) ||
				   typeof( ITypeQualifiedIdentifier ).IsAssignableFrom( queryType ) ||
				   typeof( ITimeTypeQualifiedIdentifier ).IsAssignableFrom( queryType ) ) &&
				 resultType == typeof( ICalculationDefinition ) )
			{
				return true;
			}
			return base.CanProcess( queryType, resultType );
		}

		/// <summary>
		/// The loading flag is passed through unchanged. The time is recorded only after the base
		/// add returns, so an add that throws records nothing.
		/// </summary>
		protected override void AddItem( IRepositoryItem item, bool loading )
		{
			base.AddItem( item, loading );
			UpdateCalcChangeTime( (ICalculationDefinition)item );
		}
		#endregion BELRELIORepositoryItemBase Overrides

		#region ICalculationDefinitionCollection Members

		public void Add( ICalculationDefinition definition )
		{
			base.AddItem( (IRepositoryItem)definition, false );
		}

		public void Remove( ICalculationDefinition definition )
		{
			base.RemoveItem( definition );
		}

		public void Replace( ICalculationDefinition oldDefinition, ICalculationDefinition newDefinition )
		{
			base.ReplaceItem( oldDefinition, newDefinition );
		}

		public ICalculationDefinitionBuilder CreateCalculationDefinitionBuilder()
		{
			return new CalculationDefinitionBuilder( this.Repository );
		}

		/// <summary>
		/// Casts the base result to the calculation definition type.
		/// </summary>
		public ICalculationDefinition DeleteAt( ICalculationDefinition origDefinition, DateTime endTime )
		{
			return (ICalculationDefinition)base.DeleteAt( origDefinition, endTime );
		}

		public ICalculationDefinitionBuilder ModifyAt( ICalculationDefinition origDefinition, DateTime endTime )
		{
			return (ICalculationDefinitionBuilder)base.ModifyAt( origDefinition, endTime );
		}

		/// <summary>
		/// Create static part of DynamicCalcuations file
		/// </summary>
		/// <param name="groupID"></param>
		/// <param name="sb"></param>
		private void AddCodeProlog( int groupID, System.Text.StringBuilder sb, ArrayList referencedAssemblies, ArrayList referencedNamespaces )
		{
			// Generate a "Standard" Prolog
			sb.Append( "//\n" );
			// Each referenced assembly is written as a //reference: comment line, so the assembly
			// list is carried inside the source text; Compile gives CreateAssembly no separate
			// reference list.
			sb.AppendFormat( "// Dynamically generated source for Calculations for Group {0}\n", groupID );
			sb.Append( "//\n" );
			// Generate the references from the Engines
			foreach ( string reference in referencedAssemblies )
				sb.AppendFormat( "//reference:{0}\n", reference );

			// r321443 Must have at least one line different from these 4 static lines!
			sb.AppendFormat( "\n" );

			// Writes one using directive per collected namespace. The defaults added in
			// GenerateCode supply the System, System.Collections, System.Reflection and
			// System.Security namespaces that the Hashtable, Assembly and SecurityCritical uses
			// below rely on.
			foreach ( string nameSpace in referencedNamespaces )
				sb.AppendFormat( "using {0};\n", nameSpace );

			sb.Append( "\n[assembly: SecurityCritical()]\n" );

			// CalcEngineInfo in the generated code holds one loaded engine: its DLL and class
			// names, the assembly, the type and the adapter instance.
			sb.Append( "\nnamespace Belnelia.BELRELIO.Calculation.GeneratedCode\n" );
			sb.Append( "{\n" );
			sb.Append( "    public class CalcEngineInfo\n" );
			sb.Append( "    {\n" );
			sb.Append( "        public int EngineID = 0;\n" );
			sb.Append( "        public string DllName;\n" );
			sb.Append( "        public string ClassName;\n" );
			sb.Append( "        public Assembly LoadedAssembly;\n" );
			sb.Append( "        public Type ClassType;\n" );
			sb.Append( "        public ICalculationEngineAdapter Adapter;\n" );
			sb.Append( "\n" );
			sb.Append( "        public CalcEngineInfo()\n" );
			sb.Append( "        {\n" );
			sb.Append( "        }\n" );
			sb.Append( "    }\n\n" );

			sb.Append( "    public class DynamicCalculations\n" );
			sb.Append( "    {\n" );
			// The generated calcEngines Hashtable is keyed by engine ID and caches CalcEngineInfo
			// entries across calls on one DynamicCalculations instance.
			sb.Append( "        private Hashtable calcEngines = new Hashtable();\n\n" );

			sb.Append( "        public DynamicCalculations()\n" );
			sb.Append( "        {\n" );
			sb.Append( "        }\n" );
			sb.Append( "\n" );

			// The generated helper loads an engine only once per engine ID, through Assembly.Load,
			// GetType, Activator.CreateInstance and an ICalculationEngineAdapter check. Only a
			// fully successful load is cached, and each failure step throws
			// InvalidOperationException. Later calls reuse the cached adapter's
			// Execute(identifier, args). The class body is left open so the definitions can add
			// members before AddCodeEpilog closes it.
			sb.Append( "        private object ExecuteCalcEngineMethod(int engineID, string dllName, string className, string identifier, params object[] args)\n" );
			sb.Append( "        {\n" );
			sb.Append( "            CalcEngineInfo calcEngineInfo = (CalcEngineInfo) this.calcEngines[engineID];\n" );
			sb.Append( "\n" );
			sb.Append( "            if (calcEngineInfo == null)\n" );
			sb.Append( "            {\n" );
			sb.Append( "                calcEngineInfo = new CalcEngineInfo();\n" );
			sb.Append( "                calcEngineInfo.DllName = dllName;\n" );
			sb.Append( "                calcEngineInfo.ClassName = className;\n" );
			sb.Append( "                calcEngineInfo.LoadedAssembly = Assembly.Load(dllName);\n\n" );
			sb.Append( "                if (calcEngineInfo.LoadedAssembly != null)\n" );
			sb.Append( "                {\n" );
			sb.Append( "                    calcEngineInfo.ClassType = calcEngineInfo.LoadedAssembly.GetType(className);\n" );
			sb.Append( "                    if (calcEngineInfo.ClassType != null)\n" );
			sb.Append( "                    {\n" );
			sb.Append( "                        object instance = Activator.CreateInstance(calcEngineInfo.ClassType);\n" );
			sb.Append( "                        if (typeof(ICalculationEngineAdapter).IsAssignableFrom(instance.GetType()))\n" );
			sb.Append( "                        {\n" );
			sb.Append( "                            calcEngineInfo.Adapter = (ICalculationEngineAdapter) instance;\n" );
			sb.Append( "                            this.calcEngines.Add(engineID, calcEngineInfo);\n" );
			sb.Append( "                        }\n" );
			sb.Append( "                        else\n" );
			sb.Append( "                            throw new InvalidOperationException(string.Format(\"Class: '{0}' does not support required interface 'ICalculationEngineAdapter'\", className));\n" );
			sb.Append( "                    }\n" );
			sb.Append( "                    else\n" );
			sb.Append( "                        throw new InvalidOperationException(string.Format(\"Error getting Type iniformation for Class '{0}'\", className));\n" );
			sb.Append( "                }\n" );
			sb.Append( "                else\n" );
			sb.Append( "                    throw new InvalidOperationException(string.Format(\"Error loading '{0}'\", dllName));\n" );
			sb.Append( "            }\n" );
			sb.Append( "\n" );
			sb.Append( "            if (calcEngineInfo != null)\n" );
			sb.Append( "                return calcEngineInfo.Adapter.Execute(identifier, args);\n" );
			sb.Append( "            else\n" );
			sb.Append( "                throw new InvalidOperationException(string.Format(\"Error loading CalcEngine '{0}:{1}'\", dllName, className));\n" );
			sb.Append( "        }\n" );
		}

		/// <summary>
		/// Closes the DynamicCalculations class and then the namespace opened by the prolog, so it
		/// must run after every definition has written its code.
		/// </summary>
		private void AddCodeEpilog( System.Text.StringBuilder sb )
		{
			sb.Append( "    }\n" );
			sb.Append( "}\n" );
		}

		/// <summary>
		/// Appends entries in the order first seen and skips exact, case-sensitive duplicates using
		/// a linear Contains scan. For example, [System] merged with [System, System.Xml] gives
		/// [System, System.Xml].
		/// </summary>
		private void AddUniqueEntries( string[] newList, System.Collections.ArrayList currentList )
		{
			foreach ( string newItem in newList )
				if ( currentList.Contains( newItem ) == false )
					currentList.Add( newItem );
		}

		/// <summary>
		/// Collects references from every definition in the collection, whatever its group. A
		/// stored definition with the same ID as calculationDefinition is replaced by
		/// calculationDefinition. A calculationDefinition not yet in the collection is visited
		/// after the stored ones.
		/// </summary>
		private void GetReferences( ICalculationDefinition calculationDefinition, System.Collections.ArrayList referencedAssemblies, System.Collections.ArrayList referencedNamespaces )
		{
			CalculationDefinition cDef = null;

			// The reference lists cover all groups, so the source generated for one group can
			// carry references and using directives that only other groups' definitions asked for.
			foreach ( CalculationDefinition calcDef in this )
			{
				if ( calculationDefinition != null && calculationDefinition.ID == calcDef.ID )
					cDef = (CalculationDefinition)calculationDefinition;
				else
					cDef = calcDef;
				AddUniqueEntries( cDef.ReferencedAssemblies, referencedAssemblies );
				AddUniqueEntries( cDef.ReferencedNamespaces, referencedNamespaces );
			}
			if ( calculationDefinition != null && this.Find( calculationDefinition.ID ) == null )
			{
				cDef = (CalculationDefinition)calculationDefinition;
				AddUniqueEntries( cDef.ReferencedAssemblies, referencedAssemblies );
				AddUniqueEntries( cDef.ReferencedNamespaces, referencedNamespaces );
			}
		}

		/// <summary>
		/// The public entry point passes no candidate, so only stored definitions of the group are
		/// generated.
		/// </summary>
		public string GenerateCode( int calculationGroupID )
		{
			return GenerateCode( calculationGroupID, null );
		}

		/// <summary>
		/// Generates the candidate's group source with the candidate included, compiles it in
		/// memory through CsharpEvaluator and discards the assembly. It returns null on success and
		/// otherwise a CompilationException, wrapping any other exception with the definition's
		/// name and message. calculationDefinition must not be null, because its group ID is read
		/// before the try.
		/// </summary>
		public CompilationException Compile( ICalculationDefinition calculationDefinition )
		{
			CompilationException ce = null;
			string newCode = GenerateCode( calculationDefinition.CalculationGroupID, calculationDefinition );

			try
			{
				CsharpEvaluator evaluator = new CsharpEvaluator();
				Assembly genAppDomain = evaluator.CreateAssembly( null, newCode );
				// method compile will throw an exception if there are compile errors.
			}
			catch ( System.Exception ex )
			{
				if ( ex is CompilationException )
					ce = (CompilationException)ex;
				else
					ce = new CompilationException( string.Format( "Caught Exception while Compiling '{0}'. Exception: {1}", calculationDefinition.Name, ex.Message ), ex );
			}

			return ce;
		}

		private string GenerateCode( int calculationGroupID, ICalculationDefinition calculationDefinition )
		{
			// The order matters: references are gathered first because the prolog writes them at
			// the top, then the group's definitions append code, and the epilog comes last.
			CalculationDefinition cDef = null;

			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			System.Collections.ArrayList referencedAssemblies = new System.Collections.ArrayList();
			System.Collections.ArrayList referencedNamespaces = new System.Collections.ArrayList();

			// At minimum, we need to reference the namespaces required in every calc file.
			referencedAssemblies.Add( "System.dll" );

			// The assembly that defines ICalculationEngineAdapter is referenced by its full file
			// location, while System.dll is referenced by name.
			string engineAssemblyFile = typeof( ICalculationEngineAdapter ).Assembly.Location;
			referencedAssemblies.Add( engineAssemblyFile );

			referencedNamespaces.Add( "System" );
			referencedNamespaces.Add( "System.Collections" );
			referencedNamespaces.Add( "System.Reflection" );
			referencedNamespaces.Add( "System.Security" );
			referencedNamespaces.Add( "Belnelia.BELRELIO.Calculation.Engine" );

			GetReferences( calculationDefinition, referencedAssemblies, referencedNamespaces );

			AddCodeProlog( calculationGroupID, sb, referencedAssemblies, referencedNamespaces );

			// Copies the stored definitions into a list so a new candidate can be added at the end
			// without changing the collection being enumerated.
			List<CalculationDefinition> calcList = new System.Collections.Generic.List<CalculationDefinition>();

			foreach ( CalculationDefinition calcDef in this )
				calcList.Add( calcDef );

			if ( calculationDefinition != null && this.Find( calculationDefinition.ID ) == null )
				calcList.Add( (CalculationDefinition)calculationDefinition );

			foreach ( CalculationDefinition calcDef in calcList )
			{
				// A stored definition with the candidate's ID is swapped for the candidate, so its
				// edits are generated instead of the stored version. The group filter then uses
				// the candidate's own group ID. For example, a candidate moved from group 2 to
				// group 3 is left out of group 2's output.
				if ( calculationDefinition != null && calculationDefinition.ID == calcDef.ID )
					cDef = (CalculationDefinition)calculationDefinition;
				else
					cDef = calcDef;
				if ( cDef.CalculationGroupID == calculationGroupID )
					cDef.GenerateCode( sb );
			}
			AddCodeEpilog( sb );
			return sb.ToString();
		}
		#endregion
	}
	#endregion Helper Classes
}
