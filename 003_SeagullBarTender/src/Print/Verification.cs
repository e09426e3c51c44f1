namespace Seagull.BarTender.Print
{
    /// <summary>
    /// Defines a verification status for a specified field. A number of these may be returned
    /// as the PrintResult of label Print call.
    /// </summary>
    public class Verification
    {
        /// <summary>
        /// Fields start as empty strings so an instance never exposes null before construction
        /// assigns them.
        /// </summary>
        private string _problem = string.Empty;
        private string _fields = string.Empty;
        private string _result = string.Empty;
        private string _autoFix = string.Empty;

        /// <summary>
        /// Constructs an instance from the passed in verification object using RCW
        /// </summary>
        /// <param name="verification">verification object used for construction. Not null.</param>
        internal Verification(global::BarTender.Verification verification)
        {
            // Values are copied once here, so later changes to the COM verification object are not
            // reflected in this instance.
            _problem = verification.Problem;
            _fields = verification.Fields;
            _result = verification.Result;
            _autoFix = verification.AutoFix;
        }

        /// <summary>
        /// Defines a verification problem
        /// </summary>
        public string Problem
        {
            get { return _problem; }
        }

        /// <summary>
        /// Lists fields affected by the verification problem.
        /// </summary>
        public string Fields
        {
            // Returned as a single string rather than a list, so callers must parse it themselves
            // to get individual field names.
            get { return _fields; }
        }

        /// <summary>
        /// Gives the result of the verification problem.
        /// </summary>
        public string Result
        {
            get { return _result; }
        }

        /// <summary>
        /// Defines an autofix applied by BarTender for the verification problem.
        /// </summary>
        public string AutoFix
        {
            get { return _autoFix; }
        }
    }
}
