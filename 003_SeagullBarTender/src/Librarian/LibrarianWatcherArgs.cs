using System;

namespace Seagull.BarTender.Librarian
{
	/// <summary>
	/// Represents the event arguments of a LibrarianWatcher.
	/// </summary>
	public class LibrarianWatcherArgs : EventArgs
	{
		/// <summary>
		/// The target file.
		/// </summary>
		private LibrarianFile m_librarianFile;

		/// <summary>
		/// The target folder.
		/// </summary>
		private LibrarianFolder m_librarianFolder;

		/// <summary>
		/// The path of the file or folder for which the change occurred.
		/// </summary>
		private string m_path;

		/// <summary>
		/// The transaction performed on the file.
		/// </summary>
		private TransactionType m_transactionType;

		/// <summary>
		/// The comment attached to the event.
		/// </summary>
		private string m_message;

		/// <summary>
		/// Gets the LibrarianFile object that was target of the transaction, if applicable.
		/// </summary>
		public LibrarianFile File
		{
			get { return m_librarianFile; }
		}

		/// <summary>
		/// Gets the LibrarianFolder object that was target of the transaction, if applicable.
		/// </summary>
		public LibrarianFolder Folder
		{
			get { return m_librarianFolder; }
		}

		/// <summary>
		/// Gets the path of the file or folder to which the change occurred.
		/// </summary>
		public string Path
		{
			get { return m_path; }
		}

		/// <summary>
		/// Gets the action performed on the file.
		/// </summary>
		public TransactionType Action
		{
			get { return m_transactionType; }
		}

		/// <summary>
		/// Gets the message associated with the event.
		/// </summary>
		public string Message
		{
			get { return m_message; }
		}

		/// <summary>
		/// Initializes a new LibrarianWatcherArgs instance.
		/// </summary>
		/// <param name="file">
		/// The source file (or it's virtual equivalent).
		/// </param>
		/// <param name="path">
		/// The virtual path of the file.
		/// </param>
		/// <param name="action">
		/// The file action being performed.
		/// </param>
		/// <param name="comment">
		/// The comment attached to the file.
		/// </param>
		public LibrarianWatcherArgs(
			LibrarianFile file,
			string path,
			TransactionType action,
			string comment)
		{
			// The file constructor leaves Folder null, so handlers tell file events from folder
			// events by which of File and Folder is set.
			m_librarianFile = file;
			m_path = path;
			m_transactionType = action;
			m_message = comment;
		}

		/// <summary>
		/// Initializes a new LibrarianWatcherArgs instance.
		/// </summary>
		/// <param name="folder">
		/// The source folder that was the target of the transaction(or it's virtual equivalent).
		/// </param>
		/// <param name="path">
		/// The target folder processed by the watcher.
		/// </param>
		/// <param name="action">
		/// The folder action being performed.
		/// </param>
		public LibrarianWatcherArgs(LibrarianFolder folder, string path, TransactionType action)
		{
			// The folder constructor takes no comment, so Message stays null for folder events,
			// and File stays null.
			m_librarianFolder = folder;
			m_path = path;
			m_transactionType = action;
		}

		/// <summary>
		/// Initializes a new LibrarianWatcherArgs instance.
		/// </summary>
		/// <param name="message">
		/// The message associated with the event.
		/// </param>
		public LibrarianWatcherArgs(string message)
		{
			// A message-only event leaves File, Folder and Path null, and Action at the enum's
			// default value, so handlers should not rely on any of them here.
			m_message = message;
		}

	}

	/// <summary>
	/// Represents the event arguments of a LibrarianWatcher when a file is renamed.
	/// </summary>
	public class LibrarianWatcherRenameArgs : LibrarianWatcherArgs
	{
		/// <summary>
		/// The original path of the file that was renamed.
		/// </summary>
		private string m_oldPath;

		/// <summary>
		/// Gets or sets the original path of the renamed file.
		/// </summary>
		public string OldPath { get { return m_oldPath; } set { m_oldPath = value; } }


		/// <summary>
		/// Initializes a new LibrarianWatcherRenameArgs instance.
		/// </summary>
		/// <param name="file">
		/// The source file (or it's virtual equivalent).
		/// </param>
		/// <param name="newPath">
		/// The new virtual path of the file.
		/// </param>
		/// <param name="oldPath">
		/// The old virtual path of the file.
		/// </param>
		/// <param name="action">
		/// The file action being performed.
		/// </param>
		/// <param name="comment">
		/// The comment attached to the file.
		/// </param>
		public LibrarianWatcherRenameArgs(
			LibrarianFile file,
			string newPath,
			string oldPath,
			TransactionType action,
			string comment)
			: base(file, newPath, action, comment)
		{
			// Path from the base holds the new location, and OldPath keeps the location before the
			// rename. OldPath stays settable after construction while the base values stay fixed.
			m_oldPath = oldPath;
		}
	}
}
