using System;

namespace Seagull.BarTender.Librarian
{
    /// <since>9.2</since>
    [Flags]
    public enum AddFlags
    {
        /// <enum>No flags set.</enum>
        None = 0,

        /// <enum>Indicates that parent objects should be created if they do not exist.</enum>
        CreateParents = 1,
    }

    /// <since>9.2</since>
    [Flags]
    public enum DeleteFlags
    {
        /// <enum>No flags set.</enum>
        None = 0,

        /// <enum>Indicates that a collection object and its children should be deleted.</enum>
        Recursive = 1,
    }

    /// <summary>
    /// Common members shared by library items and folders.
    /// </summary>
    public interface LibrarianFileSystemObject
    {
        /// <value>Gets the name.</value>
        /// <since>9.2</since>
        String Name { get; }

        /// <value>Gets the path.</value>
        /// <since>9.2</since>
        String Path { get; }

        /// <value>Gets whether the item has been deleted.</value>
        /// <since>9.2</since>
        bool Deleted { get; }
    }

    /// <since>9.2</since>
    [Flags]
    public enum RenameFlags
    {
        /// <enum>No flags set.</enum>
        None = 0,

        /// <enum>Indicates that a new parent should be created if it does not exist.</enum>
        CreateParents = 1,
    }

    /// <since>9.2</since>
    public enum TransactionType
    {
        /// <enum>Indicates that no state change was recorded.</enum>
        None,

        /// <enum>Indicates that an item or folder was added.</enum>
        Add,

        /// <enum>Indicates that an item was checked out to cache.</enum>
        CheckOut,

        /// <enum>Indicates that an item was checked in from cache.</enum>
        CheckIn,

        /// <enum>Indicates that an item was undo checked out from cache.</enum>
        UndoCheckOut,

        /// <enum>Indicates that an operation was rolled back.</enum>
        Rollback,

        /// <enum>Indicates that an item or collection was deleted.</enum>
        Delete,

        /// <enum>Indicates that an item was restored.</enum>
        Undelete,

        /// <enum>Indicates that an item or collection was renamed.</enum>
        Rename,

        /// <enum>Indicates that an object was moved to a new workflow state.</enum>
        ChangeState,

        /// <enum>Indicates that a comment was added to an object.</enum>
        AddComment,
    }
    
    /// <since>9.2</since>
    public enum UserNameDisplayFormat
    {
        /// <enum>User names should be displayed in the standard UserDomain\UserName format.</enum>
        DomainUserName,

        /// <enum>User names should be displayed without the domain portion.</enum>
        UserName,

        /// <enum>User names should be displayed as user's display name.</enum>
        UserDisplayName,

        /// <enum>User names should be displayed as user's UserPrincipalName.</enum>
        UserPrincipalName,
    };
}
