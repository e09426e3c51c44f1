using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a <see cref="BarTenderLabel"/> and its <see cref="BarTenderPrintJob"/> against the label's printed page number within its print job.
    /// </summary>
    public class LabelPrintedPageNumberFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// Kept as its typed form so the page range properties can be read and written directly.
        /// </summary>
        Filter_LabelPrintedPageNumber _filter;

        /// <summary>
        /// Create a new instance of a <see cref="LabelPrintedPageNumberFilter"/>,
        /// with the label's print job page number to match.
        /// </summary>
        /// <param name="pageNumber">The starting page number to match.</param>
        public LabelPrintedPageNumberFilter(int pageNumber)
        {
            // The single page form sets one page number to match.
            _filter = new Filter_LabelPrintedPageNumber(pageNumber);
            Filter = _filter;
        }

        /// <summary>
        /// Create a new instance of a <see cref="LabelPrintedPageNumberFilter"/>
        /// with the printed label's print job page number range to match.
        /// </summary>
        /// <param name="startPageNumber">The starting page number to match.</param>
        /// <param name="endPageNumber">The ending page number to match.</param>
        /// <remarks>The range is inclusive.</remarks>
        public LabelPrintedPageNumberFilter(int startPageNumber, int endPageNumber)
        {
            // Example: 2 and 4 match labels printed on pages 2, 3 and 4 of the job.
            _filter = new Filter_LabelPrintedPageNumber(startPageNumber, endPageNumber);
            Filter = _filter;
        }

        /// <summary>
        /// Gets or sets the first page number in the print job page number range to be matched.
        /// </summary>
        public int StartPageNumber
        {
          get { return _filter.StartPageNumber; }
          set { _filter.StartPageNumber = value; }
        }

        /// <summary>
        /// Gets or sets the print job page number range to be matched.
        /// </summary>
        public int EndPageNumber
        {
           get { return _filter.EndPageNumber; }
           set { _filter.EndPageNumber = value; }
        }

    }



}
