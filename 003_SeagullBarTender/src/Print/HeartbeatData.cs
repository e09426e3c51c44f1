/*
 * Mirrors a heartbeat record shared with unmanaged code, so the sequential layout must match the
 * native structure field for field, including the fixed 200-entry array of nested work entries.
 * Readers check Version before trusting the newer fields, because the record may hold garbage or
 * an older layout. NestedWorkLevels and IsDebuggerAttached fall back to zero or false when the
 * version is below 1. Work type integers are turned into BarTenderWorkType names or values, with a
 * fallback for undefined numbers.
 */
using System;
using System.Runtime.InteropServices;

namespace Seagull.BarTender.Print
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct HeartbeatData
    {
        const int MaxNestedWorkLevel = 200;
        const uint VersionMagic = 0xd3bb0000;


        /// <summary>
        /// Every field here is part of the sequential layout, not only those below the warning, so
        /// reordering or retyping any of them shifts the native offsets.
        /// </summary>
        FILETIME _systemTime;
        /// <summary>
        /// Stored as a byte so it takes exactly one byte in the layout; the property maps any
        /// nonzero value to true and writes 1 or 0.
        /// </summary>
        byte _processingCmdLine;
        UInt64 _commandsToRemoveId;
        UInt64 _lastCommandId;
        UInt32 _versionId;
        UInt32 _nestedWorkLevels;

        // Warning: Do not reorder any of the following fields.
        // These fields implement the unmanaged code HeartbeatData structure.
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = MaxNestedWorkLevel)]
        BarTenderWorkStatus[] _nestedWorks;
        BarTenderWorkStatus _lastFinishedWork;
        byte m_isDebuggerAttached;
        public FILETIME _lastFinishedWorkCompleteTime;

        public FILETIME SystemTime
        {
            get { return _systemTime; }
            set { _systemTime = value; }
        }

        public bool ProcessingCmdLine
        {
            get { return _processingCmdLine != 0; }
            set { _processingCmdLine = (byte)(value ? 1 : 0); }
        }

        public UInt64 CommandsToRemoveId
        {
            get { return _commandsToRemoveId; }
            set { _commandsToRemoveId = value; }
        }

        public uint NestedWorkLevels
        {
            get
            {
                if (this.Version < 1) // Protect against garbage data.
                {
                    return 0;
                }
                // A count above the array size is treated as corrupt: a stored 250 reads as 0,
                // while 200 is returned as is.
                return _nestedWorkLevels > MaxNestedWorkLevel ? 0 : _nestedWorkLevels;
            }
            set { _nestedWorkLevels = value; }
        }

        public bool IsDebuggerAttached
        {
            get
            {
                if (this.Version < 1) // Protect against garbage data.
                {
                    return false;
                }
                return this.m_isDebuggerAttached != 0;
            }
        }

        public int Version
        {
            get
            {
                // Check the version magic number to assure that this structure was fully
                // supported and set.
                if ((_versionId & 0xFFFFFF00) != VersionMagic)
                {
                    return 0;
                }
                // The low byte is the version number: a _versionId whose upper 24 bits equal
                // VersionMagic and whose low byte is 3 gives Version 3, and any other upper bits
                // give 0.
                return (int)(_versionId & 0xFF);
            }
        }

        public BarTenderWorkStatus[] NestedWorks
        {
            get { return _nestedWorks; }
        }

        public BarTenderWorkStatus LastFinishedWork
        {
            get { return _lastFinishedWork; }
        }

        public FILETIME LastFinishedWorkCompleteTime
        {
            get { return _lastFinishedWorkCompleteTime; }
        }

        public static string GetWorkTypeString( int workTypeInt )
        {
            if( Enum.IsDefined( typeof(BarTenderWorkType), workTypeInt ) )
            {
                return ((BarTenderWorkType)workTypeInt).ToString();
            }

            // An undefined number n produces the text 'n'-not-defined instead of throwing.
            return string.Format( "'{0}'-not-defined", workTypeInt );
        }

        public static BarTenderWorkType ConverToBarTenderWorkType( int workTypeInt )
        {
            if( Enum.IsDefined( typeof(BarTenderWorkType), workTypeInt ) )
            {
                return (BarTenderWorkType)workTypeInt;
            }

            // Undefined numbers become Unknown rather than an out-of-range enum value.
            return BarTenderWorkType.Unknown;
        }
    }

    [StructLayout(LayoutKind.Sequential)]
    internal struct BarTenderWorkStatus
    {
        public uint Id;
        public int Type;
        public int SubType;
        public FILETIME StartTime;

        public override string ToString()
        {
            string str = "Not Started";

            // A zero start time marks an unused slot and keeps "Not Started"; otherwise the
            // elapsed seconds are measured from StartTime.
            if( (long)this.StartTime > 0 )
            {
                string typeStr;
                if( Enum.IsDefined( typeof( BarTenderWorkType ), this.Type ) )
                {
                    typeStr = ((BarTenderWorkType)this.Type).ToString();
                }
                else
                {
                    // Type numbers with no enum name are shown as raw integers.
                    typeStr = this.Type.ToString();
                }

                str = string.Format( "Type: {0}, started {1} seconds ago. Id: {2}",
                                typeStr,
                                this.StartTime.GetTimeElapsedSince().TotalSeconds,
                                this.Id );
            }

            return str;
        }
    }
}
