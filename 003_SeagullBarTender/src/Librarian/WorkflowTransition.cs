using System;
using System.Collections.Generic;
using Seagull.BarTender.Print.Properties;

namespace Seagull.BarTender.Librarian
{
	/// <summary>
	/// Represents a Workflow transition.
	/// </summary>
	public class WorkflowTransition
	{
		#region Constructors
		/// <summary>
		/// Wraps a core transition and takes its name and comment requirement, so the object is
		/// backed by real workflow data and is not a proxy.
		/// </summary>
		internal WorkflowTransition(
			Seagull.Librarian.Core.Transition t) : this(t.Name)
		{
			Transition = t;
			ProxyTransition = false;
			CommentRequired = t.CommentRequired;
		}

		/// <summary>
		/// Builds a proxy that carries only a name, with no core transition behind it and no
		/// comment requirement; the Approve and Reject properties use this path.
		/// </summary>
		internal WorkflowTransition(
			string name)
		{
			Name = name;
			ProxyTransition = true;
			Transition = null;
			CommentRequired = false;
		}
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Gets the name of the transition.
		/// </summary>
		public string Name { get; internal set; }
		/// <summary>
		/// Gets a value indicating whether a comment is required for this transition.
		/// </summary>
		public bool CommentRequired { get; internal set; }
		#endregion Public Properties

		#region Internal Properties
		internal Seagull.Librarian.Core.Transition Transition { get; private set; }

		/// <summary>
		/// True only for instances built from a bare name; a proxy's Transition is always null, so
		/// check this flag before reading Transition.
		/// </summary>
		internal bool ProxyTransition { get; private set; }
		#endregion Internal Properties
	}

	/// <summary>
	/// Represents the 'approve' transition.
	/// </summary>
	public class ApproveTransition : WorkflowTransition
	{
		#region Constructor
		internal ApproveTransition(Seagull.Librarian.Core.Transition t) : base(t) { }
		internal ApproveTransition(string name) : base(name) { }
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Gets the ApproveTransition.
		/// </summary>
		public static ApproveTransition Approve
		{
			// Each call builds a new proxy named from the resource string, so two reads give
			// distinct objects that still match on Name.
			get { return new ApproveTransition(Resources.WorkflowTransitionNameApprove); }
		}
		#endregion Public Properties
	}

	/// <summary>
	/// Represents the 'reject' transition.
	/// </summary>
	public class RejectTransition : WorkflowTransition
	{
		#region Constructors
		internal RejectTransition(Seagull.Librarian.Core.Transition t) : base(t) { }
		internal RejectTransition(string name) : base(name) { }
		#endregion Constructors

		#region Public Properties
		/// <summary>
		/// Gets the RejectTransition.
		/// </summary>
		public static RejectTransition Reject
		{
			// Each call builds a new proxy, as with Approve; match it against a collection by
			// name, not by reference.
			get { return new RejectTransition(Resources.WorkflowTransitionNameReject); }
		}
		#endregion Public Properties
	}

	/// <summary>
	/// Represents a read-only collection of workflow transitions.
	/// </summary>
	public class WorkflowTransitionCollection : System.Collections.ObjectModel.ReadOnlyCollection<WorkflowTransition>
	{
		#region Constructors
		internal WorkflowTransitionCollection(IList<WorkflowTransition> list) : base(list) { }
		#endregion Constructors
		
		#region Public Indexers
		/// <summary>
		/// Gets a workflow transition, given its name.
		/// </summary>
		/// <param name="name">
		/// The name of the transition.
		/// </param>
		/// <returns>
		/// The WorkflowTransition object that has the given name.
		/// </returns>
		public WorkflowTransition this[string name]
		{
			get
			{
				// The indexer throws on a missing name, while Contains and TryGetValue report it
				// through their return values; all three share this lookup.
				WorkflowTransition wt = GetTransition(name);
				if (wt == null)
				{
					throw new KeyNotFoundException("Key not found.");
				}
				return wt;
			}
		}
		#endregion Public Indexers

		#region Public Methods
		/// <summary>
		/// Determines whether the workflow transition with the given name exists in the collection.
		/// </summary>
		/// <param name="name">
		/// The name of the workflow transition.
		/// </param>
		/// <returns>
		/// True if the transition exists, false otherwise.
		/// </returns>
		public bool Contains(string name)
		{
			return GetTransition(name) != null;
		}

		/// <summary>
		/// Gets the corresponding WorkflowTransition, given the name of a transition.
		/// </summary>
		/// <param name="name">
		/// The name of the workflow transition.
		/// </param>
		/// <param name="value">
		/// Where the WorkflowTransition object is returned, if one exists with the given name.null if no WorkflowTransition with the given name exists.
		/// </param>
		/// <returns>
		/// True if the WorkflowTransition exists, false otherwise.
		/// </returns>
		public bool TryGetValue(string name, out WorkflowTransition value)
		{
			value = GetTransition(name);
			return (value != null);
		}
		#endregion Public Methods

		#region Private Methods
		// Helper method to get a transition by name.
		private WorkflowTransition GetTransition(string name)
		{
			// A null name throws even from Contains and TryGetValue, so callers cannot rely on
			// those two to return false for null.
			if (name == null)
			{
				throw new ArgumentNullException("Argument cannot be null.");
			}
			// Linear scan in list order, so the first transition with a matching name wins when
			// names repeat.
			foreach (WorkflowTransition wt in this)
			{
				// String equality here is ordinal and case-sensitive, so "approve" does not match
				// "Approve".
				if (wt.Name == name)
				{
					return wt;
				}
			}
			return null;
		}
		#endregion Private Methods
	}
}
