#region Using Directives

using BarTender;

#endregion Using Directives

namespace Seagull.BarTender.Print.Database
{
    /// <summary>
    /// An ODBC database connection.
    /// </summary>
    public class ODBC : Database.DatabaseConnection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ODBC" /> class.
        /// </summary>
        /// <param name="name">The name of the database connection.</param>
        public ODBC(string name) : base(name, InputDataFile.ODBC)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ODBC" /> class.
        /// </summary>
        /// <param name="btDatabase">A bartender database connection.</param>
        internal ODBC(global::BarTender.Database btDatabase) : base(((IBtDatabase)btDatabase).Name, InputDataFile.ODBC)
        {
            // The engine object must be assigned before the sync, since the base reads settings
            // through it.
            m_database = btDatabase;
            // Copies the engine's current settings so the wrapper matches the bound connection.
            UpdateFromBarTender(false);
        }
    }
}
