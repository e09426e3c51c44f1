/*
 * Turns a reader-side message collection into the public read-only list. Copy wraps each reader
 * message in a public ApplicationMessage, keeping enumeration order, and the new list backs the
 * ReadOnlyCollection, so callers can index and enumerate but cannot add or remove.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a strongly typed list of <see cref="ApplicationMessage"/> that can be accessed by index
    /// </summary>
    public class ApplicationMessageCollection : ReadOnlyCollection<ApplicationMessage>
    {
        internal ApplicationMessageCollection(IList<ApplicationMessage> list):
                    base(list)
        {}

        internal static ApplicationMessageCollection Copy(Seagull.BtSystem.Client.Reader.ApplicationMessageCollection appMsgs)
        {
            List<ApplicationMessage> messages = new List<ApplicationMessage>();
            foreach (Seagull.BtSystem.Client.Reader.ApplicationMessage msg in appMsgs)
                messages.Add(new ApplicationMessage(msg));

            // The list is local to Copy, so nothing else holds a reference through which the
            // wrapped items could change.
            return new ApplicationMessageCollection(messages);
        }
    }
}
