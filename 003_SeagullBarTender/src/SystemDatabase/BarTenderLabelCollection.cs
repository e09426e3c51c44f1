/*
 * Builds the public read-only label list from a reader label collection. Copy wraps each reader
 * label in a public BarTenderLabel, keeping enumeration order, and the new list backs the
 * ReadOnlyCollection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Seagull.BarTender.SystemDatabase
{
    /// <summary>
    /// Represents a strongly typed list of <see cref="BarTenderLabel"/> that can be accessed by index
    /// </summary>
    public class BarTenderLabelCollection : ReadOnlyCollection<BarTenderLabel>
    {
        internal BarTenderLabelCollection(IList<BarTenderLabel> list) : 
                                base(list) 
        {}

        internal static BarTenderLabelCollection Copy(Seagull.BtSystem.Client.Reader.BarTenderLabelCollection labels)
        {
            List<BarTenderLabel> newLabels = new List<BarTenderLabel>();
            // An empty reader collection yields an empty collection, not null.
            foreach (Seagull.BtSystem.Client.Reader.BarTenderLabel label in labels)
                newLabels.Add(new BarTenderLabel(label));

            return new BarTenderLabelCollection(newLabels);
        }
    }
}
