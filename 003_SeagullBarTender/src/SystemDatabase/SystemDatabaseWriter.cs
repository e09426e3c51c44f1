using Seagull.BtSystem.Client.Reader;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// This class is used to write information to the BarTender system database.  
    /// </summary>
    public class SystemDatabaseWriter
    {
        SystemDatabaseReader _dbWriter;

		/// <summary>
		/// Creates a new <see cref="SystemDatabaseWriter"/>, with the specified connection.
		/// </summary>
		/// <param name="connection">The connection to the sytem database that writer object will use when doing it's operations.</param>
		public SystemDatabaseWriter(SystemDatabaseConnection connection)
        {
            // Writes go through a reader object built on the same internal connection, so this
            // writer shares that connection's lifetime and state.
            _dbWriter = new SystemDatabaseReader(connection.InternalConnection);
        }
        /// <summary>
        /// Updates the state of a label in BarTender's system database.
        /// </summary>
        /// <param name="label">Label to be updated.</param>
        /// <param name="newState">The new value pf the label's <see cref="BarTenderLabel.LabelState"/>.</param>
        /// <returns>A value indicating if the label's state was updated.  False is returned if the current state matches newState, otherwise true is returned.</returns>
        /// <remarks>
        /// E-mail, alert, and execute actions specified in Named Settings are triggered when a label 
        /// transitions to the <see cref="BarTenderLabel.LabelState.NotVerified"/> or <see cref="BarTenderLabel.LabelState.VerificationFailure"/> state.
        /// </remarks>
        public bool SetPrintedLabelState(BarTenderLabel label, BarTenderLabel.LabelState newState)
        {
            // Only connection failures are translated; any other exception from the reader passes
            // through unchanged.
            try
            {
                // The enum is cast to its integer position, so the order of LabelState members
                // must match the numbering the database uses for label states.
                return _dbWriter.SetPrintedLabelState(label.InternalLabelID, (int)newState);
            }
            catch (Seagull.BtSystem.Client.Reader.SystemDatabaseConnectionException ex)
            {
                // The reader's connection exception is rethrown as this library's own type,
                // keeping its code and message but not its stack as an inner exception.
                throw new SystemDatabaseConnectionException(ex.CodeID, ex.Message);
            }
        }
    }
}
