/*
 * Exception type that carries a message and an inner exception to its base.
 */
using System;

namespace Seagull.BarTender.Print
{
    public class LabelFormatThumbnailException : Exception
    {
        public LabelFormatThumbnailException(string message, Exception innnerException) : base(message, innnerException) { }
    }
}
