namespace Seagull.BarTender.Librarian
{
    /// <summary>
    /// A file in the library.
    /// </summary>
    public interface LibrarianFile : LibrarianFileSystemObject
    {
    }

    /// <summary>
    /// A folder in the library.
    /// </summary>
    public interface LibrarianFolder : LibrarianFileSystemObject
    {
    }
}
