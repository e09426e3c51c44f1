using System ;
using System.Linq ;
using BarTender ;
using Seagull.BarTender.Print ;
using Seagull.BarTender.Print.Licensing.ServiceClient;
using System.Windows.Forms ;
using Seagull.BarTender.Print.Attributes;

namespace Seagull.BarTender.Print.Database
{  
    /// <summary>
    /// PrintCenter XML Database.
    /// </summary>
    /// <related>BarTender/Functions/function_40.html</related>
    public class XMLDatabase : DatabaseConnection
    {
        #region Member variables
        /// <summary>
        /// Detached copy of the XML text; when attached the getter reads the engine object instead.
        /// </summary>
        private String m_sXmlData;
        /// <summary>
        /// Marks that XmlData was set through the property; LoadFrom copies the XML from another
        /// XMLDatabase only when this is true, so an unset value never overwrites the target.
        /// </summary>
        private bool m_changedXmlData;
        #endregion // Member variables


        #region Constructors


        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="name">The name of the XMLDatabase.</param>
        /// <since>10.0</since>
        public XMLDatabase(String name)
            : base(name, InputDataFile.XMLDatabase)
        { }

        /// <summary>
        /// Using BarTender.XMLDatabase object to initialize the XMLDatabase.
        /// </summary>
        /// <param name="btDatabase"></param>
        internal XMLDatabase(global::BarTender.Database btDatabase)
            : base(btDatabase.Name, InputDataFile.XMLDatabase)
        {
            // The engine object must be in place before UpdateFromBarTender reads its XMLDatabase
            // member.
            m_database = btDatabase;
            UpdateFromBarTender(false);
        }

        #endregion // Constructors

        /// <summary>
        /// Refreshes the cached XML from the engine before the base class updates its own state.
        /// </summary>
        internal override void UpdateFromBarTender(bool nullDatabase)
        {
            m_sXmlData = ((IBtXMLDatabase)m_database.XMLDatabase).XmlData;
            base.UpdateFromBarTender(nullDatabase);
        }

        /// <summary>
        /// Loads data from a PrintCenter XMLDatabase Object.
        /// </summary>
        /// <param name="btDatabase">The BarTender DatabaseConnection object to load from.</param>
        /// <param name="messages">The collection to post messages engine.</param>
        /// <since>10.0</since>
        internal override void LoadFrom(DatabaseConnection btDatabase, Messages messages)
        {
            // Base connection settings are loaded first, then the XML only if the source changed
            // it.
            base.LoadFrom(btDatabase, messages);

            if (btDatabase is XMLDatabase && ((XMLDatabase)btDatabase).m_changedXmlData)
            {
                this.XmlData = ((XMLDatabase)btDatabase).XmlData;
            }
        }

        #region Properties

        #region XmlData
        /// <summary>
        /// XML data which should be an XML document string.
        /// </summary>
        /// <since>10.0</since>
        [DocumentFormatPropertyAttribute(Attributes.PropertyType.SystemBase)]
        public String XmlData
        {
            get
            {
                // While attached, the engine holds the current XML and the cached field may be out
                // of date.
                if (Attached)
                {
                    return ((IBtXMLDatabase)m_database.XMLDatabase).XmlData;
                }
                return m_sXmlData;
            }
            set
            {
                // Detached: store locally and flag it, so a later LoadFrom on another instance
                // will copy it.
                if (Detached)
                {
                    m_sXmlData = value;
                    m_changedXmlData = true;
                }
                else
                {
                    // Skips the engine write and the flag when the XML is unchanged.
                    if (((IBtXMLDatabase)m_database.XMLDatabase).XmlData != value)
                    {
                        ((IBtXMLDatabase)m_database.XMLDatabase).XmlData = value;
                        m_changedXmlData = true;
                    }
                }
            }
        }
        #endregion // XmlData

        #endregion //Properties
    }
}
