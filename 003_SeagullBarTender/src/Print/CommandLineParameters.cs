using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Seagull.BarTender.Print
{
    /// <summary>
    /// Renders as "/Name" or "/Name=Value", for example "/OpenDocumentLimit=20".
    /// </summary>
    internal class CommandLineParameter
    {
        internal const string EqualSymbol = "=";
        internal const string SwitchSymbol = "/";
        internal const string SpaceSymbol = " ";

        /// <summary>
        /// Constructs an instance of the CommandLineParameter class with the specified parameter name.
        /// </summary>
        /// <param name="name">A case-insensitive string representing the command line parameter name.</param>
        public CommandLineParameter(string name)
        {
            // A null or empty name leaves Name null, and ToString then yields an empty string so
            // the switch is dropped.
            if (!string.IsNullOrEmpty(name))
            {
                this.Name = name;
            }
        }

        /// <summary>
        /// Constructs an instance of the CommandLineParameter class with the specified parameter name and value.
        /// </summary>
        /// <param name="name">A case-insensitive string representing the command line parameter name.</param>
        /// <param name="value">An object representing the associated command line parameter value.</param>
        public CommandLineParameter(string name, object value)
          : this(name)
        {
            this.Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; set; }

        public override string ToString()
        {
            if (!string.IsNullOrEmpty(this.Name))
            {
                StringBuilder sb = new StringBuilder(CommandLineParameter.SwitchSymbol);
                sb.Append(this.Name);
                // A null value produces a bare switch with no equals sign; any other value is
                // written with its own ToString.
                if (this.Value != null)
                {
                    sb.Append(CommandLineParameter.EqualSymbol);
                    sb.Append(this.Value.ToString());
                }
                return sb.ToString();
            }
            return string.Empty;
        }
    }

    /// <summary>
    /// Keyed by parameter name, so each switch appears at most once; output order follows
    /// dictionary enumeration, not any fixed switch order.
    /// </summary>
    internal class CommandLineParameters : Dictionary<string, CommandLineParameter>
    {
        internal const string OpenDocumentLimit = "OpenDocumentLimit";
        internal const int OpenDocumentLimitDefault = 20;

        internal const string OpenDocumentIdleTime = "OpenDocumentIdleTime";
        internal const int OpenDocumentIdleTimeDefault = 0;

        internal const string OpenDocumentRefreshTime = "OpenDocumentRefreshTime";
        internal const int OpenDocumentRefreshTimeDefault = 60;

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            foreach (KeyValuePair<string, CommandLineParameter> keyValuePair in this)
            {
                // Null entries and entries that render empty are skipped, so no doubled or
                // trailing spaces appear.
                if (keyValuePair.Value != null)
                {
                    string commandLineParameterText = keyValuePair.Value.ToString();
                    if (!string.IsNullOrEmpty(commandLineParameterText))
                    {
                        // A space is added only between switches, for example "/A=1 /B".
                        if (sb.Length > 0)
                        {
                            sb.Append(CommandLineParameter.SpaceSymbol);
                        }
                        sb.Append(commandLineParameterText);
                    }
                }
            }
            return sb.ToString();
        }
    }
}
