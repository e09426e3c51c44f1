using Seagull.License;

namespace Seagull.BarTender.Print {

    /// <summary>
    /// Represents the set of parameters passed by Application -> Data Processor -> Engine
    /// </summary>
    internal class EngineStartParameters {
        public EngineStartParameters(string dataMember1, string dataMember2, EngineSettings engineSettings, nint userHandle, LicenseConstants.Edition minimumEdition, string commandLine) {
            DataMember1 = dataMember1;
            DataMember2 = dataMember2;
            EngineSettings = engineSettings;
            UserHandle = userHandle;
            MinimumEdition = minimumEdition;
            CommandLine = commandLine;
        }

        /// <summary>
        /// Name of the caller/user process (not the current process)
        /// </summary>
        public string DataMember1 { get; }

        /// <summary>
        /// Edition data (to set edition mode in Engine)
        /// </summary>
        public string DataMember2 { get; }

        /// <summary>
        /// Current settings for the engine from Engine behavior
        /// </summary>
        public EngineSettings EngineSettings { get; }

        /// <summary>
        /// The ID of the desktop in which the engine will run. Or Zero is the UI should not be shown (i.e. /s was specified in the Application's command line).
        /// </summary>
        public nint UserHandle { get; }

        /// <summary>
        /// True only when both data members are non-null; empty strings still count.
        /// </summary>
        public bool EditionBypass {
            get { return DataMember1 != null && DataMember2 != null; }
        }

        /// <summary>
        /// Needs both the bypass data and a licensed edition at least MinimumEdition.
        /// </summary>
        public bool ShouldEngineByPassEdition() {
            return EditionBypass && this.IsEditionEqualOrBetterThanMinimum();
        }

        public LicenseConstants.Edition MinimumEdition { get; }

        // This is the command line that the engine will use (such as when checking a trigger file).
        public string CommandLine { get; }

        public bool IsEditionEqualOrBetterThanMinimum() {
            return IsEditionEqualOrBetterThanMinimum(MinimumEdition);
        }

        /// <summary>
        /// With refreshEdition the license information is reloaded before comparing; otherwise the
        /// current cached state is used.
        /// </summary>
        internal static bool IsEditionEqualOrBetterThanMinimum(LicenseConstants.Edition minimumEdition, bool refreshEdition = false) {
            if (refreshEdition) BarTenderLicenseInfo.Refresh();
            return BarTenderLicenseInfo.IsEditionEqualOrBetter(minimumEdition);
        }
    }
}
