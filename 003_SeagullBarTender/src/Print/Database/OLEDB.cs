#region Using Directives

using BarTender;

#endregion Using Directives

namespace Seagull.BarTender.Print.Database
{
    /// <summary>
    /// An OLEDB database connection.
    /// </summary>
    public class OLEDB : Database.DatabaseConnection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="OLEDB" /> class.
        /// </summary>
        /// <param name="name">The name of the database connection.</param>
        public OLEDB(string name) : base(name, InputDataFile.OLEDB)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="OLEDB" /> class.
        /// </summary>
        /// <param name="btDatabase">A bartender database connection.</param>
        internal OLEDB(global::BarTender.Database btDatabase) : base(((IBtDatabase)btDatabase).Name, InputDataFile.OLEDB)
        {
            // Set the engine object first; the following sync reads every setting through it.
            m_database = btDatabase;
            // Brings the wrapper's settings in line with the engine's existing OLE DB connection.
            UpdateFromBarTender(false);
        }
    }
}
