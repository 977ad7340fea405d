/*
 * Declares the COM-visible contract for one part of a package. It exposes the part's content type,
 * URI, size, modification time and root and link flags, and lets its contents be moved through a
 * stream, a file or a byte array.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BelneLia.CompositeDoc
{
	/// <summary>
	/// Defines an interface for manipulating a part.
	/// </summary>
	[ComVisible(true),
	Guid("9E57018A-54AC-44A0-9A89-007BA04C6F7C")]
	public interface IPart
	{
		string ContentType { get;}
		string FilePath {get;}
		bool IsRoot {get;}
		bool IsLinkOnly {get;}
		string Name {get; set;}
		string Uri {get;}
		bool IsRequired {get; set; }
		bool AddedByUser {get; set; }
		DateTime LastModified {get;}
		long Size {get;}

		Stream GetStream(FileMode mode);

		bool LoadFromFile(string filePath);
		bool LoadFromData(byte[] data);
		bool SaveToFile(string filePath);
		byte[] SaveToData();

		bool Refresh();
		bool SetAbsoluteUri(string path);
	}
}
