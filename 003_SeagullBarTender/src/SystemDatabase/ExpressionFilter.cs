using Seagull.BtSystem.Client.Reader.Filters;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Compound condition that groups filter conditions using And/Or operator, to match a record for an item in the BarTender system database.
    /// </summary>
    public class ExpressionFilter : SystemDatabaseFilter
    {
        /// <summary>
        /// The expression keeps references to the added filters' inner objects, not copies, so
        /// later changes to an added filter alter this expression.
        /// </summary>
        private Filter_Expression _exprFilter;

        /// <summary>
        /// Creates a new instance of a <see cref="ExpressionFilter"/>.
        /// </summary>
        public ExpressionFilter()
        {
            _exprFilter = new Filter_Expression();
            Filter = _exprFilter;
        }

        /// <summary>
        /// Adds a filter to the compound condition, with the relationship to the last added condition using the given operand.
        /// </summary>
        /// <param name="filter">The filter to added to the other conditions already added to the compound filter condition.</param>
        /// <param name="operand">The relationship of <c>filter</c> to the other filter conditions which were added previously to the compound filter condition.</param>
        public void Add(SystemDatabaseFilter filter, Operand operand)
        {
            // The operand joins this filter to the previously added one; the helper converts it to
            // the reader's operator.
            _exprFilter.Add(filter.Filter, OperandHelper.Convert(operand));
        }

        /// <summary>
        /// Adds the first filter condition to the compound filter expression. Additional filter conditions must use the Add method which adds the operator relationship.
        /// </summary>
        /// <param name="filter">The first filter condition to be added to the compound expression.</param>
        /// <remarks>
        /// For the conditions added after the first one, for which the AND/OR relationship is required, 
        /// use the <see cref="Add(SystemDatabaseFilter, Operand)"/> method.
        /// </remarks>
        public void Add(SystemDatabaseFilter filter)
        {
            // Meant for the first condition only; later conditions need the overload that takes an
            // operand.
            _exprFilter.Add(filter.Filter);
        }

    }
}
