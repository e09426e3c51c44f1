// Stand-in for WMI's client types (System.Management), with only what the install wizard calls.
// It answers Win32_UserAccount queries from this machine's local accounts: one account per line of
// the passwd-format file named by the environment variable WMI_STUB_ACCOUNTS, else /etc/passwd, with
// Name (the user name) and Domain (the machine name). A query's condition is Property='value' terms
// joined by AND, values written as WQL writes them (\\ and \' escapes) and compared without regard
// to case, as WQL compares strings.

using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace System.Management
{
	/// <summary>
	/// A query for the instances of one class that meet a condition.
	/// </summary>
	public class SelectQuery
	{
		public SelectQuery(string className, string condition)
		{
			ClassName = className;
			Condition = condition;
		}

		/// <summary>
		/// The class whose instances are asked for.
		/// </summary>
		public string ClassName { get; }

		/// <summary>
		/// The WQL condition the instances must meet; empty for all.
		/// </summary>
		public string Condition { get; }
	}

	/// <summary>
	/// Runs a query against this machine's accounts.
	/// </summary>
	public class ManagementObjectSearcher : IDisposable
	{
		private readonly SelectQuery m_query;

		public ManagementObjectSearcher(SelectQuery query)
		{
			m_query = query;
		}

		/// <summary>
		/// The instances that meet the query's condition. Throws for a class other than
		/// Win32_UserAccount or a condition it can't read.
		/// </summary>
		public ManagementObjectCollection Get()
		{
			if (!string.Equals(m_query.ClassName, "Win32_UserAccount", StringComparison.OrdinalIgnoreCase))
				throw new ArgumentException("Invalid class: " + m_query.ClassName);
			List<KeyValuePair<string, string>> terms = ParseCondition(m_query.Condition);
			string file = Environment.GetEnvironmentVariable("WMI_STUB_ACCOUNTS");
			List<ManagementObject> found = new List<ManagementObject>();
			foreach (string line in File.ReadAllLines(string.IsNullOrEmpty(file) ? "/etc/passwd" : file))
			{
				string name = line.Split(':')[0].Trim();
				if (name.Length == 0 || name.StartsWith("#"))
					continue;
				ManagementObject account = new ManagementObject(name, Environment.MachineName);
				if (terms.TrueForAll(t => string.Equals(account[t.Key] as string, t.Value, StringComparison.OrdinalIgnoreCase)))
					found.Add(account);
			}
			return new ManagementObjectCollection(found);
		}

		/// <summary>
		/// Holds nothing to release.
		/// </summary>
		public void Dispose()
		{
		}

		/// <summary>
		/// Splits "Name='a\'b' AND Domain='PC'" into (Name, a'b), (Domain, PC).
		/// </summary>
		private static List<KeyValuePair<string, string>> ParseCondition(string condition)
		{
			List<KeyValuePair<string, string>> terms = new List<KeyValuePair<string, string>>();
			string s = condition ?? string.Empty;
			int i = 0;
			while (true)
			{
				while (i < s.Length && char.IsWhiteSpace(s[i]))
					i++;
				if (i == s.Length)
					return terms;
				if (terms.Count > 0)
				{
					if (string.Compare(s, i, "AND", 0, 3, StringComparison.OrdinalIgnoreCase) != 0 || i + 3 >= s.Length || !char.IsWhiteSpace(s[i + 3]))
						throw new ArgumentException("Unsupported condition: " + condition);
					i += 3;
					while (i < s.Length && char.IsWhiteSpace(s[i]))
						i++;
				}
				int start = i;
				while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_'))
					i++;
				string property = s.Substring(start, i - start);
				while (i < s.Length && char.IsWhiteSpace(s[i]))
					i++;
				if (property.Length == 0 || i + 1 >= s.Length || s[i] != '=')
					throw new ArgumentException("Unsupported condition: " + condition);
				i++;
				while (i < s.Length && char.IsWhiteSpace(s[i]))
					i++;
				if (i == s.Length || s[i] != '\'')
					throw new ArgumentException("Unsupported condition: " + condition);
				StringBuilder value = new StringBuilder();
				for (i++; i < s.Length && s[i] != '\''; i++)
				{
					if (s[i] == '\\' && i + 1 < s.Length)
						i++;
					value.Append(s[i]);
				}
				if (i == s.Length)
					throw new ArgumentException("Unsupported condition: " + condition);
				i++;
				terms.Add(new KeyValuePair<string, string>(property, value.ToString()));
			}
		}
	}

	/// <summary>
	/// The instances a query found.
	/// </summary>
	public class ManagementObjectCollection : IEnumerable, IDisposable
	{
		private readonly List<ManagementObject> m_objects;

		internal ManagementObjectCollection(List<ManagementObject> objects)
		{
			m_objects = objects;
		}

		public IEnumerator GetEnumerator()
		{
			return m_objects.GetEnumerator();
		}

		/// <summary>
		/// Holds nothing to release.
		/// </summary>
		public void Dispose()
		{
		}
	}

	/// <summary>
	/// One local account, a Win32_UserAccount instance.
	/// </summary>
	public class ManagementObject
	{
		private readonly Dictionary<string, object> m_properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		internal ManagementObject(string name, string domain)
		{
			m_properties["Name"] = name;
			m_properties["Domain"] = domain;
		}

		/// <summary>
		/// The value of the named property; throws for a property the class does not have.
		/// </summary>
		public object this[string propertyName]
		{
			get
			{
				object value;
				if (!m_properties.TryGetValue(propertyName, out value))
					throw new ArgumentException("Not found: " + propertyName);
				return value;
			}
		}
	}
}
