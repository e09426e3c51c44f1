/*
 * Holds one workflow state's name, flags and the names of the states allowed to follow it. The
 * internal constructor sets every field once, and the public properties are get-only.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Seagull.BarTender.Librarian
{
    public class WorkflowState
    {
        private string _name;
        private bool _isAllowableInitialState;
        private bool _isDefaultInitialState;
        private bool _isPublished;
        /// <summary>
        /// This is the caller's list, kept by reference rather than copied.
        /// </summary>
        private IList<string> _allowableSubsequentStates;

        public string Name
        {
            get { return _name; }
        }

        public bool IsAllowableInitialState
        {
            get { return _isAllowableInitialState; }
        }

        public bool IsDefaultInitialState
        {
            get { return _isDefaultInitialState; }
        }

        public bool IsPublished
        {
            get { return _isPublished; }
        }

        /// <summary>
        /// Each read wraps the stored list in a new ReadOnlyCollection without copying it. Callers
        /// cannot modify the list through it, but changes made to the original list show through. A
        /// null list makes this throw ArgumentNullException.
        /// </summary>
        public ReadOnlyCollection<string> AllowableSubsequentStateNames
        {
            get
            {
                return new ReadOnlyCollection<string>(_allowableSubsequentStates);
            }
        }

        /// <summary>
        /// Takes all values as given, with no checks between the flags or on the names.
        /// </summary>
        internal WorkflowState(string name, bool isAllowableInitialState, bool isDefaultInitialState,
            bool isPublished, IList<string> allowableSubsequentStates)
        {
            _name = name;
            _isAllowableInitialState = isAllowableInitialState;
            _isDefaultInitialState = isDefaultInitialState;
            _isPublished = isPublished;
            _allowableSubsequentStates = allowableSubsequentStates;
        }
    }
}
