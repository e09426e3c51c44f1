using Seagull.BtSystem.Client.Reader;
using System.IO;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents the image data from a printed <see cref="BarTenderLabel"/>.
    /// </summary>
    public class BarTenderLabelImage
    {
        private Seagull.BtSystem.Client.Reader.BarTenderLabelImage _btLabelImage;

        internal BarTenderLabelImage(Seagull.BtSystem.Client.Reader.BarTenderLabelImage labelImage)
        {
            _btLabelImage = labelImage;
        }

        /// <summary>
        /// Gets a boolean indicating if an image is available for the requested printed label.
        /// </summary>
        public bool HasImage
        {
            // Both the bytes and a non-empty format are required; data without a format does not
            // count as an image.
            get { return (ImageData != null && !string.IsNullOrEmpty(ImageFormat)); }
        }

        /// <summary>
        /// Gets the label image's bytes, as stored in the BarTender system database.
        /// </summary>
        public byte[] ImageData
        {
            get { return _btLabelImage.ImageData; }
        }

        /// <summary>
        /// Gets the label image's format, as stored in the BarTender system database.
        /// </summary>
        /// <value>Possible values are:<br />
        /// .bmp,    , Microsoft Windows Bitmap file<br />
        /// .dcx,    , intel Facsimile<br />
        /// .emf,    , Microsoft Enhanced Metafile<br />
        /// .gif,    , Graphics Interchange format<br />
        /// .ico,    , Graphic Icon<br />
        /// .jpg,    , Joint Photographic Experts Group (JPEG)<br />
        /// .prn,    , non-image data, typically PCL or PostScript bytes<br />
        /// .tif,    , Tag Image File Format (TIFF)<br />
        /// .wmf,    , Microsoft Windows Metafile<br />
        /// empty data indicates that no image is available and is not a file format type.
        /// </value>
        public string ImageFormat
        {
            get { return _btLabelImage.ImageFormat; }
        }

        /// <summary>
        /// Returns the printed label as an <see cref="Image"/> object
        /// </summary>
        public System.Drawing.Image GetImage()
        {
            // Returns null rather than throwing when there is no image, so callers must check the
            // result.
            if (!HasImage)
            {
                return null;
            }
            // The stream is left open: System.Drawing images created from a stream need it for as
            // long as the image is in use, and a MemoryStream holds no unmanaged resource.
            MemoryStream memStream = new MemoryStream(ImageData);
            // The second argument asks System.Drawing to use embedded colour management data
            // when decoding.
            return System.Drawing.Image.FromStream(memStream, true);
        }

        /// <summary>
        /// Saves the printed label's image to file.
        /// </summary>
        /// <param name="filename">Path and file name to save image to.</param>
        /// <remarks>
        /// Save the printed label's image to file using the format specified in <see cref="ImageFormat"/>.
        /// Any existing file with the same path and file name is overwritten.
        /// </remarks>
        public void SaveAsFile(string filename)
        {
            // FileMode.Create truncates an existing file, so the file is always replaced, and is
            // left empty when there is no image data.
            using (FileStream fs = new FileStream(filename, FileMode.Create))
            {
                // The format is not checked here; the bytes are written as stored whatever
                // ImageFormat says.
                if (ImageData != null)
                {
                    fs.Write(ImageData, 0, ImageData.Length);
                }
            }
        }

    }
}
