using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

[assembly: InternalsVisibleTo("Pridenia.PBS.Core.ObjectDispatcher")]

namespace Pridenia.PBS.Core.Contract
{
    /// <summary>Description of one data point of the server.</summary>
    public interface IDatapointInfo
    {
        string DatapointName { get; }
        string DatapointTypeName { get; }
        Type DatapointType { get; }
        bool IsArray { get; }
        int Cardinality { get; }
    }

    /// <summary>Receives the value of a data point read once.</summary>
    public delegate void DataPointChanged(object value);

    public class WatchdogEventArgs : EventArgs
    {
        public WatchdogEventArgs(int timeout) { Timeout = timeout; }

        /// <summary>Milliseconds without an event from the server.</summary>
        public int Timeout { get; private set; }
    }

    /// <summary>One entry of a directory listing on the SD card.</summary>
    public class DirEntry : IComparable<DirEntry>, IComparable
    {
        public DirEntry(string name, bool isDir) { Name = name; IsDir = isDir; }

        public string Name { get; private set; }
        /// <summary>Not a column of the card's list: the ">>" before a name tells folders apart.</summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsDir { get; private set; }

        /// <summary>Directories first, then by name.</summary>
        public int CompareTo(DirEntry other)
        {
            if (other == null) return 1;
            if (IsDir != other.IsDir) return IsDir ? -1 : 1;
            return string.Compare(Name, other.Name, StringComparison.OrdinalIgnoreCase);
        }

        int IComparable.CompareTo(object obj) { return CompareTo(obj as DirEntry); }

        public override string ToString() { return Name; }
    }

    public delegate void ProgressUpdate(ProgressEventArgs e);

    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(string message, string progress, bool bounce, bool disableAbort)
        {
            Message = message;
            Progress = progress;
            Bounce = bounce;
            DisableAbort = disableAbort;
            UnsuccessfulFileList = new List<string>();
        }

        public string Message { get; set; }
        public string Progress { get; set; }
        /// <summary>No known end: the bar only moves to show work goes on.</summary>
        public bool Bounce { get; set; }
        public bool DisableAbort { get; set; }
        public int CurrentQuantity { get; set; }
        public int CurrentNumber { get; set; }
        public List<string> UnsuccessfulFileList { get; private set; }
    }

    /// <summary>Sizes of the lists of the object model (highest component id of each list).</summary>
    public static class ObjectAmountManager
    {
        public static uint ProjectedComponentCount = 255;
        public static uint CanComponentCount = 127;
        public static uint RoomCount = 128;
        public static uint RoomGroupCount = 32;
        public static uint GatewayCount = 16;
        public static uint HeaterCircuitCount = 3;
        public static uint UserCount = 4;
        /// <summary>Component ids a list registers at once; further ids follow one per update.</summary>
        public static uint FirstListRegCount = 16;
        /// <summary>Data points read once are unregistered after their first value.</summary>
        public static bool UnregisterDataPoints = true;
    }

    /// <summary>
    /// Waits, in milliseconds, for answers of the server. Internal (seen by the dispatcher only),
    /// so it does not clash with System.Threading.Timeout in other assemblies.
    /// </summary>
    internal static class Timeout
    {
        public static int GetTeachInTicketTimeout = 30000;
        public static int IsTeachInClaimedTimeout = 15000;
    }
}
