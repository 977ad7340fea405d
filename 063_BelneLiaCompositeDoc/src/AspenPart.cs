using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Globalization;

using Xceed.Zip;
using Xceed.FileSystem;

using System.Xml;
using System.Xml.XPath;

// Syntax of the new part info (xml) format:
//	<Part>
//		<ContentType></ContentType>
//		<Required></Required>
//		<AddedByUser></AddedByUser>
//		<IsRootPart></IsRootPart>
//		<IsLinkPart></IsLinkPart>
//	</Part>

namespace BelneLia.CompositeDoc
{
    public class AspenPart: IPart
    {
        private AspenPackage m_Package;

        private string m_ContentType;
        private string m_Uri;
        private bool   m_IsRoot;
        private bool   m_IsRequired;
        private bool   m_AddedByUser;

        private bool   m_IsLinkOnly; //When read in, this was determined by seeing if part.Name contained path info (was absolute path) and if it was rootpart or not
		private DateTime m_LastModified = DateTime.MinValue;
		private Int64 m_Size = -1;
		
		// for normal part storage by relative path
		internal AspenPart( AspenPackage package, string uri, string contentType, bool isRoot, bool isRequired, bool isAbsolutePath)
		{
			m_Package = package;
			m_Uri = uri;
			m_ContentType = contentType;
			m_IsRequired = isRequired;
			m_IsRoot = isRoot;
			// A root part is never link-only, even when it is stored by absolute path.
			m_IsLinkOnly = isAbsolutePath && !m_IsRoot;
		}
        // for new to store part by absolute path in package
        internal AspenPart( AspenPackage package, string uri, string contentType, bool isRoot, bool isRequired, bool isAbsolutePath, bool forceEmbed)
        {
            m_Package = package;
            m_Uri = uri;
            m_ContentType = contentType;
            m_IsRequired = isRequired;
            m_IsRoot = isRoot;
            m_IsLinkOnly = isAbsolutePath && !m_IsRoot;

            // When Copying/Pasting parts within the package to themselves,
            // a situation can arise where the absolute path for the pasted service part is inside
            // the package already. We should not treat it as an absolute path then!
            if ( forceEmbed )
            {
                m_IsLinkOnly = false;
            }
        }

		// this is a constructor for new parts that are read in from version 5 and above docs.
		internal AspenPart( AspenPackage package, string uri, bool isRoot, string xml)
		{
			m_Package = package;
			m_Uri = uri;
			m_IsRoot = isRoot;

			// parse additional part info from comment field of part
			ParsePartInfo(xml);
		}

		/// <summary>
		/// The XML is UTF-16 because it is written to a StringWriter, and it is then hex-encoded so
		/// it can sit in the zip entry comment.
		/// </summary>
		public string GetPartInfo()
		{
			StringWriter sw = new StringWriter(CultureInfo.InvariantCulture);

			XmlTextWriter xtw = new XmlTextWriter(sw);
			xtw.Formatting = Formatting.Indented;

			// write the heading info and set up the encoding

			xtw.WriteStartDocument(true);
			xtw.WriteStartElement("Part");
			xtw.WriteElementString("ContentType", m_ContentType);
			xtw.WriteElementString("Required",m_IsRequired ? "1" : "0");
			xtw.WriteElementString("AddedByUser",m_AddedByUser ? "1" : "0");
			xtw.WriteElementString("IsRootPart",m_IsRoot ? "1" : "0");
			xtw.WriteElementString("IsLinkPart",m_IsLinkOnly ? "1":"0");

			xtw.WriteEndElement();
			xtw.WriteEndDocument();
			xtw.Close();

			return CommentTextEncoder.EncodeComment( sw.ToString() );
		}

		/// <summary>
		/// An empty comment resets the metadata to defaults; m_IsRoot is left as passed to the
		/// constructor. Elements missing from the XML leave their fields at default values, and
		/// malformed XML throws from LoadXml.
		/// </summary>
		private void ParsePartInfo(string xml)
		{
			if( xml != "" )
			{
				xml = CommentTextEncoder.DecodeComment(xml);

				XmlDocument doc = new XmlDocument();
				// No resolver is set, so the comment XML cannot pull in external entities or DTDs
				// while loading.
				doc.XmlResolver = null;
				doc.LoadXml(xml);

				XmlElement context = doc.DocumentElement;

				XmlNode node = context.SelectSingleNode("/Part/ContentType");
				if( node != null )
				{
					m_ContentType = node.InnerText;
				}

				node = context.SelectSingleNode("/Part/Required");
				if( node != null )
				{
					m_IsRequired = node.InnerText == "1";
				}

				node = context.SelectSingleNode("/Part/AddedByUser");
				if( node != null )
				{
					m_AddedByUser = node.InnerText == "1";
				}

				node = context.SelectSingleNode("/Part/IsRootPart");
				if( node != null )
				{
					m_IsRoot = node.InnerText == "1";
				}

				node = context.SelectSingleNode("/Part/IsLinkPart");
				if( node != null )
				{
					// Only the exact text "1" counts as true; "true" or " 1" read as false,
					// matching what GetPartInfo writes.
					m_IsLinkOnly = node.InnerText == "1" ? true : false;
				}
			}
			else
			{
				m_IsRequired = false;
				m_AddedByUser = false;
				m_ContentType = "";
                m_IsLinkOnly = false;
            }
        }

        private ZippedFile CreateFile()
        {
            string packageRootPath = "";

            // If rootUri = c:\docs\test.aspen\rootpart.pbhx then this will return c:\docs\tmp12345.tmp\
            // We must make sure the returned result ends with the directory separator character.
            packageRootPath = Directory.GetParent(m_Package.RootUri).ToString();
            if (!packageRootPath.EndsWith(Path.DirectorySeparatorChar.ToString() ))
                    packageRootPath += Path.DirectorySeparatorChar.ToString();

            // Leading dots and slashes are stripped in place, so m_Uri itself changes and later
            // lookups use the relative name; "./a/b.xml" becomes "a/b.xml".
            while ( m_Uri.StartsWith(".") || m_Uri.StartsWith("\\") || m_Uri.StartsWith("/") )
                    m_Uri = m_Uri.Substring(1);

            if (m_IsRoot)
                packageRootPath = m_Uri;
            else
                packageRootPath += m_Uri;

            // The entry is created with overwrite on, which replaces any existing content under
            // this name, and the metadata comment is written at once so the entry never exists
            // without it.
            ZippedFile file = m_Package.Archive.CreateFile(m_Uri, true) as ZippedFile;
            file.Comment = this.GetPartInfo();

            return file;
        }//createfile

        private ZippedFile GetFile()
        {
            return m_Package.Archive.GetFile(m_Uri) as ZippedFile;
        }

        /// <summary>
        /// This creates the entry, then creates it again under the same name, so any content is
        /// replaced with an empty entry.
        /// </summary>
        private void UpdateZipFile()
        {
            ZippedFile file = this.CreateFile();
            if (file!=null)
            {
                m_Package.Archive.CreateFile(file.Name, true);
            }
        }

        private void UpdatePartComment()
        {
            string fileComment = GetPartInfo();
            // This throws if no entry exists yet for m_Uri, so the setters that call this need the
            // part to be in the archive already.
            ZippedFile file = m_Package.Archive.GetFile(m_Uri) as ZippedFile;
            file.Comment = fileComment;
        }

        // reads the size and last modification time of the part
        private void ReadPartProperties()
        {
            if( !m_IsLinkOnly )
            {
                ZippedFile file = GetFile();
                if( file != null )
                {
                    m_Size = file.Size;
                    m_LastModified = file.LastWriteDateTime;
                }
            }
            else if( File.Exists( m_Uri ) )
            {
                FileInfo info = new FileInfo( m_Uri );
                m_Size = info.Length;
                m_LastModified = info.LastWriteTime;
            }
        }

        /// <summary>
        /// The MIME Content Type for this part
        /// </summary>
        public string ContentType
        {
            set 
            {
                m_ContentType = value;
                this.UpdatePartComment();
            } get 
            {
                return m_ContentType;
            }
        }

        public bool IsRequired
        {
            set
            {
                // don't let the root part be not required, it will just lose all it's data (because this is the only
                // part that will get supported.
                if( m_IsRoot ) 
                    return;

                m_IsRequired = value;
                UpdatePartComment();
				
                m_Package.Touch();
            }
            get
            {
                return m_IsRequired;
            }
        }

        public bool AddedByUser
        {
            set
            { 
                m_AddedByUser = value;
                UpdatePartComment();
				
                m_Package.Touch();
            }
            get
            {
                return m_AddedByUser;
            }
        }

		public bool IsLinkOnly
		{
			get
			{
				return m_IsLinkOnly;
			}
		}
        
        // returns the last time the part was modified
		public DateTime LastModified
		{
			get 
			{
				// DateTime.MinValue means not yet read, so the value is fetched once and then
				// cached; later changes to the content are not picked up.
				if( m_LastModified == DateTime.MinValue )
				{
					ReadPartProperties();
				}
			
				return m_LastModified; 
			}
		}

		// returns the uncompressed size of the part
		public long Size
		{
			get
			{
				// -1 means not yet read; the first read is cached the same way as LastModified.
				if( m_Size == -1 )
				{
					ReadPartProperties();
				}
			
				return m_Size;
			}
		}


        public bool IsRoot
        {
            get { return m_IsRoot; }
        }

        /// <summary>
        /// The full path of the part within the composite document.  Will return the full path to the external file in a LinkOnly part.
        /// </summary>
        public string Uri
        {
            get { return m_Uri; }
        }

        public string Name
        {
            get { return Path.GetFileName(m_Uri); }
			set
			{
                ZippedFile file = GetFile();
                file.Name = value;

				// The new Uri is rebuilt from the old directory, so renaming keeps the part in the
				// same folder; a part with no folder gets a leading separator here.
				m_Uri = this.FilePath + Path.DirectorySeparatorChar + value;

                m_Package.Touch();
			}
        }

        public string FilePath
        {
            get 
            {
                // Path.GetDirectoryName returns "." if the file does not have a path set.
                // Strip it off if it occurs.
                string foo = Path.GetDirectoryName( m_Uri );

                if( foo == "." )
                    return "";
                
                return foo;
            }
        }

        /// <summary>
        /// Retrieves the stream associated with this part only.
        /// </summary>
        public Stream GetStream(FileMode mode)
        {
            // A link-only part has no stream inside the archive, so it returns null.
            if( m_IsLinkOnly )
                return null;

            string temp = m_Uri;
            if (temp.StartsWith("/"))
                temp = temp.Remove( 0, 1 );

            if (mode == FileMode.Open)
            {
                ZippedFile file = m_Package.Archive.GetFile( temp ) as ZippedFile;
                
                if( file != null )
                {
                    // Opening the part re-evaluates m_IsRoot by comparing the entry name with the
                    // package RootUri.
                    m_IsRoot = (temp == m_Package.RootUri);
                        
                    return file.OpenRead();
                }
            }
            else
            {
                // Any mode other than Open replaces the entry and marks the package dirty before
                // any data has been written.
                ZippedFile file = m_Package.Archive.CreateFile( temp, true ) as ZippedFile;
                file.Comment = GetPartInfo();

                m_Package.Touch();
                    
                return file.OpenWrite( true );
            }//end else
            
            return null;
        }//end GetStream

        public bool LoadFromFile(string filePath)
        {
            if( !File.Exists(filePath) )
                return false;

            bool res = false;

            // An entry is created even for link-only parts, so they carry their metadata and
            // timestamps in the archive without any content.
            ZippedFile file = m_Package.Archive.CreateFile( m_Uri, true ) as ZippedFile;
            file.Comment = GetPartInfo();

            // The source is opened with ReadWrite sharing so a file that another program still has
            // open can be loaded.
            FileStream fs = File.Open( filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite );
            try
            {
                if( !m_IsLinkOnly )
                {
                    // One Read call is assumed to fill the whole buffer; the file length must fit
                    // in an int-sized array.
                    byte[] buf = new byte[fs.Length];
                    fs.Read( buf, 0, buf.Length );
                
                    Stream stream = file.OpenWrite( true );
                    stream.Write( buf, 0, buf.Length );
                    stream.Close();
                }

                file.CreationDateTime = File.GetCreationTime( filePath );
                file.LastWriteDateTime = File.GetLastWriteTime( filePath );

                m_Package.Touch();

                res = true;
            }
            catch
            {
                res = false;
            }
            finally
            {
                fs.Close();
            }

            return res;
		}//end LoadFromFile


        public bool SaveToFile(string filePath)
        {
            if( m_IsLinkOnly )
                return false;
            
            // This throws before the try block if the entry is missing, and the destination file
            // is truncated or created before any copy starts.
            Stream srcStream = GetFile().OpenRead();
            FileStream destStream = File.Create( filePath );
            try
            {
                byte[] buf = new byte[32768];
                while(true)
                {
                    int cbRead = srcStream.Read( buf, 0, buf.Length );
                    if( cbRead <= 0 )
                        break;

                    destStream.Write( buf, 0, cbRead );
                }

                return true;
            }//try
            catch
            {
                return false;
            }
            finally
            {
                destStream.Close();
                srcStream.Close();
            }
        }//end SaveToFile

        public bool Refresh()
        {
            // Read data in from disk
            string filePath = m_Uri;
            AbstractFile file = m_Package.Archive.GetFile( m_Uri );
            // The data comes from the file at the part's Uri on disk.
            FileStream fs = File.OpenRead( filePath );
            try
            {
                byte[] buf = new byte[fs.Length];
                fs.Read( buf, 0, buf.Length );
                
                Stream stream = file.OpenWrite( true );
                stream.Write( buf, 0, buf.Length );
                stream.Close();

                file.CreationDateTime = File.GetCreationTime( filePath );
                file.LastWriteDateTime = File.GetLastWriteTime( filePath );

                m_Package.Touch();

                return true;
            }//try
            catch
            {
                return false;
            }
            finally
            {
                fs.Close();
            }
        }//end Refresh

		public bool LoadFromData( byte[] data )
		{
            // shouldn't get here
            if( m_IsLinkOnly )
                return false;

			// write in the data
            ZippedFile file = null;

            try
            {
                file = this.CreateFile();
            }//try
            catch
            {
                return false;
            }

            try
            {
                using( Stream stream = file.OpenWrite(true) )
                {				
                    stream.Write( data, 0, data.Length );
                }
            }//try
            catch
            {
                return false;
            }//catch

			// mark this package as dirty
			m_Package.Touch();

			return true;
		}//LoadFromData

		public byte[] SaveToData()
		{
			byte[] data;
			if( m_IsLinkOnly )
			{
				using( Stream stream = File.OpenRead( m_Uri ) )
				{
					// The buffer is sized from the cached Size, so if the file changed after the
					// first read it may be cut short or padded with zeros.
					long size = this.Size;
					data = new byte[size];
					stream.Read( data, 0, data.Length );
				}
			}
			else
			{
				using( Stream stream = this.GetFile().OpenRead() )
				{
					data = new byte[this.Size];
					stream.Read( data, 0, data.Length );
					stream.Close();
				}
			}
			return data;
		}//SaveToData

        public bool SetAbsoluteUri(string path)
        {
            // Can only change absolute paths of external root or linkOnly parts
            if( !m_IsLinkOnly && !m_IsRoot)
                return false;

            m_Uri = path;
            m_Package.Touch();
            return true ;
        }
    }

    internal class CommentTextEncoder
    {
	    private static double current_version = 1.0;
	    private static string compoundFileIdentifier = "Aspen_Compound_File_Settings";
	    private static string arrow = "-->";

	    public static string EncodeComment( string unicodeToEncode )
	    {
		    // Each UTF-16 code unit becomes two bytes and each byte becomes two hex digits, so the
		    // ContentType "text/xml" (8 chars) becomes 16 bytes and 32 hex characters after the
		    // version prefix.
		    string asciiComment = bytesToAscii( System.Text.Encoding.Unicode.GetBytes(unicodeToEncode) );
		    return CreateVersionString() + asciiComment;
	    }

	    public static string DecodeComment( string encodedString )
	    {
		    System.Double foundVersion; // x.x, if there is a parse error, set version to a high value
		    // A comment without the identifier and arrow is passed back unchanged, so
		    // ParsePartInfo then loads it as raw XML.
		    if( !GetSettingsVersion( encodedString, out foundVersion ) )
		    {
			    // not an aspen compound settings string, return encodedString
			    return encodedString;
		    }

		    // Only the major part is compared, so a 1.9 comment is decoded silently while 2.0
		    // shows the notice; decoding still goes ahead either way.
		    if( Math.Floor(foundVersion) > Math.Floor(current_version) )
		    {
			    System.Windows.Forms.MessageBox.Show( 
				    Global.GetString("CommentTextEncoder___LaterEncodingMsg"),
				    "Aspen Compound File",
				    System.Windows.Forms.MessageBoxButtons.OK,
				    System.Windows.Forms.MessageBoxIcon.Information );
		    }

		    byte[] rawdata = decodeComment( GetEncodedPartOfComment( encodedString ) );
		    return System.Text.Encoding.Unicode.GetString( rawdata );
	    }

	    static private string CreateVersionString() 
	    {
		    NumberFormatInfo numInfo = new NumberFormatInfo();
		    numInfo.NumberDecimalSeparator = ".";

		    // With current_version 1.0 the prefix is "Aspen_Compound_File_Settings_v1.0-->", and
		    // the fixed "." separator keeps it readable by GetSettingsVersion under any culture.
		    return compoundFileIdentifier + "_v" + current_version.ToString("#0.0#",numInfo) + arrow;
	    }

	    private static bool GetSettingsVersion( string settingsString, out double version )
	    {
		    // you don't know what you are about to find...
		    // Assume that the string does NOT have any version information
		    version = 99;
    		
		    if( !settingsString.StartsWith( compoundFileIdentifier ) )
			    return false;

		    // it's good up until now, we'll search for the arrow now...
		    int arrowpos = settingsString.IndexOf( arrow );
		    if( arrowpos < 0 )
			    return false; // no arrow, something funny is going on...
    		
		    // we at least found a start arrow identifier and an arrow, be optimistic!
		    int versionChunkStartPos = compoundFileIdentifier.Length + 2; // 1 underscore and "v"
		    if( arrowpos <= versionChunkStartPos )
			    return false;

		    string versionChunkString = settingsString.Substring(versionChunkStartPos, arrowpos-versionChunkStartPos);
		    // there may or may not be float chars, clean them all out...
		    versionChunkString = versionChunkString.Replace(",", ".");
		    try
		    {	
			    NumberFormatInfo numInfo = new NumberFormatInfo();
			    numInfo.NumberDecimalSeparator = ".";
    			
			    double tmpver = System.Convert.ToDouble( versionChunkString , numInfo );
			    if( tmpver <= 0 )
				    return false; // version is corrupt

			    version = tmpver;
			    return true;
		    }
		    catch
		    {
		    }

		    return false;
	    }

	    private static string GetEncodedPartOfComment( string fullCommentString )
	    {	
		    System.Double foundVersion; // x.x, if there is a parse error, set version to a high value
		    if( !GetSettingsVersion( fullCommentString, out foundVersion ) )
		    {
			    return "";
		    }
    		
		    int arrowpos = fullCommentString.IndexOf( arrow );
		    if( arrowpos < 0 )
			    return "";

		    // passed all the tests, now get the hex string piece!
		    return fullCommentString.Substring( arrowpos + arrow.Length );
	    }

	    private static string bytesToAscii( byte[] b )
	    {
		    int l = b.Length;
		    System.Text.StringBuilder asciiBuilder = new System.Text.StringBuilder("");
		    for( int i = 0; i < l; ++i )
		    {
			    // "X" gives one digit for values below 16, so a leading zero is added to keep
			    // every byte exactly two characters wide; decodeComment relies on that fixed
			    // width.
			    string hexString = b[i].ToString("X");
			    if( hexString.Length == 1 )
				    asciiBuilder.Append("0");
			    asciiBuilder.Append( hexString );
		    }

		    return asciiBuilder.ToString();
	    }

	    private static byte[] decodeComment( string comment )
	    {
		    // An odd trailing hex digit is dropped by the integer division, and any character
		    // outside 0-9 and A-F reads as zero through CharToNum.
		    int len = comment.Length / 2;
		    byte[] b = new byte[len];
		
		    for( int i = 0; i < len; ++i )
		    {
			    // get the next two digits to decipher
			    string temp = comment.Substring(i*2,2);
			    int val = 16 * CharToNum(temp.Substring(0,1)) + CharToNum(temp.Substring(1,1));
			    b[i] = System.Convert.ToByte( val );
		    }

		    return b;
	    }

	    private static int CharToNum( string c )
	    {
		    switch( c.ToUpper() )
		    {
			    case "0": return 0;
			    case "1": return 1;
			    case "2": return 2;
			    case "3": return 3;
			    case "4": return 4;
			    case "5": return 5;
			    case "6": return 6;
			    case "7": return 7;
			    case "8": return 8;
			    case "9": return 9;
			    case "A": return 10;
			    case "B": return 11;
			    case "C": return 12;
			    case "D": return 13;
			    case "E": return 14;
			    case "F": return 15;
			    default:
				    return 0;
		    }
	    }
    }
}
