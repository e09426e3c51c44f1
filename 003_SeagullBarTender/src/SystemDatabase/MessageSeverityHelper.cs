/*
 * Translates message severities between the reader library's enum and the public MessageSeverity
 * enum, for ApplicationMessage.Severity and SeverityFilter.
 */
using Seagull.BtSystem.Client.Reader;

namespace Seagull.BarTender.SystemDatabase
{
    internal static class MessageSeverityHelper
    {
        internal static MessageSeverity ConvertTo(Seagull.BtSystem.Client.Reader.MessageSeverity severity)
        {
            switch (severity)
            {
                case Seagull.BtSystem.Client.Reader.MessageSeverity.Error:
                    return MessageSeverity.Error;
                case Seagull.BtSystem.Client.Reader.MessageSeverity.Warning:
                    return MessageSeverity.Warning;
                case Seagull.BtSystem.Client.Reader.MessageSeverity.Information:
                    return MessageSeverity.Information;
                // Any reader value other than Error, Warning or Information, such as All, surfaces
                // as Unknown.
                default:
                    return MessageSeverity.Unknown;
            }
        }

        internal static Seagull.BtSystem.Client.Reader.MessageSeverity ConvertFrom(MessageSeverity severity)
        {
            switch (severity)
            {
                case MessageSeverity.Error:
                    return Seagull.BtSystem.Client.Reader.MessageSeverity.Error;
                case MessageSeverity.Warning:
                    return Seagull.BtSystem.Client.Reader.MessageSeverity.Warning;
                case MessageSeverity.Information:
                    return Seagull.BtSystem.Client.Reader.MessageSeverity.Information;
                // Unknown, or any other unmatched value, becomes All. So a SeverityFilter set to
                // Unknown is stored as All, and it reads back through ConvertTo as Unknown.
                default:
                    return Seagull.BtSystem.Client.Reader.MessageSeverity.All;
            }
        }
    }

}
