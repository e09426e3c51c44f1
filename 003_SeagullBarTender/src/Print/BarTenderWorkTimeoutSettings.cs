/*
 * Builds per-work-type timeouts for BarTender work from process environment variables once, in the
 * constructor, and answers timeout queries from them afterwards. Values come from two passes:
 * first any variable named with the prefix plus a numeric work type, then a fixed named variable
 * for each of nine known work types, with a built-in default filling any type still unset. An
 * in-between timeout and a flag for timeout detection under an attached debugger are read from two
 * more variables. Lookups fall back to the caller's default when nothing was configured.
 */
using System;
using System.Collections.Generic;
using Seagull.Framework.Logging;

namespace Seagull.BarTender.Print
{
    internal class BarTenderWorkTimeoutSettings
    {
        private static readonly Log _log = new Log();
        
        /// <summary>
        /// int.MaxValue marks an unlimited timeout; SetWorktTimeout stores it as TimeSpan.MaxValue
        /// instead of converting it from seconds.
        /// </summary>
        public const int DefaultExecuteXMLScriptSeconds = int.MaxValue; // infinity
        public const int DefaultPreStartSeconds = 30;
        public const int DefaultOpenFileSeconds = 180;
        public const int DefaultSaveFileSeconds = 180;
        public const int DefaultPrintJobWorkSeconds = int.MaxValue; // infinity
        public const int DefaultPrintSubWorkSeconds = 120;
        public const int DefaultExecuteScriptSeconds = 120;
        public const int DefaultExecuteDocumentActionsSeconds = 120;
        public const int DefaultSendPrintCodeSeconds = 180;

        /// <summary>
        /// Timeout between work stopping and starting
        /// </summary>
        TimeSpan? WorkInBetweenTimeout { get; set; }

        /// <summary>
        /// Condition to enable timeout detection when Visual Studio debugger is attached to BarTender application.
        /// It is useful for local debugging only, should be <c>false</c> on remote agents in production.
        /// </summary>
        public bool EnableDetectionWhenDebuggerAttachedBarTender { get; }

        /// <summary>
        /// Keyed by the integer work type; a key is present only once a timeout was set for it, by
        /// variable or by default.
        /// </summary>
        Dictionary<int, TimeSpan?> _values = new Dictionary<int, TimeSpan?>();

        public BarTenderWorkTimeoutSettings()
        {
            var envVariables = Environment.GetEnvironmentVariables();
            // Example: SGO_BarTenderWorkTimeout__3=60 stores 60 seconds for work type 3; the
            // prefix match ignores case.
            foreach (var key in envVariables.Keys)
            {
                var variableName = key.ToString();
                const string barTenderWorkTimeoutPrefix = "SGO_BarTenderWorkTimeout__";
                if (variableName.StartsWith(barTenderWorkTimeoutPrefix, StringComparison.InvariantCultureIgnoreCase))
                {
                    var workTypeStr = variableName.Substring(barTenderWorkTimeoutPrefix.Length);
                    // Named variables such as the PreStartSeconds one share the prefix but fail
                    // this parse, so this pass skips them and leaves them to the calls below.
                    if (int.TryParse(workTypeStr, out var workType))
                    {
                        var envVariableTimeoutSeconds
                            = ParseAndLogIntEvnVariableValue(variableName, envVariables[key].ToString());
                        // A null default means a missing or unparsable value sets nothing here.
                        SetWorktTimeout(workType, envVariableTimeoutSeconds, defaultValueSeconds: null);
                    }
                }
            }

            // These run after the numeric pass, so a named variable overwrites a numeric one for
            // the same type, while a default is applied only when neither set a value.
            SetWorktTimeout((int) BarTenderWorkType.ExecuteXMLScript, "SGO_BarTenderWorkTimeout__ExecuteXMLScriptSeconds", DefaultExecuteXMLScriptSeconds);
            SetWorktTimeout((int) BarTenderWorkType.PreStart, "SGO_BarTenderWorkTimeout__PreStartSeconds", DefaultPreStartSeconds);
            SetWorktTimeout((int) BarTenderWorkType.OpenFile, "SGO_BarTenderWorkTimeout__OpenFileSeconds", DefaultOpenFileSeconds);
            SetWorktTimeout((int) BarTenderWorkType.SaveFile, "SGO_BarTenderWorkTimeout__SaveFileSeconds", DefaultSaveFileSeconds);
            SetWorktTimeout((int) BarTenderWorkType.PrintSubWork, "SGO_BarTenderWorkTimeout__PrintSubWorkSeconds", DefaultPrintSubWorkSeconds);
            SetWorktTimeout((int) BarTenderWorkType.ExecuteScript, "SGO_BarTenderWorkTimeout__ExecuteScriptSeconds", DefaultExecuteScriptSeconds);
            SetWorktTimeout((int) BarTenderWorkType.ExecuteDocumentActions, "SGO_BarTenderWorkTimeout__ExecuteDocumentActionsSeconds", DefaultExecuteDocumentActionsSeconds);
            SetWorktTimeout((int) BarTenderWorkType.SendPrintCode, "SGO_BarTenderWorkTimeout__SendPrintCodeSeconds", DefaultSendPrintCodeSeconds);
            SetWorktTimeout((int) BarTenderWorkType.PrintJob, "SGO_BarTenderWorkTimeout__PrintJobSeconds", DefaultPrintJobWorkSeconds);
            
            // Left null when the variable is absent, so GetWorkInBetweenTimeout then returns the
            // caller's default.
            var workInBetweenTimeoutSeconds = GetIntEvnvironmentVariable("SGO_BarTenderWorkTimeout__InBetweenSeconds");
            if (workInBetweenTimeoutSeconds != null)
            {
                WorkInBetweenTimeout = TimeSpan.FromSeconds(workInBetweenTimeoutSeconds.Value);
            }
            
            var enableDetectionWhenDebuggerAttachedBarTender
                = GetIntEvnvironmentVariable("SGO_BarTenderWorkTimeout__EnableDetectionWhenDebuggerAttachedBarTender");
            // Only a parsed value above zero enables it; "1" gives true, while "0", a negative
            // number or a missing variable gives false.
            EnableDetectionWhenDebuggerAttachedBarTender = enableDetectionWhenDebuggerAttachedBarTender != null
                                                           && enableDetectionWhenDebuggerAttachedBarTender > 0;
        }

        /// <summary>
        /// Detection is on whenever no debugger is attached; with one attached it stays on only if
        /// the flag above was enabled.
        /// </summary>
        public bool IsDetectionEnabled(bool isDebuggerAttached)
        {
            if (EnableDetectionWhenDebuggerAttachedBarTender)
            {
                return true;
            }
            return !isDebuggerAttached;
        }
        
        public TimeSpan GetWorkInBetweenTimeout(TimeSpan defaultTimeout)
        {
            return WorkInBetweenTimeout ?? defaultTimeout;
        }
        
        public TimeSpan GetWorkTimeout(int workType, TimeSpan defaultTimeout)
        {
            // A missing key leaves timeout null, which selects defaultTimeout; for the nine named
            // types a value is normally stored, so the caller's default matters mainly for other
            // work types.
            _values.TryGetValue(workType, out var timeout);
            return timeout ?? defaultTimeout;
        }

        private void SetWorktTimeout(int workType, string timeoutSecondsEnvVariableName, int? defaultValueSeconds)
        {
            var envVariableTimeoutSeconds = GetIntEvnvironmentVariable(timeoutSecondsEnvVariableName);
            SetWorktTimeout(workType, envVariableTimeoutSeconds, defaultValueSeconds);
        }

        private void SetWorktTimeout(int workType, int? envVariableTimeoutSeconds, int? defaultValueSeconds)
        {
            try
            {
                // An environment value always replaces any stored one, including a negative number
                // of seconds, which becomes a negative TimeSpan.
                if (envVariableTimeoutSeconds != null)
                {
                    _values[workType] = TimeSpan.FromSeconds(envVariableTimeoutSeconds.Value);
                }
                else if (defaultValueSeconds != null && !_values.ContainsKey(workType))
                {
                    // Example: DefaultPrintJobWorkSeconds (int.MaxValue) yields TimeSpan.MaxValue,
                    // while DefaultPreStartSeconds (30) yields 30 seconds.
                    if (defaultValueSeconds == int.MaxValue)
                    {
                        _values[workType] = TimeSpan.MaxValue;
                    }
                    else
                    {
                        _values[workType] = TimeSpan.FromSeconds(defaultValueSeconds.Value);                        
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure the entry keeps whatever value it had before, and both inputs are
                // logged, with "null" for a missing one.
                var envStr = envVariableTimeoutSeconds != null ? envVariableTimeoutSeconds.Value.ToString() : "null";
                var defaultVal = defaultValueSeconds != null ? defaultValueSeconds.Value.ToString() : "null";
                _log.Error("Could not set timeout of the work type '" + HeartbeatData.GetWorkTypeString(workType) + "' by the value '" + envStr + "' and '" + defaultVal + "'. " + ex.Message);
            }
        }

        private static int? GetIntEvnvironmentVariable(string environmentVarName)
        {
            var variableValue = Environment.GetEnvironmentVariable(environmentVarName);
            return ParseAndLogIntEvnVariableValue(environmentVarName, variableValue);
        }

        /// <summary>
        /// Detects and logs input environment value and tries to convert string to int.
        /// Returns null if value is not found or not parsed.
        /// </summary>
        private static int? ParseAndLogIntEvnVariableValue(string environmentVarName, string variableValue)
        {
            // Returns a value only for a non-empty string that parses as a whole int; anything
            // else returns null and is logged with the same message as an absent variable.
            if (!string.IsNullOrEmpty(variableValue) && int.TryParse(variableValue, out var parsedValue))
            {
                _log.Info("Environment variable '{0}': {1}.", environmentVarName, parsedValue);
                return parsedValue;
            }

            _log.Info("Environment variable '{0}' not found. Will use value from config or default", environmentVarName);
            return null;
        }
    }
}
