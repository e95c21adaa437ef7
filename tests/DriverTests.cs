/*
 * Checks the driver by setting a UpsLink's registers and Offline flag and asserting on what the
 * tag processors return. xUnit builds a new instance for each Fact, so each test starts with
 * zeroed registers, empty storage and a fresh device object.
 */
using MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva;
using MELSALIO.DataAcquisition.Udf.Plugins;
using Stubs;
using Xunit;

namespace Tests
{
    public class DriverTests
    {
        private readonly UpsLink link = new UpsLink(new FactorySymmetraPX_250_500Kva().GetNewDeviceObject(1));

        private TagProcessor Processor(string tag)
        {
            return link.Device.GetTagProcessor(tag);
        }

        /// <summary>
        /// Asks for at most 100 entries without download; the cast throws InvalidCastException if
        /// PollLog returns any other result type, such as a bare status.
        /// </summary>
        private LogRecordEvent[] Poll(TagProcessor log)
        {
            return ((ResultFromPluginLogPoll)log.PollLog(link, 100, false)).Records;
        }

        /// <summary>
        /// The test expects lookup to accept other letter cases and the longer "EVENT LOG ups", and
        /// to give null, not throw, for an unknown or null tag.
        /// </summary>
        [Fact]
        public void EachKnownTagGetsAProcessor()
        {
            Assert.IsType<TagProcessorEventLog>(Processor("EVENT LOG ups"));
            Assert.NotNull(Processor("SystemOperationMode"));
            Assert.NotNull(Processor("helloworld"));
            Assert.Null(Processor("Battery Voltage"));
            Assert.Null(Processor(null));
        }

        [Fact]
        public void SystemOperationModeTellsWhetherTheLoadIsProtected()
        {
            TagProcessor mode = Processor("SystemOperationMode");
            // Register 0x1505 holds the mode: 1 is expected to mean protected and 3 not.
            link.Registers[0x1505] = 1;
            Assert.True(((ResultFromPluginBoolean)mode.ReadValue(link)).Value);
            link.Registers[0x1505] = 3;
            Assert.False(((ResultFromPluginBoolean)mode.ReadValue(link)).Value);
            link.Offline = true;
            Assert.Equal(CompletionStatus.NoResponse, mode.ReadValue(link).Status);
        }

        [Fact]
        public void HelloWorldReadsTheTextAndGreets()
        {
            TagProcessor hello = Processor("HelloWorld");
            string text = "Symmetra PX1";
            for (int i = 0; i < 6; i++)
            {
                // Two characters a register, the first in the high byte, so "Sy" becomes 0x5379;
                // registers 0 to 5 hold the 12 characters.
                link.Registers[i] = (short)(text[2 * i] << 8 | text[2 * i + 1]);
            }
            Assert.Equal("Symmetra PX1!", ((ResultFromPluginString)hello.ReadValue(link)).Value);
            Assert.Equal("Greeting from device UPS 1", ((ResultFromPluginString)hello.ReadLabel(link, "HelloWorld", "UPS 1")).Value);
            link.Offline = true;
            Assert.Equal(CompletionStatus.NoResponse, hello.ReadValue(link).Status);
        }

        [Fact]
        public void EventLogLogsEachChangeOnceAndKeepsTheStateInStorage()
        {
            TagProcessor log = Processor("Event Log");
            Assert.Equal(CompletionStatus.Okay, log.InitializeLogConfiguration(link).Status);

            // Setting bit 0 is expected to give one record (event 10001, flags 22) and leave
            // "Active" in storage; an unchanged register then gives none, and clearing the bit
            // gives one record with flags 38.
            link.Registers[0] = 0x0001;
            LogRecordEvent active = Assert.Single(Poll(log));
            Assert.Equal((10001, 22u, "H:10001", "H:20001", "Active"),
                (active.EventId, active.Flags, active.CauseHandle, active.EffectHandle, active.EffectValue));
            Assert.Equal("Active", ((ResultToPluginStrings)link.Send(new RequestFromPluginInfoQuery(new[] { "GET Storage.10001" }))).Value[0]);
            Assert.Empty(Poll(log));

            link.Registers[0] = 0;
            LogRecordEvent inactive = Assert.Single(Poll(log));
            Assert.Equal((10001, 38u, "Inactive"), (inactive.EventId, inactive.Flags, inactive.EffectValue));
        }

        [Fact]
        public void BatteryTestIsLoggedUnderItsOwnHandles()
        {
            TagProcessor log = Processor("Event Log");
            log.InitializeLogConfiguration(link);

            // Bit 3 maps to event 10008, which is expected to log under its own handles, with
            // texts for a test starting and completing.
            link.Registers[0] = 0x0008;
            LogRecordEvent started = Assert.Single(Poll(log));
            Assert.Equal((10008, 22u, "H:155189447", "H:155189448", "Battery Test in Progress"),
                (started.EventId, started.Flags, started.CauseHandle, started.EffectHandle, started.EffectValue));

            link.Registers[0] = 0;
            LogRecordEvent completed = Assert.Single(Poll(log));
            Assert.Equal((38u, "H:155189447", "Battery Test Completed"), (completed.Flags, completed.CauseHandle, completed.EffectValue));
        }

        [Fact]
        public void ANewDeviceObjectRestoresTheStatesFromStorage()
        {
            link.Registers[0] = 0x0001;
            TagProcessor log = Processor("Event Log");
            log.InitializeLogConfiguration(link);
            Assert.Single(Poll(log));

            // Replacing the device object acts like a restart; its processor is expected to
            // restore "Active" from storage, so the unchanged register logs nothing and only the
            // later clear logs a record.
            link.Device = new FactorySymmetraPX_250_500Kva().GetNewDeviceObject(1);
            TagProcessor restarted = Processor("Event Log");
            restarted.InitializeLogConfiguration(link);
            Assert.Empty(Poll(restarted));

            link.Registers[0] = 0;
            Assert.Equal(38u, Assert.Single(Poll(restarted)).Flags);
        }

        [Fact]
        public void AnOfflineLinkGivesNoRecords()
        {
            link.Registers[0] = 0x0001;
            TagProcessor log = Processor("Event Log");
            log.InitializeLogConfiguration(link);
            // Offline, every Send gives NoResponse, yet PollLog is expected still to return a log
            // poll result, here with no records.
            link.Offline = true;
            Assert.Empty(Poll(log));
        }
    }
}
