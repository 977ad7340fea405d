/*
 * Helpers for a test harness that move XML between strings, files and memory streams, and validate
 * XML against schemas. LoadXmlSchema adds XSDs to one static schema collection that Validate then
 * uses, so schemas must be loaded before validating. Validate resets the static warning and error
 * counters and reads the whole document so every validation event fires. ValidationCallback
 * increments those counters, and callers read mValWarn and mValErr afterwards.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace TestBPDWrapper
{
	public class Utilities
	{
		/// <summary>
		/// Warning count from the last Validate call; reset at its start.
		/// </summary>
		public static int mValWarn = 0;
		public static int mValErr = 0;

		/// <summary>
		/// Serializes Obj into a new stream and rewinds it so it can be read or deserialized
		/// straight away.
		/// </summary>
		private static MemoryStream SerializeDeserialize(object Obj, XmlSerializer ObjSerializer)
		{
			MemoryStream _msg = new MemoryStream(1000);
			ObjSerializer.Serialize(_msg, Obj);
			_msg.Position = 0;

			return _msg;
		}

		private static 	object Deserialize(MemoryStream Msg, XmlSerializer ObjSerializer)
		{
			// Read back the serialized instance:
			Msg.Position = 0;
			object _value = ObjSerializer.Deserialize(Msg);

			return _value;
		}

		// Convert Memory stream to string
		public static string GetXmlString(MemoryStream stream)
		{
			//Gets the Xml that was writen to the stream
			stream.Position = 0;
			StreamReader _sr = new StreamReader(stream);
			return _sr.ReadToEnd();
		}

		public static MemoryStream ConvertStringToStream(string s)
		{
			MemoryStream _msg = new MemoryStream(1000);
			StreamWriter _sw = new StreamWriter(_msg);

			_sw.Write(s);
			// Flush pushes the text into the stream; the writer is not closed because that would
			// also close the stream, and the position is left at the end.
			_sw.Flush();

			return _msg;
		}

		public static string ConvertStreamToString(MemoryStream stream)
		{
			stream.Position = 0;
			StreamReader _sr = new StreamReader(stream);
			return _sr.ReadToEnd();
		}

		public static MemoryStream GetStreamFromFile(string TestFile)
		{
			MemoryStream _msg = ConvertStringToStream(File.OpenText(TestFile).ReadToEnd());
			// The rewind is needed because ConvertStringToStream leaves the position at the end.
			_msg.Position = 0;

			return _msg;
		}

		public static void Validate(MemoryStream Ms)
		{
			mValWarn = 0;
			mValErr = 0;
			Ms.Position = 0;

			XmlTextReader _tx = new XmlTextReader(Ms) ;
			XmlValidatingReader _r = new XmlValidatingReader(_tx) ;
			_r.ValidationType = ValidationType.Schema;
			_r.ValidationEventHandler += new ValidationEventHandler(ValidationCallback);

			_r.Schemas.Add(mXsc);

			_r.MoveToContent() ;
			// Reading the outer XML walks the whole document, which raises the validation events
			// counted in ValidationCallback.
			_r.ReadOuterXml() ;

		}

		static XmlSchemaCollection mXsc = new XmlSchemaCollection() ;

		public static void ValidationCallback(object sender, ValidationEventArgs args)   

					
			{
				// Any severity other than a warning counts as an error.
				if(args.Severity == XmlSeverityType.Warning)   
				{
					mValWarn++ ; 
				}
				else 
				{
					mValErr++ ; 
				}

 
			}

		public static void LoadXmlSchema(string Url) 
		{
			// An empty URL loads nothing.
			if (Url != "") 
			{                                      
				XmlTextReader _Xsd = new XmlTextReader(Url);
				try 
				{
					XmlValidatingReader _tx = new XmlValidatingReader(_Xsd);
					XmlSchema _xsc = XmlSchema.Read(_tx ,null);
					// Only add the schema to the XmlSchemaCollection if it
					// does not already exist in the collection.

					if (!mXsc.Contains(_xsc.TargetNamespace)) 
					{                        
						mXsc.Add(_xsc);
					}
				
					_tx.Close();
				}
				finally 
				{
					_Xsd.Close() ;
				}
			}
		}

		public static T StringToEnum<T>(string element)
		{
			// The parse is case-sensitive, and a name not defined in T throws.
			return (T)Enum.Parse(typeof(T), element);
		}
	}
}
