/*
 * Fills protocol DataSets in the background. Command objects add rows to a typed DataSet, and a
 * generic queue runs them on a worker thread and saves the DataSet as an XML file after each one.
 * SaveUserSettingsCommand reads the object, room group and room settings once in its constructor,
 * then on Execute writes one UserSettings row per location plus Schedule rows for its active time
 * ranges. CommandQueue<T> keeps commands in a locked FIFO; its worker wakes every 100 ms, dequeues
 * one command, runs it if it is executable or forced and otherwise puts it back at the end. Init
 * must run before Start or Stop, since it sets the file path and creates the DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Threading;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.Contract;
using Pridenia.PBS.Infrastructure.Interface.Command;
using Pridenia.PBS.Infrastructure.Interface.Services;

namespace Pridenia.PBS.ProtocolModule.Command
{
    /// <summary>
    /// Writes the heating hierarchy as it stood when the command was constructed: the object first,
    /// then each room group, then each group's rooms.
    /// </summary>
    public class SaveUserSettingsCommand : ICommandBase
    {
        private Rooms _rooms;
        private RoomGroups _roomGroups;
        private ObjectInfo _objInfo;
        /// <summary>
        /// The three dictionaries are keyed by location key. Dictionary.Add throws on a duplicate
        /// key, so if the object, a group or a room share a key, the constructor throws
        /// ArgumentException.
        /// </summary>
        private Dictionary<string, TemperatureLevel> _tempLevelList = new Dictionary<string, TemperatureLevel>();
        private Dictionary<string, Schedule> _scheduleList = new Dictionary<string, Schedule>();
        private Dictionary<string, DayNightTime> _dayNightTimeList = new Dictionary<string, DayNightTime>();

        /// <summary>
        /// Loads the object info, then each group, then each room, and caches their settings under
        /// their keys. Execute later looks up every key it writes, so a location missing here makes
        /// Execute throw KeyNotFoundException.
        /// </summary>
        public SaveUserSettingsCommand()
        {
            _rooms = Rooms.Get();
            _rooms.Dispose();
            _roomGroups = RoomGroups.RoomGroupList;
            _objInfo = ObjectInfo.Get();
            _objInfo.Dispose();
            AddElementsToLists(_objInfo.Key);
            foreach (RoomGroup roomGroup in _roomGroups)
            {
                AddElementsToLists(roomGroup.Key);
            }
            foreach (Room room in _rooms)
            {
                AddElementsToLists(room.Key);
            }
        }

        /// <summary>
        /// Stores the temperature levels, schedule and day/night times for one key.
        /// AddNewUserSettingsRow and AddNewScheduleRows read from these three dictionaries.
        /// </summary>
        private void AddElementsToLists(string key)
        {
            TemperatureLevel temperatureLevel = TemperatureLevel.Get(key);
            temperatureLevel.Dispose();
            _tempLevelList.Add(key, temperatureLevel);
            Schedule schedule = Schedule.Get(key);
            schedule.Dispose();
            _scheduleList.Add(key, schedule);
            DayNightTime dayNightTime = DayNightTime.Get(key);
            dayNightTime.Dispose();
            _dayNightTimeList.Add(key, dayNightTime);
        }

        /// <summary>
        /// The object row gets an empty parent key, and each group row gets the object key as its
        /// parent and is followed by that group's rooms. A room whose RoomGroupRefId matches no
        /// group in _roomGroups gets no row.
        /// </summary>
        public void Execute(DataSet protocol, bool forced)
        {
            // For the object and the groups, heating mode Off means no set temperature. SetTemp
            // then writes DBNull. Rooms always write their set and current temperatures.
            float? setTemperature = _objInfo.HeatingMode == HeatingModes.Off ? (float?)null : _objInfo.SetTemperature;
            AddNewUserSettingsRow(protocol, _objInfo.Name, _objInfo.Key, "", setTemperature, null);
            foreach (RoomGroup roomGroup in _roomGroups)
            {
                setTemperature = roomGroup.HeatingMode == HeatingModes.Off ? (float?)null : roomGroup.SetTemperature;
                AddNewUserSettingsRow(protocol, roomGroup.Name, roomGroup.Key, _objInfo.Key, setTemperature, null);
                foreach (Room room in GetRoomsByParent(roomGroup))
                {
                    AddNewUserSettingsRow(protocol, room.Name, room.Key, roomGroup.Key, room.SetTemperature, room.CurrentTemp);
                }
            }
        }

        /// <summary>
        /// Linear scan over all rooms for each group, keeping the order of _rooms. A group with no
        /// matching rooms returns an empty list.
        /// </summary>
        private List<Room> GetRoomsByParent(RoomGroup group)
        {
            List<Room> result = new List<Room>();
            foreach (Room room in _rooms)
            {
                if (room.RoomGroupRefId == group.ComponentId)
                {
                    result.Add(room);
                }
            }
            return result;
        }

        /// <summary>
        /// Adds one UserSettings row and then that location's Schedule rows. The new Guid is the
        /// row's Id and becomes UserSettingsId on every Schedule row written for it.
        /// </summary>
        private void AddNewUserSettingsRow(DataSet dataset, string locationName, string key, string parentKey, float? setTemperature, float? currentTemp)
        {
            TemperatureLevel temperatureLevel = _tempLevelList[key];
            DayNightTime dayNightTime = _dayNightTimeList[key];
            DataRow row = dataset.Tables["UserSettings"].NewRow();
            Guid id = Guid.NewGuid();
            row["Id"] = id;
            row["ParentId"] = parentKey;
            row["LocationType"] = key;
            row["LocationName"] = locationName;
            // A null temperature becomes DBNull rather than a value, so the report can show an
            // empty cell.
            SetTemp(row, setTemperature, "SetTemperatur");
            SetTemp(row, currentTemp, "CurrentTemperature");
            row["FpTemp"] = temperatureLevel.AntiFreezeTemp;
            row["EcoTemp"] = temperatureLevel.EcoTemp;
            row["MaxTemp"] = temperatureLevel.MaxTemp;
            row["MinTemp"] = temperatureLevel.MinTemp;
            row["ComfortTemp"] = temperatureLevel.ComfortTemp;
            row["EcoTempCooling"] = temperatureLevel.EcoTempCooling;
            row["MaxTempCooling"] = temperatureLevel.MaxTempCooling;
            row["MinTempCooling"] = temperatureLevel.MinTempCooling;
            row["ComfortTempCooling"] = temperatureLevel.ComfortTempCooling;
            row["DayEnd"] = dayNightTime.DayEnd;
            row["NightEnd"] = dayNightTime.NightEnd;
            dataset.Tables["UserSettings"].Rows.Add(row);
            // Runs after the UserSettings row is added, so the parent row exists before its
            // Schedule rows reference its id.
            AddNewScheduleRows(dataset, key, id);
        }

        /// <summary>
        /// Writes one Schedule row per active entry. Only the first active entry of each day
        /// carries the day name; later entries of the same day get DBNull. Example: Monday 6–8
        /// active, Monday 17–22 active, Tuesday 6–8 inactive, Tuesday 9–10 active gives three rows
        /// named Monday, DBNull and Tuesday. The check compares only with the previous active
        /// entry's day, so a day that comes back after another day gets its name again.
        /// </summary>
        private void AddNewScheduleRows(DataSet dataset, string key, Guid userSettingsId)
        {
            Schedule schedule = _scheduleList[key];
            int entryOfDay = 0;
            // Starting at -1 makes the first active entry always count as a new day, whatever its
            // Day value.
            int currentDay = -1;
            ScheduleEntrys entries = schedule.GetEntrysFromWeek();
            entries.Dispose();
            foreach (ScheduleEntry entry in entries)
            {
                if (entry.TimeRangeActive)
                {
                    if (currentDay != entry.Day)
                    {
                        currentDay = entry.Day;
                        entryOfDay = 0;
                    }
                    DataRow row = dataset.Tables["Schedule"].NewRow();
                    row["Id"] = Guid.NewGuid();
                    row["UserSettingsId"] = userSettingsId;
                    row["LocationId"] = key;
                    if (entryOfDay > 0)
                    {
                        row["DayName"] = DBNull.Value;
                    }
                    else
                    {
                        row["DayName"] = GetDayName(entry.Day);
                    }
                    row["StartTime"] = entry.Start;
                    row["EndTime"] = entry.End;
                    row["Temperature"] = entry.Temperature;
                    row["TemperatureCooling"] = entry.CoolingTemperature;
                    dataset.Tables["Schedule"].Rows.Add(row);
                    entryOfDay++;
                }
            }
        }

        /// <summary>
        /// Writes the value when present and DBNull.Value when null, because a DataRow column
        /// cannot be assigned a null float.
        /// </summary>
        private static void SetTemp(DataRow row, float? temp, string columnName)
        {
            if (temp.HasValue)
            {
                row[columnName] = temp.Value;
                return;
            }
            row[columnName] = DBNull.Value;
        }

        /// <summary>
        /// Maps the numeric day through the Day enum to a localized resource string. Any value that
        /// is not one of the seven listed members returns an empty string.
        /// </summary>
        private string GetDayName(int day)
        {
            switch ((Day)day)
            {
                case Day.Monday:
                    return Properties.Resources.ScheduleMonday;
                case Day.Tuesday:
                    return Properties.Resources.ScheduleTuesday;
                case Day.Wednesday:
                    return Properties.Resources.ScheduleWednesday;
                case Day.Thursday:
                    return Properties.Resources.ScheduleThursday;
                case Day.Friday:
                    return Properties.Resources.ScheduleFriday;
                case Day.Saturday:
                    return Properties.Resources.ScheduleSaturday;
                case Day.Sunday:
                    return Properties.Resources.ScheduleSunday;
                default:
                    return "";
            }
        }
    }
}
namespace Pridenia.PBS.ProtocolModule.Command.CommissioningProtocol
{
    /// <summary>
    /// Adds one row of localized caption texts (protocol name, page label and the six commissioning
    /// step titles) to the caption table. Each call to Execute adds another row.
    /// </summary>
    public class CommissioningCaptionCommand : ICommandBase
    {
        public CommissioningCaptionCommand()
        {
        }

        public void Execute(DataSet protocol, bool forced)
        {
            DataRow row = protocol.Tables[Constants.ProtocolConfiguration.DataSetCaptionTable].NewRow();
            row["ProtocolName"] = Properties.Resources.CommissioningProtocolCaption_ProtocolName;
            row["Page"] = Properties.Resources.ReportCaption_Page;
            row["Step1CheckPrerequisites"] = Properties.Resources.CommissioningProtocolCaption_Step1CheckPrerequisites;
            row["Step2RoomAssignment"] = Properties.Resources.CommissioningProtocolCaption_Step2RoomAssignment;
            row["Step3BuildCheck"] = Properties.Resources.CommissioningProtocolCaption_Step3BuildCheck;
            row["Step4SystemTests"] = Properties.Resources.CommissioningProtocolCaption_Step4SystemTests;
            row["Step5BackupGsd"] = Properties.Resources.CommissioningProtocolCaption_Step5BackupGsd;
            row["Step6PumpDeaeration"] = Properties.Resources.CommissioningProtocolCaption_Step6PumpDeaeration;
            protocol.Tables[Constants.ProtocolConfiguration.DataSetCaptionTable].Rows.Add(row);
        }
    }
}
namespace Pridenia.PBS.ProtocolModule.CommandQueueLogic
{
    /// <summary>
    /// Runs protocol commands on its own thread against one DataSet of type T and saves that
    /// DataSet after each command to a file named from T and the server key.
    /// </summary>
    public class CommandQueue<T> : ICommandQueue
        where T : DataSet, new()
    {
        /// <summary>
        /// Set by Start, Suspend, Resume and Stop to report the requested state. It does not check
        /// whether the thread is alive.
        /// </summary>
        private bool _running;
        private string _serverKey;
        private string _protocolFile;
        private T _protocol;
        private ILoggingService _loggingService;
        private Thread _thread;
        /// <summary>
        /// _threadStart and _threadFailed report the worker's startup back to Start. _threadEnd,
        /// _threadPause and _threadContinue are commands sent to the worker. Each AutoResetEvent
        /// releases one wait and then resets itself.
        /// </summary>
        private AutoResetEvent _threadStart;
        private AutoResetEvent _threadEnd;
        private AutoResetEvent _threadPause;
        private AutoResetEvent _threadContinue;
        private AutoResetEvent _threadFailed;
        private Type _protocolType = typeof(T);
        private Queue<ICommand> _commandQueue = new Queue<ICommand>();
        private List<Guid> _forcedCommands = new List<Guid>();
        /// <summary>
        /// Start waits up to 30000 ms for the worker to report. The worker polls for work every 100
        /// ms while not paused.
        /// </summary>
        private int _threadResponseWaitTime = 30000;
        private int _waitTime = 100;

        public CommandQueue(ILoggingService loggingService)
        {
            _loggingService = loggingService;
            _threadStart = new AutoResetEvent(false);
            _threadEnd = new AutoResetEvent(false);
            _threadPause = new AutoResetEvent(false);
            _threadContinue = new AutoResetEvent(false);
            _threadFailed = new AutoResetEvent(false);
        }

        private CommandQueue()
        {
        }

        /// <summary>
        /// Builds the file path from ProtocolFileFormat with T's type name and the server key, then
        /// loads. The result is checked after loading, so a file that failed to load and was
        /// deleted gives ProtocolInit.New.
        /// </summary>
        public ProtocolInit Init(string serverKey, bool loadExisting)
        {
            _serverKey = serverKey;
            string path = Constants.CommandConfig.ProtocolFileDefaultPath;
            string fileName = string.Format(Constants.CommandConfig.ProtocolFileFormat, _protocolType.Name, _serverKey);
            _protocolFile = Path.Combine(path, fileName);
            LoadProtocol(loadExisting);
            if (File.Exists(_protocolFile))
            {
                return ProtocolInit.Exists;
            }
            return ProtocolInit.New;
        }

        /// <summary>
        /// Clears _threadEnd first so an earlier Stop signal cannot end the new thread at once. It
        /// copies the caller's cultures so resource strings on the worker use the same language.
        /// </summary>
        public bool Start()
        {
            _threadEnd.Reset();
            _thread = new Thread(new ThreadStart(ThreadProc));
            _thread.Name = typeof(T).ToString();
            _thread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
            _thread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            _thread.Start();
            bool started;
            // WaitAny returns 0 when _threadStart fires and 1 when _threadFailed fires; 1 falls
            // through to the default branch.
            switch (WaitHandle.WaitAny(new WaitHandle[] { _threadStart, _threadFailed }, _threadResponseWaitTime, false))
            {
                case 0:
                    started = true;
                    _loggingService.LogDebug(string.Format(Properties.Resources.String1InfrastructureProtocolCommandQueueThreadRunning, typeof(T).ToString()));
                    break;
                case WaitHandle.WaitTimeout:
                    started = false;
                    _loggingService.LogFatal(string.Format(Properties.Resources.String1InfrastructureProtocolCommandQueueThreadStartingFailed, typeof(T).ToString()));
                    break;
                default:
                    started = false;
                    _loggingService.LogFatal(string.Format(Properties.Resources.String1InfrastructureProtocolCommandQueueThreadFailed, typeof(T).ToString()));
                    break;
            }
            _running = started;
            return started;
        }

        /// <summary>
        /// Asks the worker to end, waits 500 ms, then aborts it if it is still alive. The DataSet
        /// is then replaced with a new empty T without saving, so the file keeps the last saved
        /// state. Requires a prior Init, because _protocol is dereferenced.
        /// </summary>
        public void Stop()
        {
            _threadEnd.Set();
            if (_thread != null)
            {
                _thread.Join(500);
                if (_thread.IsAlive)
                {
                    _thread.Abort();
                }
            }
            _running = false;
            _protocol.Dispose();
            LoadProtocol(false);
        }

        /// <summary>
        /// Deletes the file and resets the DataSet to an empty T. Errors are logged, not thrown. If
        /// no file exists, the DataSet is left as it is.
        /// </summary>
        public void Delete()
        {
            try
            {
                if (File.Exists(_protocolFile))
                {
                    File.Delete(_protocolFile);
                    LoadProtocol(false);
                }
            }
            catch (Exception ex)
            {
                _loggingService.LogError(string.Format(Properties.Resources.InfrastructureProtocolCommandQueueDeleteFailed, typeof(T).ToString()), ex);
            }
        }

        public void Remove()
        {
            Stop();
        }

        /// <summary>
        /// The worker reacts by waiting with an infinite timeout, so DoWork stops until Resume or
        /// Stop signals it.
        /// </summary>
        public void Suspend()
        {
            _threadPause.Set();
            _running = false;
        }

        public void Resume()
        {
            _threadContinue.Set();
            _running = true;
        }

        /// <summary>
        /// Runs every queued command on the caller's thread, ignoring IsExecuteAble. It holds the
        /// queue lock, so the worker's DoWork waits meanwhile. An exception from a command
        /// propagates to the caller and leaves the later commands queued.
        /// </summary>
        public void ForceExecute()
        {
            lock (_commandQueue)
            {
                while (_commandQueue.Count > 0)
                {
                    ICommand command = _commandQueue.Dequeue();
                    ExecuteCommand(command, true);
                }
            }
        }

        public void AddCommand(ICommand command)
        {
            lock (_commandQueue)
            {
                _commandQueue.Enqueue(command);
            }
        }

        /// <summary>
        /// Marks a command id as forced so DoWork runs it even when it is not executable. The list
        /// allows duplicates, and each execution removes one occurrence.
        /// </summary>
        public void ForceCommand(Guid Id)
        {
            lock (_forcedCommands)
            {
                _forcedCommands.Add(Id);
            }
        }

        public void RemoveForceCommand(Guid Id)
        {
            lock (_forcedCommands)
            {
                if (_forcedCommands.Contains(Id))
                {
                    _forcedCommands.Remove(Id);
                }
            }
        }

        public bool IsActive()
        {
            return _running;
        }

        /// <summary>
        /// Returns the live table that the worker thread writes to. No lock is taken.
        /// </summary>
        public DataTable GetTable(string tableName)
        {
            return _protocol.Tables[tableName];
        }

        /// <summary>
        /// Binds the report to the current DataSet. With a null report or no DataSet the argument
        /// comes back unchanged.
        /// </summary>
        public ReportDocument GetReport(ReportDocument reportInstance)
        {
            if (reportInstance != null && _protocol != null)
            {
                Helpers.DataSetUtility.Dump(_protocol);
                reportInstance.SetDataSource(_protocol);
            }
            return reportInstance;
        }

        /// <summary>
        /// Signals _threadStart, then loops on WaitAny. End leaves the loop, pause makes the
        /// timeout infinite, continue restores 100 ms, and a timeout runs DoWork. Example: after
        /// pause the loop sleeps until continue or end arrives, then polls every 100 ms again.
        /// </summary>
        private void ThreadProc()
        {
            try
            {
                bool running = true;
                int timeout = _waitTime;
                WaitHandle[] handles = new WaitHandle[3];
                handles[0] = _threadEnd;
                handles[1] = _threadPause;
                handles[2] = _threadContinue;
                _threadStart.Set();
                while (running)
                {
                    switch (WaitHandle.WaitAny(handles, timeout, false))
                    {
                        case 0:
                            running = false;
                            break;
                        case 1:
                            timeout = Timeout.Infinite;
                            break;
                        case 2:
                            timeout = _waitTime;
                            break;
                        case WaitHandle.WaitTimeout:
                            DoWork();
                            break;
                    }
                }
            }
            catch (ThreadAbortException ex)
            {
                _loggingService.LogError(string.Format(Properties.Resources.String1InfrastructureProtocolCommandQueueThreadAborted, typeof(T).ToString()), ex);
            }
            catch (Exception ex)
            {
                _loggingService.LogError(string.Format(Properties.Resources.String1InfrastructureProtocolCommandQueueThreadExeption, ex, typeof(T).ToString()));
                _threadFailed.Set();
            }
        }

        private bool IsCommandForced(ICommand command)
        {
            lock (_forcedCommands)
            {
                foreach (Guid id in _forcedCommands)
                {
                    if (id == command.Id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Handles at most one command per tick. A command that is neither executable nor forced
        /// goes back to the end of the queue and is retried after the others. A command that throws
        /// is logged and not requeued. The lock is held through execution and saving, so AddCommand
        /// blocks while a command runs.
        /// </summary>
        private void DoWork()
        {
            lock (_commandQueue)
            {
                if (_commandQueue.Count == 0)
                {
                    return;
                }
                ICommand command = _commandQueue.Dequeue();
                bool forced = IsCommandForced(command);
                if (command.IsExecuteAble || forced)
                {
                    try
                    {
                        ExecuteCommand(command, forced);
                    }
                    catch (Exception ex)
                    {
                        _loggingService.LogError(string.Format(Properties.Resources.String1InfrastructureProtocolCommandQueueThreadExeption, ex, typeof(T).ToString()));
                    }
                    return;
                }
                _commandQueue.Enqueue(command);
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for a command that does not implement ICommandBase.
        /// Saving after each command keeps the file in step with every executed command, and the
        /// force flag is cleared only after a successful run.
        /// </summary>
        private void ExecuteCommand(ICommand command, bool forced)
        {
            if (command != null)
            {
                ((ICommandBase)command).Execute(_protocol, forced);
                SaveProtocol();
                RemoveForceCommand(command.Id);
            }
        }

        /// <summary>
        /// Reads the file only when loadExisting is true and the file exists. A file that fails to
        /// deserialize, or has no Header table or no header rows, is deleted, and the DataSet falls
        /// back to a new empty T.
        /// </summary>
        public void LoadProtocol(bool loadExisting)
        {
            bool loaded = false;
            if (File.Exists(_protocolFile) && loadExisting)
            {
                XmlSerializer serializer = new XmlSerializer(_protocolType);
                StreamReader reader = new StreamReader(_protocolFile);
                try
                {
                    _protocol = (T)serializer.Deserialize(reader);
                    reader.Close();
                    loaded = true;
                }
                catch (Exception)
                {
                    reader.Close();
                    _loggingService.LogFatal(string.Format(Properties.Resources.InfrastructureProtocolCommandQueueLoadingFileFailed, typeof(T).ToString()));
                    Delete();
                    loaded = false;
                }
            }
            if (loaded)
            {
                // DataSet.Tables returns null for an unknown name, so a missing Header table is
                // caught by the null check.
                DataTable header = _protocol.Tables["Header"];
                if (header == null || header.Rows.Count == 0)
                {
                    Delete();
                    loaded = false;
                }
            }
            if (!loaded)
            {
                _protocol = Activator.CreateInstance<T>();
            }
        }

        /// <summary>
        /// Does nothing until Init has set the server key. An existing file is opened with Truncate
        /// and a new one with Create. A serialization error is only logged, and by then the file
        /// has already been truncated.
        /// </summary>
        public void SaveProtocol()
        {
            if (_protocol != null && _serverKey != null)
            {
                XmlSerializer serializer = new XmlSerializer(_protocolType);
                FileStream stream;
                if (File.Exists(_protocolFile))
                {
                    stream = new FileStream(_protocolFile, FileMode.Truncate);
                }
                else
                {
                    stream = new FileStream(_protocolFile, FileMode.Create);
                }
                try
                {
                    serializer.Serialize(stream, _protocol);
                }
                catch (Exception ex)
                {
                    _loggingService.LogError(string.Format(Properties.Resources.InfrastructureProtocolCommandQueueSaveFailed, typeof(T).ToString()), ex);
                }
                finally
                {
                    stream.Close();
                }
            }
        }
    }

    /// <summary>
    /// Operations callers use to set up, run, pause, stop and read a protocol command queue.
    /// </summary>
    public interface ICommandQueue
    {
        void AddCommand(ICommand command);
        void Delete();
        void ForceCommand(Guid Id);
        void ForceExecute();
        ReportDocument GetReport(ReportDocument reportInstance);
        DataTable GetTable(string tableName);
        ProtocolInit Init(string serverKey, bool loadExisting);
        bool IsActive();
        void Remove();
        void Resume();
        bool Start();
        void Stop();
        void Suspend();
    }
}
namespace Pridenia.PBS.ProtocolModule.Command
{
    /// <summary>
    /// Outcome of a test step. NotDone is the zero value and so the default.
    /// </summary>
    public enum TestResultState
    {
        NotDone = 0,
        Successful = 1,
        Unsuccessful = 2,
        Cancelled = 3,
    }
}
namespace Pridenia.PBS.ProtocolModule.Helpers
{
    /// <summary>
    /// Lifecycle state of a protocol. New is the zero value and so the default.
    /// </summary>
    public enum ProtocolState
    {
        New = 0,
        Exists = 1,
        Running = 2,
        Suspended = 3,
    }
}
