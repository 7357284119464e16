using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Pridenia.Gdv.Core;
using Pridenia.Gdv.Interface;
using Pridenia.PBS.Core.BusinessObjects;
using Pridenia.PBS.Core.General;
using Xunit;
using UserRole = Pridenia.PBS.Core.General.UserRole;
using static Pridenia.PBS.Tests.ShellSession;

namespace Pridenia.PBS.Tests
{
    /// <summary>
    /// The data path every screen reads and writes through: business objects on the device
    /// stand-in, after a login made as the program makes it. Each test logs in and out again.
    /// </summary>
    [Collection("Shell core")]
    public class CoreDataPathTests : ServiceLoginTests
    {

        [Fact]
        public void ARoomLoadsFromTheDeviceAndItsSavedChangeIsKeptAfterLoggingInAgain()
        {
            Room room = Load(() => Room.Get(1u), r => r.Name == "Reception" && r.CurrentTemp == 20.5f && r.Description == "Entrance hall");
            _shell.Ui(() => { room.Description = "Main entrance"; room.Save(); });
            AssertDevice("Room_Description", 1, "Main entrance");

            _shell.LogOut();
            _shell.LogIn("PBS-EAST", UserRole.Service, "service");
            Load(() => Room.Get(1u), r => r.Description == "Main entrance");
        }

        [Fact]
        public void TheRoomListLoadsEveryRoomAndSavesTheChangedOne()
        {
            Rooms rooms = Load(() => Rooms.Get(), l => l.Select(r => r.Name).SequenceEqual(new[] { "Reception", "Meeting room", "Office 1.01", "Office 1.02" }));
            _shell.Ui(() => { rooms.GetByComponentId(4).Description = "Corner office"; rooms.Save(); });
            AssertDevice("Room_Description", 4, "Corner office");
            Load(() => Rooms.Get(), l => l.GetByComponentId(4)?.Description == "Corner office");
        }

        [Fact]
        public void ARoomGroupLoadsOnlyItsOwnRoomsAndSavesThemWithItself()
        {
            RoomGroup group = Load(() => RoomGroup.Get(2u), g => g.Name == "First floor" && g.Rooms.Select(r => r.Name).SequenceEqual(new[] { "Office 1.01", "Office 1.02" })
                && g.Rooms.All(r => r.ComponentCount == 2));
            _shell.Ui(() => { group.Rooms.GetByComponentId(3).Description = "Open space"; group.Save(); });
            AssertDevice("Room_Description", 3, "Open space");
            Load(() => RoomGroup.Get(2u), g => g.Rooms.GetByComponentId(3)?.Description == "Open space");
        }

        [Fact]
        public void AValueChangedOnTheDeviceReachesALoadedRoom()
        {
            Room room = Load(() => Room.Get(2u), r => r.Name == "Meeting room");
            Api.WriteDataPointValue(new DataPoint("Room_Description", 2), "Changed at the device");
            _shell.WaitFor(() => room.Description == "Changed at the device", "the changed description");
        }

        [Fact]
        public void SettingTheClockCommitsItsParameterAndCommandInOneTransaction()
        {
            var time = new DateTime(2030, 5, 6, 7, 8, 0);
            TimeOfDay clock = Load(() => TimeOfDay.Get(), c => c.CurrentTime.Year > 2000);
            _shell.Ui(() => { clock.SetTime = time; clock.Save(); });

            AssertDevice("GLB_SetTime_TimeOfDay", 1, time);
            // The command ran after its parameter: the device clock now runs from the time set.
            AssertDevice("GLB_CurrentTime_TimeOfDay", 1, v => v is DateTime && ((DateTime)v - time).Duration() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void AnUnknownIdARefusedWriteAndADisconnectDuringAReadLeaveNoWrongValue()
        {
            // A room the device lacks comes without values, opened once or again, and the exchange goes on.
            for (int i = 0; i < 2; i++)
                Assert.Null(_shell.Ui(() => Room.Get(200u)).Name);
            Room room = Load(() => Room.Get(2u), r => r.Name == "Meeting room");
            Api.WriteDataPointValue(new DataPoint("Room_Description", 2), "Still exchanged");
            _shell.WaitFor(() => room.Description == "Still exchanged", "a value after the unknown id");

            var entry = DataPointEntry.GetNewEntry();
            entry.Name = "Room_Name";
            entry.Index = 200;
            Assert.Throws<UndefinedDataPointException>(() => entry.ReadDataPoint());

            // A measured value is read-only on the device: the write goes out, the device keeps
            // its value, and reading again shows the device's value.
            entry = DataPointEntry.GetNewEntry();
            entry.Name = "Room_FKT_CurrentTemperature";
            entry.Index = 2;
            _shell.Ui(() => entry.ReadDataPoint());
            _shell.WaitFor(() => entry.Value != null, "the measured value");
            Assert.Equal(21.2f, entry.Value);
            _shell.Ui(() => { entry.Value = 30f; entry.Save(); });
            AssertDevice("Room_FKT_CurrentTemperature", 2, 21.2f);
            _shell.Ui(() => entry.ReadDataPoint());
            Assert.Equal(21.2f, entry.Value);

            // The connection ends while a room is being read: the read ends without an error,
            // and the room holds nothing but the device's values.
            Task<Room> read = Task.Run(() => Room.Get(4u));
            _shell.LogOut();
            Assert.True(read.Wait(TimeSpan.FromSeconds(10)), "the read did not end");
            Assert.Contains(read.Result.Name, new[] { null, "Office 1.02" });
        }

        /// <summary>Loads on the UI thread, as a screen does, and waits until the device's values have arrived.</summary>
        private T Load<T>(Func<T> get, Func<T, bool> shows)
        {
            T item = _shell.Ui(get);
            _shell.WaitFor(() => shows(item), "the device's values in " + item);
            return item;
        }
    }
}
