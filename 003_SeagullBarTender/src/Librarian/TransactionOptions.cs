/*
 * Option classes for library operations, each derived from an empty base so a TransactionOptions
 * reference can hold any of them. They only store values set through their properties and validate
 * nothing.
 */
namespace Seagull.BarTender.Librarian
{
    /// <summary>
    /// Base of the options of each library operation.
    /// </summary>
    public class TransactionOptions
    { }

    /// <summary>
    /// Until a caller sets them, Name is null and both flags are false, which are the C# field
    /// defaults.
    /// </summary>
    public class AddOptions : TransactionOptions
    {
        private string _name;
        private bool _leaveCheckedOut;
        private bool _addRevisionIfFileExists;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public bool LeaveCheckedOut
        {
            get { return _leaveCheckedOut; }
            set { _leaveCheckedOut = value; }
        }

        public bool AddRevisionIfFileExists
        {
            get { return _addRevisionIfFileExists; }
            set { _addRevisionIfFileExists = value; }
        }
    }

    /// <summary>
    /// Both flags start false, and the setters accept any value without checks.
    /// </summary>
    public class CheckOutOptions : TransactionOptions
    {
        private bool _overwriteWhenSaving;
        private bool _throwIfModified;

        public bool OverwriteWhenSaving
        {
            get { return _overwriteWhenSaving; }
            set { _overwriteWhenSaving = value; }
        }

        public bool ThrowIfModified
        {
            get { return _throwIfModified; }
            set { _throwIfModified = value; }
        }
    }

    /// <summary>
    /// Declares no members, so an instance carries nothing beyond its type.
    /// </summary>
    public class UndoCheckOutOptions : TransactionOptions
    { }

    /// <summary>
    /// LeaveCheckedOut starts false here and is independent of the property of the same name on
    /// AddOptions.
    /// </summary>
    public class CheckInOptions : TransactionOptions
    {
        private bool _leaveCheckedOut;

        public bool LeaveCheckedOut
        {
            get { return _leaveCheckedOut; }
            set { _leaveCheckedOut = value; }
        }
    }

    public class RollbackOptions : TransactionOptions
    { }

    public class RenameOptions : TransactionOptions
    { }

    public class DeleteOptions : TransactionOptions
    { }
}
