using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Seagull.BarTender.Librarian {

    /// <summary>
    /// Represents a collection of LibrarianTransaction objects. This class cannot be instantiated.
    /// </summary>
    public class LibrarianTransactionCollection : ReadOnlyCollection<LibrarianTransaction> {
        /// <summary>
        /// Internal so only this assembly can build one; the wrapper exposes the list read-only,
        /// and changes to the underlying list may still show through.
        /// </summary>
        internal LibrarianTransactionCollection(IList<LibrarianTransaction> list)
            : base(list) {
        }
    }
}
