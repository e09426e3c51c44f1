using Seagull.BtSystem.Client.Reader;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a record of a <see cref="BarTenderLabel"/> that 
    /// BarTender applications and utilities have generated.
    /// </summary>
    public class BarTenderLabel
    {
        #region Constructor
        /// <summary>
        /// All properties delegate to this reader record; the wrapper holds no state of its own.
        /// </summary>
        private Seagull.BtSystem.Client.Reader.BarTenderLabel _btLabel;

        internal BarTenderLabel(Seagull.BtSystem.Client.Reader.BarTenderLabel label)
        {
            _btLabel = label;
        }
        #endregion

        /// <summary>
        /// Gets the identifier of the printed label record in the system database.
        /// </summary>
        public long InternalLabelID
        {
            // This ID is what SystemDatabaseWriter.SetPrintedLabelState sends to the database.
            get { return _btLabel.PrintedLabelID; }
        }
        /// <summary>
        /// Gets the horizontal position of the label on the document being used to print the label.
        /// </summary>
        /// <value>
        /// A 1-based index value indicating the label's horizontal position on the
        /// document used to print this label.</value>
        /// <remarks>
        /// Labels printed to a continous form paper printer will have a vertical property value of 1.
        /// For labels printed to a sheet form paper printer, the label will will have a vertical
        /// position value of 1, 2, 3, 1, 2, 3, etc., depending on the number of rows on the label
        /// and the dimension of the print area of the form.
        /// </remarks>
        public int LabelGridX
        {
            get { return _btLabel.LabelGridX; }
        }

        /// <summary>
        /// Gets the vertical position of the label on the document being used to print the label.
        /// </summary>
        /// <value>
        /// A 1-based index value indicating the label's vertical position on the
        /// document used to print this label.</value>
        /// <remarks>
        /// Labels printed to a continous form paper printer will have a vertical property value of 1.
        /// For labels printed to a sheet form paper printer, the label will will have a vertical
        /// position value of 1, 2, 3, 1, 2, 3, etc., depending on the number of rows on the label
        /// and the dimension of the print area of the form.
        /// </remarks>
        public int LabelGridY
        {
            get { return _btLabel.LabelGridY; }
        }

        /// <summary>
        /// Gets the unique label number in the label print job.
        /// </summary>
        /// <value>
        /// The one-based index value of the label in the print job.
        /// </value>
        public int JobLabelNumber
        {
            get { return _btLabel.JobLabelNumber; }
        }

        /// <summary>
        /// Gets the page on which the label appears in the print job.
        /// </summary>
        /// <value>
        /// The one-based index value of the page in the print job.
        /// </value>
        /// <remarks>
        /// A print job may or may not span
        /// multiple pages depending upon the number of labels and the batch size.
        /// </remarks>
        public int PrintedPageNumber
        {
            get { return _btLabel.PrintedPageNumber; }
        }

        /// <summary>
        /// Gets the serialized number of the label in the print job.
        /// </summary>
        /// <value>
        /// The serialized number of this label in the print job.
        /// </value>
        /// <remarks>
        /// When serialization is used, this unique number is incremented for every copy of
        /// the serialized label. A print job may or may not span
        /// multiple pages depending upon the number of labels and the batch size.
        /// </remarks>
        public int LabelNumber
        {
            get { return _btLabel.LabelNumber; }
        }

        /// <summary>
        /// Gets a boolean indicating if the label is blank white space to fill the print area of the label form.
        /// </summary>
        /// <value>A boolean indicating if the label is blank.</value>
        public bool IsBlank
        {
            get { return _btLabel.IsBlank; }
        }

        /// <summary>
        /// Gets a boolean indicating if the label is a back label.
        /// </summary>
        /// <value>A boolean indicating if the label is a back label.</value>
        public bool IsBack
        {
            get { return _btLabel.IsBack; }
        }
        /// <summary>
        /// Gets a boolean indicating if an image is available for the requested printed label.
        /// </summary>
        /// <value>A boolean indicating if an image is available for this label.</value>
        public bool HasImage
        {
            get { return _btLabel.HasImage; }
        }

        /// <summary>
        /// Gets the label's state.
        /// </summary>
        public BarTenderLabel.LabelState State
        {
            get
            {
                // Stored values 1 to 6 map to Sent through VerificationFailure in declaration
                // order; 0 and any unrecognised value read as Creating. This matches the cast in
                // SetPrintedLabelState only while the enum keeps that order.
                switch (_btLabel.LabelState)
                {
                    // Example: a stored 4 reads as NotVerified, and writing NotVerified sends
                    // (int)4 back.
                    case 1: return BarTenderLabel.LabelState.Sent;
                    case 2: return BarTenderLabel.LabelState.Printed;
                    case 3: return BarTenderLabel.LabelState.VerificationStart;
                    case 4: return BarTenderLabel.LabelState.NotVerified;
                    case 5: return BarTenderLabel.LabelState.Verified;
                    case 6: return BarTenderLabel.LabelState.VerificationFailure;
                    // Unknown stored values fall back to Creating rather than throwing, so new
                    // states added to the database will be misreported rather than failing.
                    default: return BarTenderLabel.LabelState.Creating;
                }
            }
        }

        /// <summary>
        /// An enumeration of printed label states.
        /// </summary>
        public enum LabelState
        {
            /// <summary>
            /// The label is being created.
            /// </summary>
            Creating,

            /// <summary>
            /// The label has been sent to a print target. (Called by Print Server as a client)
            /// </summary>
            Sent,
            /// <summary>
            /// The label was physically printed.
            /// </summary>
            Printed,
            /// <summary>
            /// The <see cref="Verification"/> Start element is part of the label content.
            /// </summary>
            VerificationStart,
            /// <summary>
            /// The label was not verified after being printed. (<see cref="Verification"/>)
            /// </summary>
            NotVerified,

            /// <summary>
            /// The label was verified after it was printed. (<see cref="Verification"/>)
            /// </summary>
            Verified,
            /// <summary>
            /// The verification of the label failed after it was printed. (<see cref="Verification"/>)
            /// </summary>
            VerificationFailure,

        }
    }
}
