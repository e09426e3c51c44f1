// Stand-in for the document vault server's client types (Seagull.Librarian.Core), with only what
// the print SDK wrappers read: a workflow transition and the vault's security refusal, each holding
// what it was given.

using System;
using Seagull.Services.SecuritySettings.Contracts;

namespace Seagull.Librarian.Core
{
	/// <summary>
	/// A workflow transition of the vault.
	/// </summary>
	public class Transition
	{
		public Transition(string name, bool commentRequired)
		{
			Name = name;
			CommentRequired = commentRequired;
		}

		public string Name { get; }

		public bool CommentRequired { get; }
	}

	/// <summary>
	/// The vault refused an operation for want of a permission.
	/// </summary>
	public class VaultSecurityException : Exception
	{
		public VaultSecurityException(string message, SecurityPermission securityPermission, string path,
			FileSystemPermission fileSystemPermission)
			: base(message)
		{
			SecurityPermission = securityPermission;
			Path = path;
			FileSystemPermission = fileSystemPermission;
		}

		public SecurityPermission SecurityPermission { get; }

		public string Path { get; }

		public FileSystemPermission FileSystemPermission { get; }
	}
}
