/*
 * Defines a key generator that hands out batches of keys as integers, plain strings or strings
 * built from a format string. It also defines a factory that creates such generators from a
 * sequence name or an ExternalKeySequenceTypes value.
 */
namespace Belnelia.Enterprise
{
	public enum ExternalKeySequenceTypes{ Movements = 100 }

	public interface IUniqueKeyGenerator
	{
		string SequenceName{ get; }

		int[] GenerateKeys( int numberOfKeys );
		string[] GenerateStringKeys( int numberOfKeys );
		string[] GenerateFormattedStringKeys( string formatString, int numberOfKeys );
	}

	public interface IUniqueKeyGeneratorFactory
	{
		IUniqueKeyGenerator CreateKeyGenerator( string keySequenceName );
		IUniqueKeyGenerator CreateKeyGenerator( ExternalKeySequenceTypes keySequenceType );

		/// <summary>
		/// These overloads also pass in a format string, which the factory can give to the
		/// generators it creates.
		/// </summary>
		IUniqueKeyGenerator CreateKeyGenerator( string keySequenceName, string uniqueStringFormat );
		IUniqueKeyGenerator CreateKeyGenerator( ExternalKeySequenceTypes keySequenceType, string uniqueStringFormat );
	}
}
