namespace Seagull.BarTender.Librarian
{
    /// <summary>
    /// A transaction recorded by the library. The library client that fills it is not in this
    /// library.
    /// </summary>
    public class LibrarianTransaction
    {
    }
}
