#region Using Directives

using BarTender;

using Seagull.BarTender.Print.Attributes;

#endregion Using Directives

namespace Seagull.BarTender.Print.Database
{
    /// <summary>
    /// A JSON database connection.
    /// </summary>
    public class JSONDatabase : Database.DatabaseConnection
    {
        /// <summary>
        /// Stores the embedded data.
        /// </summary>
        private string _embeddedData;

        /// <summary>
        /// Determines whether or not the EmbeddedData property has been changed.
        /// </summary>
        private bool _changedEmbeddedData;

        /// <summary>
        /// Initializes a new instance of the <see cref="JSONDatabase" /> class.
        /// </summary>
        /// <param name="name">The name of the database connection.</param>
        public JSONDatabase(string name) : base(name, InputDataFile.JSON)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="JSONDatabase" /> class.
        /// </summary>
        /// <param name="btDatabase">A bartender database connection.</param>
        internal JSONDatabase(global::BarTender.Database btDatabase) : base(((IBtDatabase)btDatabase).Name, InputDataFile.JSON)
        {
            // The live engine object must be set before the sync below, which reads through it.
            m_database = btDatabase;
            // Pulls the current values from the engine so this wrapper starts in step with it.
            UpdateFromBarTender(false);
        }

        /// <summary>
        /// Updates the values from the BarTender objects.
        /// </summary>
        /// <param name="nullDatabase">Determines whether the database is null.</param>
        internal override void UpdateFromBarTender(bool nullDatabase)
        {
            // Reads the engine's embedded data before the base sync; this casts m_database, so it
            // needs a bound engine object.
            _embeddedData = ((IBtJSONDatabase)((IBtDatabase)m_database).JSONDatabase).EmbeddedData;
            base.UpdateFromBarTender(nullDatabase);
        }

        /// <summary>
        /// Loads the properties from another connection.
        /// </summary>
        /// <param name="btDatabase">The database to load properties from.</param>
        /// <param name="messages">The messages associated with the load.</param>
        internal override void LoadFrom(DatabaseConnection btDatabase, Messages messages)
        {
            base.LoadFrom(btDatabase, messages);

            // Only copies embedded data the source actually set, so an untouched source leaves
            // this connection's data as it is.
            if (btDatabase is JSONDatabase jsonDatabase && jsonDatabase._changedEmbeddedData)
            {
                EmbeddedData = jsonDatabase.EmbeddedData;
            }
        }

        /// <summary>
        /// Gets or sets the database data in JSON format.
        /// </summary>
        [DocumentFormatProperty(PropertyType.SystemBase)]
        public string EmbeddedData
        {
            get
            {
                return Attached ? ((IBtJSONDatabase)((IBtDatabase)m_database).JSONDatabase).EmbeddedData : _embeddedData;
            }
            set
            {
                // While detached the value is only stored locally and marked changed for a later
                // copy.
                if (Detached)
                {
                    _embeddedData = value;
                    _changedEmbeddedData = true;
                }
                else if (((IBtJSONDatabase)((IBtDatabase)m_database).JSONDatabase).EmbeddedData != value)
                {
                    ((IBtJSONDatabase)((IBtDatabase)m_database).JSONDatabase).EmbeddedData = value;
                    _changedEmbeddedData = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the path to the file used for the database.
        /// </summary>
        [DocumentFormatProperty(PropertyType.SystemBase)]
        public override string FileName
        {
            get
            {
                return base.FileName;
            }
            set
            {
                // Choosing a file drops any inline data and its changed mark, so a later copy will
                // not bring the inline data back over the file.
                _embeddedData = string.Empty;
                _changedEmbeddedData = false;

                base.FileName = value;
            }
        }
    }
}
