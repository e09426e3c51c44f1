using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Condition to match a <see cref="BarTenderLabel"/> against its unique label number.
    /// </summary>
    public class LabelNumberFilter : SystemDatabaseFilter
    {
        Filter_LabelNumber _filter;

        /// <summary>
        /// Creates a new instance of a <see cref="LabelNumberFilter"/>
        /// to match a label against its label number.
        /// </summary>
        /// <param name="labelNumber">The label number to match.</param>
        public LabelNumberFilter(int labelNumber)
        {
            // The typed filter is kept so the range properties work on the same object the base
            // class exposes.
            _filter = new Filter_LabelNumber(labelNumber);
            Filter = _filter;
        }

        /// <summary>
        /// Creates a new instance of a <see cref="LabelNumberFilter"/>
        /// to match a label against a range of label numbers.
        /// </summary>
        /// <param name="startLabelNumber">The starting label number to match.</param>
        /// <param name="endLabelNumber">The ending label number to match.</param>
        public LabelNumberFilter(int startLabelNumber, int endLabelNumber)
        {
            // The range is inclusive at both ends; no check here that start is not above end.
            _filter = new Filter_LabelNumber(startLabelNumber, endLabelNumber);
            Filter = _filter;
        }

        /// <summary>
        /// Gets or sets the starting label number to match.
        /// </summary>
        /// <value>The starting label number in the inclusive range to to be matched.</value>
        public int StartLabelNumber
        {
            get { return _filter.StartLabelNumber; }
            set { _filter.StartLabelNumber = value; }
        }

        /// <summary>
        /// Gets or sets the ending label number to match.
        /// </summary>
        /// <value>The ending label number in the inclusive range to to be matched.</value>
        public int EndLabelNumber
        {
            get { return _filter.EndLabelNumber; }
            set { _filter.EndLabelNumber = value; }
        }
    }

}
