/*
 * A read-only list of workflow states that can also be looked up by name, through a dictionary
 * built on the first name lookup.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Seagull.BarTender.Librarian
{
    public class WorkflowStateCollection : ReadOnlyCollection<WorkflowState>
    {
        private Dictionary<string, WorkflowState> _statesByName;

        /// <summary>
        /// Built once from the items present at first use, so later changes to the wrapped list are
        /// not picked up. If two states share a name, the later one wins because the indexer
        /// overwrites. A null Name throws ArgumentNullException.
        /// </summary>
        private Dictionary<string, WorkflowState> StatesByName
        {
            get
            {
                if (_statesByName == null)
                {
                    _statesByName = new Dictionary<string, WorkflowState>();
                    foreach (WorkflowState state in this)
                    {
                        _statesByName[state.Name] = state;
                    }
                }

                return _statesByName;
            }
        }

        internal WorkflowStateCollection(IList<WorkflowState> list)
            : base(list)
        {
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown name. The match is case-sensitive with the
        /// default string comparer.
        /// </summary>
        public WorkflowState this[string name]
        {
            get
            {
                return this.StatesByName[name];
            }
        }

        public bool Contains(string name)
        {
            return StatesByName.ContainsKey(name);
        }

        public bool TryGetValue(string name, out WorkflowState value)
        {
            return StatesByName.TryGetValue(name, out value);
        }
    }
}
