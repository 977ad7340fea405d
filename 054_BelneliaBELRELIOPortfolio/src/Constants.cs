/*
 * Holds the fixed identifiers for the portfolio component and its three definition kinds (bench,
 * book and chain). Each value is a private static readonly field, set once when the type
 * initializes and returned unchanged by a read-only static property. Every kind follows the same
 * pattern: a name, a definition name, a historized-instance name, a definition table value, a
 * history table value, and a collection Guid, name and numeric ID. Book and chain also carry a
 * pair of link names pointing one level up: book to bench, and chain to book.
 */
using System;

namespace Belnelia.BELRELIO.Portfolio
{
	public class Constants
	{
		/// <summary>
		/// The private constructor stops code outside the class from creating instances. The class
		/// is not declared static, so this constructor is the only thing preventing new Constants()
		/// elsewhere.
		/// </summary>
		private Constants()
		{
		}

		/// <summary>
		/// The component Guid, name and numeric ID are separate values, each read through its own
		/// DefaultComponent property. Changing one does not update the others.
		/// </summary>
		private static readonly Guid defaultComponentGuid = new Guid(0x22d41192, 0x23e4, 0x4c32, 0xb1, 0x87, 0, 0xb6, 0x58, 0xe7, 0x15, 240);
		private static readonly string defaultComponentName = "Portfolio";
		private static readonly int defaultComponentID = 190000;
		private static readonly string namespaceURI = "http://www.belnelia.com/namespace/belrelio/PFolio";
		/// <summary>
		/// The schema value repeats this file's namespace as its prefix, followed by a name ending
		/// in .xsd. It is a plain string, so renaming the namespace leaves it unchanged.
		/// </summary>
		private static readonly string schemaDefinition = "Belnelia.BELRELIO.Portfolio.BELRELIOPortfolio.xsd";
		private static readonly string configurationDetails = "PortfolioConfigurationDetails";

		private static readonly string _benchName = "Bench";
		private static readonly string _benchDefinitionName = "BenchDefinition";
		private static readonly string _benchDefinitionHistorizedInstanceName = "BenchDefinitionHistorizedInstance";
		/// <summary>
		/// For each kind, the definition table value and the history table value share one prefix
		/// and differ only in the Def and Hist endings.
		/// </summary>
		private static readonly string _benchDefinitionTable = "ATBPCPortfolioBenchDef";
		private static readonly string _benchHistoryTable = "ATBPCPortfolioBenchHist";
		/// <summary>
		/// The three collection Guids differ from each other and from the component Guid. Each
		/// collection name equals its kind's name, and the collection IDs run 1, 2 and 3 for bench,
		/// book and chain.
		/// </summary>
		private static readonly Guid _benchDefinitionCollectionGuid = new Guid(0x85b45644, 0x2db3, 0x43a4, 0xbb, 150, 30, 0x8d, 12, 0x33, 0x71, 0xc5);
		private static readonly string _benchDefinitionCollectionName = "Bench";
		private static readonly int _benchDefinitionCollectionID = 1;

		private static readonly string _bookName = "Book";
		private static readonly string _bookDefinitionName = "BookDefinition";
		private static readonly string _bookDefinitionHistorizedInstanceName = "BookDefinitionHistorizedInstance";
		private static readonly string _bookDefinitionTable = "ATBPCPortfolioBookDef";
		private static readonly string _bookHistoryTable = "ATBPCPortfolioBookHist";
		/// <summary>
		/// The book's two link names refer to its bench: BenchID is the plain name and fkBenchID is
		/// the fk-prefixed one. Their properties drop the book prefix and appear as BenchID and
		/// BenchFkID.
		/// </summary>
		private static readonly string _bookBenchID = "BenchID";
		private static readonly string _bookBenchFkID = "fkBenchID";
		private static readonly Guid _bookDefinitionCollectionGuid = new Guid(0x28b3c216, 0xdcd9, 0x438b, 0x81, 0x38, 0x5e, 110, 0x74, 14, 220, 0xa3);
		private static readonly string _bookDefinitionCollectionName = "Book";
		private static readonly int _bookDefinitionCollectionID = 2;

		private static readonly string _chainName = "Chain";
		private static readonly string _chainDefinitionName = "ChainDefinition";
		private static readonly string _chainDefinitionHistorizedInstanceName = "ChainDefinitionHistorizedInstance";
		private static readonly string _chainDefinitionTable = "ATBPCPortfolioChainDef";
		private static readonly string _chainHistoryTable = "ATBPCPortfolioChainHist";
		/// <summary>
		/// The chain's two link names refer to its book: BookID is the plain name and fkBookID is
		/// the fk-prefixed one. Their properties are named BookID and BookFkID.
		/// </summary>
		private static readonly string _chainBookID = "BookID";
		private static readonly string _chainBookFkID = "fkBookID";
		private static readonly Guid _chainDefinitionCollectionGuid = new Guid(0xc3463c6f, 0x213, 0x497c, 0xac, 0xae, 0x6f, 0x36, 0x34, 0x16, 4, 0xbf);
		private static readonly string _chainDefinitionCollectionName = "Chain";
		private static readonly int _chainDefinitionCollectionID = 3;

		/// <summary>
		/// Each property below returns its backing field directly with no computation, so every
		/// call yields the same value for the life of the process.
		/// </summary>
		public static Guid DefaultComponentGuid
		{
			get
			{
				return Constants.defaultComponentGuid;
			}
		}

		public static string DefaultComponentName
		{
			get
			{
				return Constants.defaultComponentName;
			}
		}

		public static int DefaultComponentID
		{
			get
			{
				return Constants.defaultComponentID;
			}
		}

		public static string NamespaceURI
		{
			get
			{
				return Constants.namespaceURI;
			}
		}

		public static string SchemaDefinition
		{
			get
			{
				return Constants.schemaDefinition;
			}
		}

		public static string ConfigurationDetails
		{
			get
			{
				return Constants.configurationDetails;
			}
		}

		public static string BenchName
		{
			get
			{
				return _benchName;
			}
		}
		public static string BenchDefinitionName
		{
			get
			{
				return _benchDefinitionName;
			}
		}
		public static string BenchDefinitionHistorizedInstanceName
		{
			get
			{
				return _benchDefinitionHistorizedInstanceName;
			}
		}
		public static string BenchDefinitionTable
		{
			get
			{
				return _benchDefinitionTable;
			}
		}
		public static string BenchHistoryTable
		{
			get
			{
				return _benchHistoryTable;
			}
		}
		public static Guid BenchDefinitionCollectionGuid
		{
			get
			{
				return _benchDefinitionCollectionGuid;
			}
		}
		public static string BenchDefinitionCollectionName
		{
			get
			{
				return _benchDefinitionCollectionName;
			}
		}
		public static int BenchDefinitionCollectionID
		{
			get
			{
				return _benchDefinitionCollectionID;
			}
		}

		public static string BookName
		{
			get
			{
				return _bookName;
			}
		}
		public static string BookDefinitionName
		{
			get
			{
				return _bookDefinitionName;
			}
		}
		public static string BookDefinitionHistorizedInstanceName
		{
			get
			{
				return _bookDefinitionHistorizedInstanceName;
			}
		}
		public static string BookDefinitionTable
		{
			get
			{
				return _bookDefinitionTable;
			}
		}
		public static string BookHistoryTable
		{
			get
			{
				return _bookHistoryTable;
			}
		}
		/// <summary>
		/// This property returns the book-side field _bookBenchID, not a bench field. Its value
		/// BenchID matches the name of the IBookDefinition.BenchID property.
		/// </summary>
		public static string BenchID
		{
			get
			{
				return _bookBenchID;
			}
		}
		public static string BenchFkID
		{
			get
			{
				return _bookBenchFkID;
			}
		}
		public static Guid BookDefinitionCollectionGuid
		{
			get
			{
				return _bookDefinitionCollectionGuid;
			}
		}
		public static string BookDefinitionCollectionName
		{
			get
			{
				return _bookDefinitionCollectionName;
			}
		}
		public static int BookDefinitionCollectionID
		{
			get
			{
				return _bookDefinitionCollectionID;
			}
		}

		public static string ChainName
		{
			get
			{
				return _chainName;
			}
		}
		public static string ChainDefinitionName
		{
			get
			{
				return _chainDefinitionName;
			}
		}
		public static string ChainDefinitionHistorizedInstanceName
		{
			get
			{
				return _chainDefinitionHistorizedInstanceName;
			}
		}
		public static string ChainDefinitionTable
		{
			get
			{
				return _chainDefinitionTable;
			}
		}
		public static string ChainHistoryTable
		{
			get
			{
				return _chainHistoryTable;
			}
		}
		/// <summary>
		/// This property returns the chain-side field _chainBookID. Its value BookID matches the
		/// name of the IChainDefinition.BookID property.
		/// </summary>
		public static string BookID
		{
			get
			{
				return _chainBookID;
			}
		}
		public static string BookFkID
		{
			get
			{
				return _chainBookFkID;
			}
		}
		public static Guid ChainDefinitionCollectionGuid
		{
			get
			{
				return _chainDefinitionCollectionGuid;
			}
		}
		public static string ChainDefinitionCollectionName
		{
			get
			{
				return _chainDefinitionCollectionName;
			}
		}
		public static int ChainDefinitionCollectionID
		{
			get
			{
				return _chainDefinitionCollectionID;
			}
		}
	}
}
