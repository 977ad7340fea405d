/*
 * Declares the COM-visible contract for a package of parts. It covers opening a package from a
 * file path or a stream, creating, fetching, listing and deleting parts, picking a root part,
 * saving to a directory and closing. Each part is handed out as an IPart, so callers use both
 * interfaces together.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace BelneLia.CompositeDoc
{
	/// <summary>
	/// Defines an interface for manipulating a package.
	/// </summary>
	[ComVisible(true),
	Guid("D6040D47-D9E7-40A8-9DB8-0590E11CB0F0")]
	public interface IPackage
	{
		int ManifestVersion {get;}
		string ID {get;}
		string LocalFileName {get;}
		string OriginalFileName {get;}
		IPart RootPart {get; set;}
		string RootUri {get;}

		string Comments {get; set;}
		string Prerequsities {get; set;}

		void Close();
		IPart CreateRootPart(string partUri, string contentType);
		IPart CreateRootPartWithSpecifiedUri(string absPartUriInCompfile, string actualPathToFileOnDisk, string contentType);
	
		bool SetRootUri(string path);

		/// <summary>
		/// The four-argument overload adds a forcePartToBeLinked flag to the same three inputs.
		/// </summary>
		IPart CreatePart(string absPath, string contentType, bool isRequired); 
		IPart CreatePart(string absPath, string contentType, bool isRequired, bool forcePartToBeLinked); 

		/// <summary>
		/// Takes the part's URI inside the composite file separately from the path of its source
		/// file on disk.
		/// </summary>
		IPart CreatePartWithSpecifiedUri(string uriForPartInCompFile, string absPathToFileOnDisk, string contentType, bool isRequired); 

		IPart CreateEmbeddedPart(string absPathToFileOnDisk, string contentType, bool isRequired, string uriForPartInCompFile);
		IPart CreateEmbeddedPart(string absPathToFileOnDisk, string contentType, bool isRequired); 
		IPart CreateLinkedPart(string absPathToFileOnDisk, string contentType, bool isRequired); 

		bool DeletePart(string partUri);
		IPart GetPart(string partUri);
		IPart[] GetParts();

		bool Open(string filePath, FileMode mode);
		bool Open(string filePath, FileMode mode, bool checkWriteAccess);
		bool OpenStream(Stream stream);
		bool SaveToDirectory(string dirPath);

		// re-examine the package embedded parts -- for refreshing/updating any contents 
		// that were previously checked out and replaced (when not currently unlocked)
		bool RefreshContents();

		/// <summary>
		/// The owner window is passed as a raw native handle.
		/// </summary>
		bool ShowManifest(IntPtr parentWindow);
	}
}
