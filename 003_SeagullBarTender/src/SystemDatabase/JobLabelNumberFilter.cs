using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a <see cref="BarTenderLabel"/> against its label number within it's <see cref="BarTenderPrintJob"/>.
    /// </summary>
    public class JobLabelNumberFilter : SystemDatabaseFilter
    {
        private Filter_JobLabelNumber _filter;

        /// <summary>
        /// Creates a new instance of a <see cref="JobLabelNumberFilter"/>
        /// that will match a label number within it's <see cref="BarTenderPrintJob"/>.
        /// </summary>
        /// <param name="jobLabelNumber">The label number in the print job to match.</param>
        public JobLabelNumberFilter(int jobLabelNumber)
        {
            // The typed filter is kept in a field so the range properties can reach its start and
            // end without casting the base Filter.
            _filter = new Filter_JobLabelNumber(jobLabelNumber);
            // Assigning Filter after creating _filter keeps both references on the same object, so
            // property changes reach any expression holding it.
            Filter = _filter;
        }

        /// <summary>
        /// Creates a new instance of a <see cref="JobLabelNumberFilter"/>
        /// that will match a label number range within it's <see cref="BarTenderPrintJob"/>.
        /// </summary>
        /// <param name="startJobLabelNumber">The starting label number in the print job.</param>
        /// <param name="endJobLabelNumber">The ending label number in the print job.</param>
        public JobLabelNumberFilter(int startJobLabelNumber, int endJobLabelNumber)
        {
            // The two-argument form sets an inclusive range, for example 3 and 5 match job label
            // numbers 3, 4 and 5.
            _filter = new Filter_JobLabelNumber(startJobLabelNumber, endJobLabelNumber);
            Filter = _filter;
        }

        /// <summary>
        /// Gets or sets the starting label number to match.
        /// </summary>
        /// <value>The starting label number in the inclusive range to to be matched.</value>
        public int StartJobLabelNumber
        {
            get { return _filter.StartJobLabelNumber; }
            set { _filter.StartJobLabelNumber = value; }
        }

        /// <summary>
        /// Gets or sets the ending label number to match.
        /// </summary>
        /// <value>The ending label number in the inclusive range to to be matched.</value>
        public int EndJobLabelNumber
        {
            get { return _filter.EndJobLabelNumber; }
            set { _filter.EndJobLabelNumber = value; }
        }

    }

}
