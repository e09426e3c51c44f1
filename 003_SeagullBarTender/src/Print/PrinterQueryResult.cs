/*
 * Holds whether a printer query succeeded along with its raw response bytes, which can be read as
 * ASCII text or as a byte copy; a null response reads as empty.
 */
using System.Text;

namespace Seagull.BarTender.Print
{
    public class PrinterQueryResult
    {
        private bool _succeeded;
        private byte[] _responseBytes;

        public bool Succeeded
        {
            get { return _succeeded; }
        }
        public string ResponseText
        {
            get
            {
                if (_responseBytes == null)
                {
                    return string.Empty;
                }
                // ASCII decoding turns any byte above 127 into '?'.
                return System.Text.Encoding.ASCII.GetString(_responseBytes);
            }
        }
        public byte[] ResponseBytes
        {
            get
            {
                if (_responseBytes == null)
                {
                    return new byte[0];
                }
                // A copy is returned so callers cannot change the stored response through the
                // array they receive.
                return _responseBytes.Clone() as byte[];
            }
        }

        internal PrinterQueryResult(bool succeeded, byte[] bytes)
        {
            _succeeded = succeeded;
            _responseBytes = bytes;
        }
    }
}
