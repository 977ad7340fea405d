/*
 * Pairs a file name with its data string in public fields.
 */
namespace Belnelia.BELRELIO.Services
{
	public class FileData
	{
		public string fileName;
		public string data;

		public FileData() {}

		public FileData(string fileName, string data)
		{
			this.fileName = fileName;
			this.data = data;
		}
	}
}
