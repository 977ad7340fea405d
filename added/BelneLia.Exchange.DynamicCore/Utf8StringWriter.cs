using System.IO;
using System.Text;

namespace BelneLia.Exchange.DynamicCore
{
    /// <summary>
    /// A string writer whose XML declares UTF-8.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        public override Encoding Encoding
        {
            get { return Encoding.UTF8; }
        }
    }
}
