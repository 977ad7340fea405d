/*
 * Carries one request stream in and one response stream out; the response starts as an empty
 * stream that a handler fills through ResponseString or replaces through ResponseStream.
 */
using System.IO;
using Belnelia.EnterpriseConnect.MelneLio.Interfaces;

namespace Belnelia.EnterpriseConnect.MelneLio
{
	public class ResponseServiceEventArgs
	{
		private MemoryStream ReqMs;
		private MemoryStream RespMs = new MemoryStream(1000);

		public ResponseServiceEventArgs(MemoryStream ReqStream)
		{
			ReqMs = ReqStream;
		}

		public string RequestString
		{
			get
			{
				return (XMLServices.GetXmlString(ReqMs));
			}
		}

		public MemoryStream RequestStream
		{
			get
			{
				return ReqMs;
			}
		}

		public string ResponseString
		{
			get
			{
				return (XMLServices.GetXmlString(RespMs));
			}
			set
			{
				// Writes at the stream's current position without rewinding it; Flush is needed
				// for the text to reach the stream.
				StreamWriter sw = new StreamWriter(RespMs);
				sw.Write(value);
				sw.Flush();
			}
		}

		public MemoryStream ResponseStream
		{
			get
			{
				return RespMs;
			}
			set
			{
				RespMs = value;
			}
		}
	}

}
