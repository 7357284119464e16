// Part of the Gdv stand-in: one simulated controller (a plant server, or an archive opened offline).
// Holds the value of every data point per component id, applies writes and transactions (refusing
// read-only points and, offline, every write), runs the commands its trigger points stand for, keeps
// frozen points, runs teach-in and restarts. Changes go to the attached API (Session). Call under Device.Sync.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Core.Errors;
using Pridenia.Gdv.Util;

namespace Pridenia.Gdv.Simulation
{
  internal class PlantServer
  {
    public readonly Plant Plant;
    public string Name, Product, Address;
    public ulong Serial;
    public int Environment, Class2Errors;
    public bool Offline, UpdatePending, AwaitingRestart;
    public UserRole AttachedClient;
    // Who is logged in now through an API of this process.
    public GdvApi Session;
    public UserRole SessionRole;
    public readonly Dictionary<string, object> Values = new Dictionary<string, object>();
    public readonly HashSet<string> Frozen = new HashSet<string>();
    public readonly List<KeyValuePair<DeviceType, ulong>> Waiting = new List<KeyValuePair<DeviceType, ulong>>();
    public readonly Dictionary<string, byte[]> SdSeed = new Dictionary<string, byte[]>();
    public readonly AutoResetEvent Restarted = new AutoResetEvent(false);
    private TeachInTicket _ticket;
    private Timer _teachIn;
    private int _tickets;
    private TimeSpan _clock;
    private Timer _sdTest;
    private DateTime? _sweepSince;
    private Timer _powerTest;
    private readonly Dictionary<string, Timer> _deaerations = new Dictionary<string, Timer>();
    private readonly Dictionary<string, Timer> _ioTests = new Dictionary<string, Timer>();
    private readonly Dictionary<string, object> _ioOrig = new Dictionary<string, object>();

    public PlantServer(Plant plant) { Plant = plant; }

    public string SerialText => Serial.ToString("X");
    // The controller's own clock (set through GLB_SetTime_TimeOfDay).
    public DateTime Clock => DateTime.Now + _clock;
    public int Firmware => (int)(uint)Get("GLB_FirmwareVersion", 1);

    public object Get(PlantPoint p, uint id) => ValueConverter.Copy(Values.TryGetValue(p.Key(id), out object v) ? v : p.Default);
    public object Get(string name, uint id) => Get(Plant.Points[name], id);
    public void Put(string name, uint id, object v) => Values[Plant.Points[name].Key(id)] = v;

    // Sets a value and reports it when it changed, or always (force) for status points.
    internal void Set(string name, uint id, object v, bool force = false)
    {
      PlantPoint p = Plant.Points[name];
      if (!force && ValueConverter.Same(Get(p, id), v)) return;
      Values[p.Key(id)] = v;
      Session?.DeviceValue(p, id, ValueConverter.Copy(v));
    }

    // Client side checks: the point exists for this component and the value fits its type.
    public PlantPoint Resolve(DataPoint dp)
    {
      if (dp == null || dp.Name == null || !Plant.Points.TryGetValue(dp.Name, out PlantPoint p))
        throw new DataPointException(DataPointException.UnknownDataPoint, dp, "Unknown data point " + dp);
      if (dp.ComponentID < 1 || dp.ComponentID > p.Count)
        throw new DataPointException(DataPointException.UnknownComponent, dp, "No component " + dp.ComponentID + " for data point " + p.Name + " (1.." + p.Count + ")");
      return p;
    }

    // null: nothing to write (a null value for a point that is not a string).
    public DataWrite Check(DataWrite w)
    {
      PlantPoint p = Resolve(w.DataPoint);
      if (w.Value == null && (p.Element != typeof(string) || p.Dims != null)) return null;
      try { return new DataWrite(new DataPoint(p.Name, w.DataPoint.ComponentID), ValueConverter.ToPointType(w.Value, p.Element, p.Dims)); }
      catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
      {
        throw new DataPointException(DataPointException.WrongValue, w.DataPoint, "Value " + w.Value + " does not fit " + p.Name + " (" + p.Token + "): " + ex.Message);
      }
    }

    // Controller side: all writes apply, parameters before triggers, or none does; the refusal is returned.
    public GdvError Apply(IList<DataWrite> parameters, IList<DataWrite> triggers, bool freeze)
    {
      foreach (DataWrite w in parameters.Concat(triggers))
      {
        PlantPoint p = Plant.Points[w.DataPoint.Name];
        if (Offline || p.ReadOnly)
        {
          Session?.DeviceValue(p, (uint)w.DataPoint.ComponentID, Get(p, (uint)w.DataPoint.ComponentID));
          int no = Offline ? DataPointException.OfflineArchive : DataPointException.ReadOnly;
          return new GdvError
          {
            ErrorType = ErrorType.DataPointError, ErrorNumber = no, DataPointAddress = (int)p.Index, ComponentID = w.DataPoint.ComponentID, Name = p.Name,
            Description = Offline ? "The archive of " + Name + " cannot be changed" : "Data point " + p.Name + " is read-only",
          };
        }
      }
      foreach (DataWrite w in parameters) Set(w.DataPoint.Name, (uint)w.DataPoint.ComponentID, w.Value);
      foreach (DataWrite w in parameters.Concat(triggers)) PumpInterface(w.DataPoint.Name, (uint)w.DataPoint.ComponentID, w.Value);
      foreach (DataWrite w in triggers)
      {
        uint id = (uint)w.DataPoint.ComponentID;
        object old = Get(w.DataPoint.Name, id);
        Set(w.DataPoint.Name, id, w.Value);
        if (freeze) Frozen.Add(Plant.Points[w.DataPoint.Name].Key(id));
        Command(w.DataPoint.Name, id, w.Value, old);
      }
      States();
      return null;
    }

    // What the controller does when a command point is written.
    private void Command(string name, uint id, object v, object old)
    {
      string prefix = name.Substring(0, name.IndexOf('_') + 1);
      if (name == "GLB_CMD_CreateRG") Set("GLB_CreateRG_Status", 1, CreateRoomGroup(((string)v).Trim()), true);
      else if (name == "Room_CMD_MoveToRG") Set("Room_MoveToRG_Status", id, MoveRoom(id, (ushort)v), true);
      else if (name.EndsWith("_CMD_Activate_Profile") && (byte)v >= 1 && (byte)v <= 8)
        Set(prefix + new[] { "Schedule_Active", "Present_Active", "Absent_Active", "Exception_Active" }[((byte)v - 1) % 4], id, (byte)v <= 4);
      else if (name.EndsWith("_CMD_ResetToPreset"))
        foreach (PlantPoint p in Plant.PointList.Where(p => p.Name.StartsWith(prefix + "Preset_") && Plant.Points.ContainsKey(prefix + p.Name.Substring(prefix.Length + 7))).ToList())
          Set(prefix + p.Name.Substring(prefix.Length + 7), id, Get(p, id));
      else if (name == "Pump_CMD_Decommission" || name == "RUI_CMD_Decommission" || name == "GW_Serial_No" && (ulong)v == 0)
        Decommission(prefix == "Pump_" ? DeviceType.Pump : prefix == "RUI_" ? DeviceType.RUI : DeviceType.Gateway, id, name == "GW_Serial_No" ? old : null);
      else if (name == "GLB_OperationMode")
      {
        string[] leds = { "Automatic", "On", "Off" };
        for (int i = 0; i < 3; i++) Set("GLB_OutputSignal_Pumps_" + leds[i], 1, (byte)((ushort)v == 5101 + i ? 1 : 0));
        Set("GLB_OutputSignal_ChimneySweep", 1, (byte)((ushort)v == 5104 ? 1 : 0));
        Set("GLB_FKT_RunmodeChimneySweep", 1, (byte)((ushort)v == 5104 ? 1 : 0));
      }
      else if (name == "GLB_SetTime_Command")
      {
        _clock = (DateTime)Get("GLB_SetTime_TimeOfDay", 1) - DateTime.Now;
        Tick();
      }
      else if (name == "GLB_FKT_RunmodePumpDeaeration" || name == "Pump_FKT_RunmodePumpDeaeration") Deaeration(prefix, id, (byte)v);
      else if (name == "CAN_FKT_RunmodePumpDeaeration") foreach (uint i in WithSerial("Pump_", (ulong)Get("CAN_Serial_No", id))) Deaeration("Pump_", i, (byte)v);
      else if (name == "GLB_CMD_AllPumpsMaxPower") PowerTest((bool)v);
      else if (name == "GLB_FKT_RunmodeChimneySweep") Set("GLB_OutputSignal_ChimneySweep", 1, (byte)((byte)v == 1 ? 1 : 0));
      else if (name.StartsWith("GLB_") && name.EndsWith("_ManualCtrl")) IoTest(name.Substring(0, name.Length - 11), (byte)v);
      else if (name == "HCC_ManualMode") ValveStroke(id, (byte)v);
      else if (name == "GLB_SD_CARD_TEST" && (byte)v == 1) _sdTest = new Timer(_ => { lock (Device.Sync) SdCardTest(); }, null, 1000, Timeout.Infinite);
      else if ((name == "GLB_CMD_ResetServer" || name == "GLB_CMD_DeleteSystemDatabase") && AwaitingRestart) Restarted.Set();
      else if (name == "GLB_CMD_ResetServer" || name == "GLB_CMD_DeleteSystemDatabase")
      {
        Restart();
        Session?.DeviceRestarted(this);
      }
    }

    // A server I/O test (GLB_<io>_ManualCtrl > 0) forces <io>_ManualValue onto the output signal (an input:
    // onto its value) for <io>_ManualDuration minutes; then, or when the mode is written 0, the value goes
    // back (an output's to the plain point, an input's to the value before the test) and the mode to 0.
    private void IoTest(string io, byte mode)
    {
      string target = Plant.Points.ContainsKey("GLB_OutputSignal_" + io.Substring(4)) ? "GLB_OutputSignal_" + io.Substring(4) : io;
      if (!Plant.Points.ContainsKey(target) || !Plant.Points.ContainsKey(io + "_ManualValue")) return;
      StopTimed(io);
      if (mode == 0)
      {
        if (target != io) Set(target, 1, Get(io, 1));
        else if (_ioOrig.TryGetValue(io, out object before)) Set(target, 1, before);
        _ioOrig.Remove(io);
        return;
      }
      if (target == io && !_ioOrig.ContainsKey(io)) _ioOrig[io] = Get(io, 1);
      Set(target, 1, Get(io + "_ManualValue", 1));
      int minutes = Plant.Points.ContainsKey(io + "_ManualDuration") ? (ushort)Get(io + "_ManualDuration", 1) : 0;
      EndTimed(io, minutes, () => { Set(io + "_ManualCtrl", 1, (byte)0); IoTest(io, 0); });
    }

    // A timed manual mode (an I/O test, a valve stroke) ends after its minutes (at least one) unless stopped or
    // started again before.
    private void EndTimed(string key, int minutes, Action end)
    {
      Timer timer = null;
      timer = new Timer(_ => { lock (Device.Sync) if (_ioTests.TryGetValue(key, out Timer t) && t == timer) end(); },
        null, Math.Max(1, minutes) * (long)Plant.MinuteMs, Timeout.Infinite);
      _ioTests[key] = timer;
    }

    private void StopTimed(string key)
    {
      if (_ioTests.TryGetValue(key, out Timer running)) running.Dispose();
      _ioTests.Remove(key);
    }

    // A heater circuit control's manual valve stroke (HCC_ManualMode 3, or 4 for HCC_ManualDuration minutes) puts
    // HCC_ManualValue (the stroke's fraction, 0-1) on the valve output of its number (0-10 V) and, in percent, on the
    // circuit's set stroke (HCC_ValveStrokeSet); when the mode ends both go back.
    private void ValveStroke(uint id, byte mode)
    {
      string output = "GLB_OutputSignal_AnalogOut_Valve" + id, key = "HCC_" + id;
      if (!Plant.Points.ContainsKey(output)) return;
      StopTimed(key);
      if (mode != 3 && mode != 4)
      {
        if (_ioOrig.TryGetValue(key, out object before)) Set(output, 1, before);
        if (_ioOrig.TryGetValue(key + "_Set", out object set)) Set("HCC_ValveStrokeSet", id, set);
        _ioOrig.Remove(key);
        _ioOrig.Remove(key + "_Set");
        return;
      }
      if (!_ioOrig.ContainsKey(key))
      {
        _ioOrig[key] = Get(output, 1);
        _ioOrig[key + "_Set"] = Get("HCC_ValveStrokeSet", id);
      }
      float stroke = (float)Get("HCC_ManualValue", id);
      Set(output, 1, stroke * 10);
      Set("HCC_ValveStrokeSet", id, stroke * 100);
      if (mode == 4) EndTimed(key, (ushort)Get("HCC_ManualDuration", id), () => { Set("HCC_ManualMode", id, (byte)0); ValveStroke(id, 0); });
    }

    // A CAN pump and the pump taught in with its serial are one pump's interface: the control mode, manual mode and
    // single deaeration written to one show in the other.
    private static readonly string[][] PumpPoints =
    {
      new[] { "CAN_Pump_IF_PUMP_CTRL_MODE", "Pump_IF_PUMP_CTRL_MODE" },
      new[] { "CAN_PumpSpeedRef_ManualCtrl", "Pump_SpeedRef_ManualCtrl" },
      new[] { "CAN_PumpSpeedRef_ManualValue", "Pump_SpeedRef_ManualValue" },
      new[] { "CAN_FKT_RunmodePumpDeaeration", "Pump_FKT_RunmodePumpDeaeration" },
      new[] { "CAN_PumpDeaerationCurrentRuntime", "Pump_PumpDeaerationCurrentRuntime" },
      new[] { "CAN_PumpDeaerationTotalRuntime", "Pump_PumpDeaerationTotalRuntime" },
    };

    private void PumpInterface(string name, uint id, object v)
    {
      string[] pair = PumpPoints.FirstOrDefault(p => p.Contains(name));
      if (pair == null) return;
      bool can = name == pair[0];
      foreach (uint i in WithSerial(can ? "Pump_" : "CAN_", (ulong)Get(can ? "CAN_Serial_No" : "Pump_Serial_No", id)))
        Set(pair[can ? 1 : 0], i, v);
    }

    // The components of a group (Pump_, RUI_, CAN_ ...) that hold this device serial; none for serial 0.
    private IEnumerable<uint> WithSerial(string prefix, ulong serial)
    {
      for (uint i = 1; serial != 0 && i <= Plant.Points[prefix + "Serial_No"].Count; i++)
        if ((ulong)Get(prefix + "Serial_No", i) == serial) yield return i;
    }

    // All pumps deaerate (GLB_FKT_RunmodePumpDeaeration = 1) as long as the longest deaeration of the active pumps
    // (Pump_PumpDeaerationTotalRuntime): the controller sets that as GLB_PumpDeaerationTotalRuntime, counts its seconds
    // (each lasting minuteMs / 60) in GLB_PumpDeaerationCurrentRuntime from 0, then puts the mode back to 0. A single
    // pump deaerates (Pump_FKT_RunmodePumpDeaeration = 2) for its own Pump_PumpDeaerationTotalRuntime, counted alike
    // in its Pump_PumpDeaerationCurrentRuntime, and in the CAN pump's of its serial (CAN_FKT_RunmodePumpDeaeration
    // = 2 runs that pump). Another mode written stops the run where it is. While all pumps deaerate, each active pump's
    // run mode (and its CAN pump's) reads 1, and 0 again when that run ends.
    private void Deaeration(string prefix, uint id, byte mode)
    {
      void Put(string point, object value)
      {
        Set(prefix + point, id, value);
        PumpInterface(prefix + point, id, value);
      }
      string key = prefix + id;
      if (_deaerations.TryGetValue(key, out Timer running)) running.Dispose();
      _deaerations.Remove(key);
      var pumps = Enumerable.Range(1, (int)Plant.Points["Pump_Active"].Count).Select(i => (uint)i).Where(i => (bool)Get("Pump_Active", i));
      if (prefix == "GLB_")
        foreach (uint i in pumps.Where(i => mode == 1 || (byte)Get("Pump_FKT_RunmodePumpDeaeration", i) == 1).ToList())
        {
          Deaeration("Pump_", i, 0);
          Set("Pump_FKT_RunmodePumpDeaeration", i, mode);
          PumpInterface("Pump_FKT_RunmodePumpDeaeration", i, mode);
        }
      if (mode != (prefix == "GLB_" ? 1 : 2)) return;
      uint total = prefix == "Pump_" ? (uint)Get("Pump_PumpDeaerationTotalRuntime", id)
        : pumps.Select(i => (uint)Get("Pump_PumpDeaerationTotalRuntime", i)).DefaultIfEmpty(0u).Max();
      Put("PumpDeaerationTotalRuntime", total);
      Put("PumpDeaerationCurrentRuntime", 0u);
      DateTime since = DateTime.Now;
      Timer run = null;
      int period = Math.Max(200, Plant.MinuteMs / 60);
      run = _deaerations[key] = new Timer(_ =>
      {
        lock (Device.Sync)
        {
          if (!_deaerations.TryGetValue(key, out Timer t) || t != run) return;
          uint seconds = (uint)Math.Min(total, (DateTime.Now - since).TotalMilliseconds * 60 / Plant.MinuteMs);
          Put("PumpDeaerationCurrentRuntime", seconds);
          if (seconds < total) return;
          Put("FKT_RunmodePumpDeaeration", (byte)0);
          Deaeration(prefix, id, 0);
        }
      }, null, period, period);
    }

    // The power-input test (GLB_CMD_AllPumpsMaxPower) runs the pumps at full power for GLB_AllPumpsMaxPowerTimeout
    // minutes; then the controller ends it (the point back to false), and the pumps' CAN values stand as its result.
    // Written false, it stops at once.
    private void PowerTest(bool on)
    {
      _powerTest?.Dispose();
      Timer end = null;
      end = _powerTest = !on ? null : new Timer(_ => { lock (Device.Sync) if (_powerTest == end) { _powerTest = null; Set("GLB_CMD_AllPumpsMaxPower", 1, false); } },
        null, Math.Max(1, (int)(ushort)Get("GLB_AllPumpsMaxPowerTimeout", 1)) * (long)Plant.MinuteMs, Timeout.Infinite);
    }

    // The SD card test (GLB_SD_CARD_TEST = 1) writes and reads back a file on the card: 2 when it works,
    // 3 when it fails (no card, read-only card, an error); then GLB_SD_CARD_TEST_Counter counts the test.
    private void SdCardTest()
    {
      byte status = (byte)Get("GLB_SD_CARD_Status", 1), result = 3;
      if (status != 0 && status != 2)
        try
        {
          string file = Device.SdPath(this, "/sdtest.tmp");
          System.IO.File.WriteAllText(file, "SD card test " + DateTime.Now.Ticks);
          if (System.IO.File.ReadAllText(file).StartsWith("SD card test")) result = 2;
          System.IO.File.Delete(file);
        }
        catch (Exception ex) when (ex is System.IO.IOException || ex is UnauthorizedAccessException) { }
      Set("GLB_SD_CARD_TEST", 1, result);
      Set("GLB_SD_CARD_TEST_Counter", 1, (uint)Get("GLB_SD_CARD_TEST_Counter", 1) + 1);
    }

    // Status: id of the new group, -1 empty name, -2 name in use, -3 no free group.
    private short CreateRoomGroup(string rgName)
    {
      PlantPoint active = Plant.Points["RG_Active"];
      if (rgName.Length == 0) return -1;
      var used = Enumerable.Range(1, (int)active.Count).Where(i => (bool)Get(active, (uint)i)).ToList();
      if (used.Any(i => string.Equals((string)Get("RG_Name", (uint)i), rgName, StringComparison.OrdinalIgnoreCase))) return -2;
      int free = Enumerable.Range(1, (int)active.Count).FirstOrDefault(i => !used.Contains(i));
      if (free == 0) return -3;
      Set("RG_Name", (uint)free, rgName);
      Set("RG_Active", (uint)free, true);
      foreach (ushort room in ((ushort[,])Get("GLB_CreateRG_RoomList", 1)).Cast<ushort>().Where(r => r > 0 && r <= Plant.Points["Room_Active"].Count))
        Set("Room_Roomgroup_Ref_ID", room, (byte)free);
      return (short)free;
    }

    // Status: 1 moved, 2 already in the group, 3 room not active, 4 group not active. A group left without
    // an active room is deleted (its points back to their defaults, so inactive).
    private byte MoveRoom(uint room, ushort group)
    {
      if (!(bool)Get("Room_Active", room)) return 3;
      if (group < 1 || group > Plant.Points["RG_Active"].Count || !(bool)Get("RG_Active", group)) return 4;
      byte old = (byte)Get("Room_Roomgroup_Ref_ID", room);
      if (old == group) return 2;
      Set("Room_Roomgroup_Ref_ID", room, (byte)group);
      if (!Enumerable.Range(1, (int)Plant.Points["Room_Active"].Count).Any(r => (bool)Get("Room_Active", (uint)r) && (byte)Get("Room_Roomgroup_Ref_ID", (uint)r) == old))
        foreach (PlantPoint p in Plant.PointList.Where(p => p.Prefix == "RG_")) Set(p.Name, old, ValueConverter.Copy(p.Default));
      return 1;
    }

    private static string SerialPoint(DeviceType type) => type == DeviceType.Pump ? "Pump_Serial_No" : type == DeviceType.RUI ? "RUI_Serial_No" : "GW_Serial_No";

    // The device leaves its component and waits to be taught in again.
    private void Decommission(DeviceType type, uint id, object oldSerial)
    {
      ulong serial = (ulong)(oldSerial ?? Get(SerialPoint(type), id));
      if (serial == 0) return;
      Set(SerialPoint(type), id, 0UL);
      Waiting.Add(new KeyValuePair<DeviceType, ulong>(type, serial));
    }

    // A teach-in claims the controller until a waiting device of the type answers (after
    // teachInDelayMs; NOK if the component already has a device) or teachInTimeoutMs pass.
    public TeachInTicket RequestTeachIn(DeviceType type, int componentId)
    {
      if (type == DeviceType.None) throw new ArgumentException("No device type to teach in", nameof(type));
      if (Offline) throw new InvalidOperationException("An archive cannot teach in devices");
      Resolve(new DataPoint(SerialPoint(type), componentId));
      if (_ticket != null) throw new InvalidOperationException("Teach-in is claimed by ticket " + _ticket);
      var ticket = _ticket = new TeachInTicket(++_tickets, type, componentId);
      int waiting = Waiting.FindIndex(w => w.Key == type);
      bool found = waiting >= 0;
      if (found)
        foreach (uint c in WithSerial("CAN_", Waiting[waiting].Value))
          Set("CAN_Device_Status", c, (byte)1);
      _teachIn = new Timer(_ => { lock (Device.Sync) EndTeachIn(ticket, null); }, null, found ? Plant.TeachInDelayMs : Plant.TeachInTimeoutMs, Timeout.Infinite);
      Set("GLB_TeachInClaimed", 1, true);
      return ticket;
    }

    public bool CancelTeachIn(TeachInTicket ticket) => ticket != null && ticket == _ticket && EndTeachIn(ticket, TeachInResult.ABORTED);

    private bool EndTeachIn(TeachInTicket ticket, TeachInResult? result)
    {
      if (ticket != _ticket) return false;
      _teachIn.Dispose();
      _ticket = null;
      int i = Waiting.FindIndex(w => w.Key == ticket.DeviceType);
      if (result == null && i < 0) result = TeachInResult.TIMEOUT;
      else if (result == null && (ulong)Get(SerialPoint(ticket.DeviceType), (uint)ticket.ComponentID) != 0) result = TeachInResult.NOK;
      else if (result == null)
      {
        Set(SerialPoint(ticket.DeviceType), (uint)ticket.ComponentID, Waiting[i].Value);
        Announce(ticket.DeviceType, (uint)ticket.ComponentID, Waiting[i].Value);
        Waiting.RemoveAt(i);
        result = TeachInResult.OK;
      }
      Set("GLB_TeachInClaimed", 1, false);
      Session?.DeviceTeachInResult(ticket, result.Value);
      return true;
    }

    // A device answering a teach-in joins the bus when the teach-in starts (its CAN entry, off while it waited, is
    // active); taught in, its entry is assigned and the component tells the device's firmware as a planned one does.
    private void Announce(DeviceType type, uint id, ulong serial)
    {
      foreach (uint c in WithSerial("CAN_", serial))
        {
          Set("CAN_FKT_Commissioning_Is_Assigned", c, true);
          uint firmware = (uint)Get("CAN_Device_FirmwareVersion", c);
          if (type == DeviceType.Pump) Set("Pump_IF_SOFTWARE_VERSION", id, (ushort)firmware);
          else if (type == DeviceType.RUI) Set("RUI_FirmwareVersion", id, firmware);
        }
    }

    // The client went away: a teach-in it claimed ends without a result.
    public void Leave()
    {
      if (_ticket == null) return;
      _teachIn.Dispose();
      _ticket = null;
      Set("GLB_TeachInClaimed", 1, false);
    }

    // Cyclic work of the controller: its clock, the runtime of a running chimney sweep (seconds) and what the
    // modes in force give.
    public void Tick()
    {
      bool sweeping = (byte)Get("GLB_FKT_RunmodeChimneySweep", 1) == 1;
      if (sweeping && _sweepSince == null) _sweepSince = DateTime.Now;
      if (_sweepSince != null)
        Set("GLB_ChimneySweepCurrentRuntime", 1, sweeping ? (uint)(DateTime.Now - _sweepSince.Value).TotalSeconds : 0u);
      if (!sweeping && _sweepSince != null)
      {
        Set("GLB_ChimneySweepTotalRuntime", 1, (uint)Get("GLB_ChimneySweepTotalRuntime", 1) + (uint)(DateTime.Now - _sweepSince.Value).TotalSeconds);
        _sweepSince = null;
      }
      if (!Offline && !Frozen.Contains(Plant.Points["GLB_CurrentTime_TimeOfDay"].Key(1)))
        Set("GLB_CurrentTime_TimeOfDay", 1, new DateTime((DateTime.Now + _clock).Ticks / TimeSpan.TicksPerSecond * TimeSpan.TicksPerSecond));
      States();
    }

    // What the mode in force on each level gives: its set temperatures and next switching time, a room's run
    // mode state (2 heating while colder than its set temperature, 5 cooling while warmer in cooling mode) and
    // each room group's count of rooms per mode.
    private void States()
    {
      if (Offline) return;
      bool cooling = (ushort)Get("GLB_CtrlHeatingCoolingStatus", 1) == 2;
      uint groups = Plant.Points["RG_Active"].Count;
      var counts = new int[groups + 1, 5];
      DateTime now = Clock;
      foreach (string prefix in new[] { "GLB_", "RG_", "Room_" })
        for (uint id = 1; id <= Plant.Points[prefix + "NextScheduleTime"].Count; id++)
        {
          if (prefix != "GLB_" && !(bool)Get(prefix + "Active", id)) continue;
          // A mode whose end has passed ends; the levels above come first, so a central mode has ended too.
          foreach (string mode in new[] { "Exception", "Present", "Absent" })
            if ((bool)Get(prefix + mode + "_Active", id) && (DateTime)Get(prefix + mode + "_End", id) <= now)
              Set(prefix + mode + "_Active", id, false);
          InForce f = ModeInForce(prefix, id);
          Set(prefix + "SetTemperature_Heating", id, f.Heating);
          Set(prefix + "SetTemperature_Cooling", id, f.Cooling);
          Set(prefix + "SetTemperature", id, cooling ? f.Cooling : f.Heating);
          Set(prefix + "NextScheduleTime", id, f.Next);
          if (prefix != "Room_") continue;
          float current = (float)Get("Room_FKT_CurrentTemperature", id);
          Set("Room_FKT_RoomRunModeState", id, (byte)(!cooling && current < f.Heating ? 2 : cooling && current > f.Cooling ? 5 : 0));
          byte group = (byte)Get("Room_Roomgroup_Ref_ID", id);
          if (group >= 1 && group <= groups) counts[group, f.Mode]++;
        }
      string[] modes = { "Schedule", "Present", "Absent", "Exception" };
      for (uint g = 1; g <= groups; g++)
        if ((bool)Get("RG_Active", g))
          for (int m = 1; m <= 4; m++) Set("RG_Rooms_" + modes[m - 1], g, (byte)counts[g, m]);
    }

    // Mode: 1 schedule, 2 present, 3 absent, 4 overdrive (exception), 0 none; set temperatures for heating and
    // cooling; the end of what is in force.
    private struct InForce { public int Mode; public float Heating, Cooling; public DateTime Next; }

    // A level's own overdrive, absence, presence or schedule, in this order; without one a room group or room
    // follows the level above (its central mode; under a central schedule in its own week profile), the object its
    // economy temperature. A relative overdrive raises what is in force without it; overdrive, presence and
    // absence last until their end, when States ends them.
    private InForce ModeInForce(string prefix, uint id, bool overdrive = true)
    {
      DateTime now = Clock;
      Func<string, float> temp = name => (float)Get(prefix + name, id);
      Func<string, DateTime> end = name => (DateTime)Get(prefix + name, id);
      if (overdrive && (bool)Get(prefix + "Exception_Active", id))
      {
        InForce under = ModeInForce(prefix, id, false);
        float t = temp("Exception_Temp");
        bool relative = (bool)Get(prefix + "Exception_IsRelative", id);
        return new InForce { Mode = 4, Heating = relative ? under.Heating + t : t, Cooling = relative ? under.Cooling + t : t, Next = end("Exception_End") };
      }
      if ((bool)Get(prefix + "Absent_Active", id))
        return new InForce { Mode = 3, Heating = temp("Absent_Temp_Heating"), Cooling = temp("Absent_Temp_Cooling"), Next = end("Absent_End") };
      if ((bool)Get(prefix + "Present_Active", id))
      {
        TimeSpan time = now.TimeOfDay;
        string part = time >= ((DateTime)Get(prefix + "Present_Night_End", id)).TimeOfDay && time < ((DateTime)Get(prefix + "Present_Day_End", id)).TimeOfDay ? "Present_Day_Temp" : "Present_Night_Temp";
        return new InForce { Mode = 2, Heating = temp(part + "_Heating"), Cooling = temp(part + "_Cooling"), Next = end("Present_End") };
      }
      Func<InForce> schedule = () =>
      {
        float[] slot = SlotTemperatures(prefix, id);
        return new InForce { Mode = 1, Heating = slot?[0] ?? Level(prefix, id, "Economy_Temp_Heating"), Cooling = slot?[1] ?? Level(prefix, id, "Economy_Temp_Cooling"), Next = NextScheduleTime(prefix, id) };
      };
      if ((bool)Get(prefix + "Schedule_Active", id)) return schedule();
      if (prefix == "GLB_") return new InForce { Heating = temp("Economy_Temp_Heating"), Cooling = temp("Economy_Temp_Cooling"), Next = (DateTime)Plant.Points[prefix + "NextScheduleTime"].Default };
      var above = Above(prefix, id);
      InForce central = ModeInForce(above.Key, above.Value);
      return central.Mode == 1 ? schedule() : central;
    }

    // The level above a room (its group, or the object for a room without an active group) or a room group (the object).
    private KeyValuePair<string, uint> Above(string prefix, uint id)
    {
      byte group = prefix == "Room_" ? (byte)Get("Room_Roomgroup_Ref_ID", id) : (byte)0;
      return group >= 1 && group <= Plant.Points["RG_Active"].Count && (bool)Get("RG_Active", group)
        ? new KeyValuePair<string, uint>("RG_", group) : new KeyValuePair<string, uint>("GLB_", 1);
    }

    // A temperature level of a room group or room that inherits it (<level>_Inherit) is the level above's.
    private float Level(string prefix, uint id, string name)
    {
      string inherit = prefix + name.Substring(0, name.LastIndexOf('_')) + "_Inherit";
      if (prefix == "GLB_" || !Plant.Points.ContainsKey(inherit) || !(bool)Get(inherit, id)) return (float)Get(prefix + name, id);
      var above = Above(prefix, id);
      return Level(above.Key, above.Value, name);
    }

    // One active slot of a week profile on a day counted from this week's Monday: its start and end (past
    // midnight when it ends no later than it starts), and where its temperatures stand.
    private struct Slot { public DateTime From, To; public string Prefix; public uint Id; public int Day, Index; }

    // The active slots of the week profile in force (a level that inherits its schedule takes the one above)
    // on the days counted from this week's Monday.
    private IEnumerable<Slot> Slots(string prefix, uint id, int firstDay, int days)
    {
      if (prefix != "GLB_" && (bool)Get(prefix + "Schedule_Inherit", id))
      {
        var above = Above(prefix, id);
        return Slots(above.Key, above.Value, firstDay, days);
      }
      var active = (bool[,])Get(prefix + "Schedule_TimeRangeActive", id);
      DateTime[,] start = (DateTime[,])Get(prefix + "Schedule_Time_Start", id), end = (DateTime[,])Get(prefix + "Schedule_Time_End", id);
      DateTime now = Clock, monday = now.Date.AddDays(-(((int)now.DayOfWeek + 6) % 7));
      return Enumerable.Range(firstDay, days).SelectMany(d => Enumerable.Range(0, 3).Select(i => new { d, day = (d % 7 + 7) % 7, i }))
        .Where(x => active[x.day, x.i]).Select(x => new Slot
        {
          From = monday.AddDays(x.d) + start[x.day, x.i].TimeOfDay,
          To = monday.AddDays(end[x.day, x.i].TimeOfDay <= start[x.day, x.i].TimeOfDay ? x.d + 1 : x.d) + end[x.day, x.i].TimeOfDay,
          Prefix = prefix, Id = id, Day = x.day, Index = x.i,
        }).ToList();
    }

    // The heating and cooling temperature of the active slot the controller's clock lies in, in the week profile
    // in force (from last Sunday's slot on, which may run past midnight); null outside the slots.
    private float[] SlotTemperatures(string prefix, uint id)
    {
      DateTime now = Clock;
      foreach (Slot s in Slots(prefix, id, -1, 8))
        if (now >= s.From && now < s.To)
          return new[] { ((float[,])Get(s.Prefix + "Schedule_Temperature_Heating", s.Id))[s.Day, s.Index], ((float[,])Get(s.Prefix + "Schedule_Temperature_Cooling", s.Id))[s.Day, s.Index] };
      return null;
    }

    // The next switching time of the object (GLB_), a room group (RG_) or a room (Room_): the next start or end
    // of an active slot, after the controller's clock, in the week profile in force (one that inherits takes
    // the profile of the level above); without one the point's default.
    private DateTime NextScheduleTime(string prefix, uint id)
    {
      DateTime now = Clock;
      return Slots(prefix, id, 0, 14).SelectMany(s => new[] { s.From, s.To }).Where(t => t > now)
        .DefaultIfEmpty((DateTime)Plant.Points[prefix + "NextScheduleTime"].Default).Min();
    }

    // After a restart an uploaded package is installed.
    public void Restart()
    {
      if (UpdatePending) Set("GLB_LastGPF_Version", 1, (uint)Firmware);
      UpdatePending = false;
      Frozen.Clear();
    }
  }
}
