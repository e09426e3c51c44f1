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
	/// PrintCenter SAPI Doc
	/// </summary>
	/// <related>BarTender/Functions/function_41.html</related>
	public class SAPIDoc : DatabaseConnection
	{
		#region Member variables
		/// <summary>
		/// Copy held while detached; when attached the getter reads the engine object instead, so
		/// this may be stale.
		/// </summary>
		private String m_sIDocFileName;
		/// <summary>
		/// Set only by the setter; LoadFrom copies the file name from another SAPIDoc just when
		/// this is true, so unchanged values are not pushed over the target.
		/// </summary>
		private bool m_changedIDocFileName;
		#endregion // Member variables


		#region Constructors


		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <param name="name">The name of the SAPIDoc.</param>
		/// <since>11.1</since>
		public SAPIDoc(String name)
			: base(name, InputDataFile.SAPIdoc)
		{ }

		/// <summary>
		/// Using BarTender.SAPIDoc object to initialize the SAPIDoc.
		/// </summary>
		/// <param name="btDatabase"></param>
        internal SAPIDoc(global::BarTender.Database btDatabase)
			: base(btDatabase.Name, InputDataFile.SAPIdoc)
		{ 
			// The engine object must be assigned before UpdateFromBarTender, which reads its
			// SAPIDoc member.
			m_database = btDatabase;
			UpdateFromBarTender(false);
		}

		#endregion // Constructors

		/// <summary>
		/// Caches the engine's IDoc file name before the base class runs, so the detached copy
		/// matches the engine at the moment of update.
		/// </summary>
		internal override void UpdateFromBarTender(bool nullDatabase)
		{
			m_sIDocFileName = ((IBtSAPIDoc)m_database.SAPIDoc).IDocFileName;
			base.UpdateFromBarTender(nullDatabase);
		}

		/// <summary>
		/// Loads data from a PrintCenter SAPIDoc Object.
		/// </summary>
		/// <param name="btDatabase">The BarTender Database object to load from.</param>
		/// <param name="messages">The collection to post messages engine.</param>
		/// <since>11.1.2</since>
		internal override void LoadFrom(DatabaseConnection btDatabase, Messages messages)
		{
			// Base properties are loaded first; the IDoc file name is applied only if the source
			// set it explicitly.
			base.LoadFrom(btDatabase, messages);

			if (btDatabase is SAPIDoc && ((SAPIDoc)btDatabase).m_changedIDocFileName)
			{
				this.IDocFileName = ((SAPIDoc)btDatabase).IDocFileName;
			}
		}

		#region Properties

		#region IDocFileName
		/// <summary>
		/// Idoc file, just the file name.
		/// </summary>
		/// <since>11.1</since>
		[DocumentFormatPropertyAttribute(Attributes.PropertyType.SystemBase)]
		public String IDocFileName
		{
			get
			{
				// When attached, the engine object is the single source of truth and the cached
				// field is ignored.
				if (Attached)
				{
					return ((IBtSAPIDoc)m_database.SAPIDoc).IDocFileName;
				}
				return m_sIDocFileName;
			}
			set
			{
				if (Detached)
				{
					m_sIDocFileName = value;
					m_changedIDocFileName = true;
				}
				else
				{
					// Writes only on a real change, so reassigning the same name leaves the
					// changed flag untouched.
					if (((IBtSAPIDoc)m_database.SAPIDoc).IDocFileName != value)
					{
						((IBtSAPIDoc)m_database.SAPIDoc).IDocFileName = value;
						m_changedIDocFileName = true;
					}
				}
			}
		}
		#endregion // IDocFileName

		#endregion //Properties
	}
}
