/*
 * Turns bit flags read over Modbus into active and inactive log records, emitting one record each
 * time a watched bit changes. GetAllEventInfo builds a table that ties each event Id to a register
 * number and a one-bit mask. The table is kept on the parent device object, so each entry's
 * LastLoggedState carries over from one poll to the next. InitializeLogConfiguration, or the first
 * PollLog if it was not called, fills that table and reloads each entry's last state from device
 * storage with GET queries. PollLog then reads 17 registers, compares each masked bit with the
 * stored state, emits records only on transitions and writes the changed states back with one
 * batched PUT query. The battery test entry is reported with its own cause and effect handles
 * instead of the table's.
 */
using System;
using System.Collections.Generic;
using MELSALIO.DataAcquisition.Udf.Plugins;

namespace MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva
{
    /// <summary>
    /// The event log plugin to device tag.
    /// </summary>
    public sealed class TagProcessorEventLog : TagProcessor
    {
        /// <summary>
        /// Only numberOfRegisters has an initializer; firstRegisterAddress has none and is not
        /// assigned in the constructor, so as a readonly ushort it stays 0. PollLog therefore reads
        /// 17 registers starting at address 0 and maps table Register n to Value[n - 1]. The
        /// highest Register in the table, 17, lands on index 16, the last of the 17 values
        /// requested.
        /// </summary>
        private readonly ushort firstRegisterAddress,
                                numberOfRegisters = 17;

        /// <summary>
        /// Per-instance flag that starts false and is set only by RestorePersistedStates. PollLog
        /// checks it so that stored states are loaded once even when InitializeLogConfiguration was
        /// never called on this instance. The flag lives on the processor, but the restored states
        /// live on the device's EventInfo list.
        /// </summary>
        private bool IsCookieRetrieved { get; set; }
        #region EventId
        /// <summary>
        /// Its value matches the numeric part of the "H:10001" cause handle that every entry in
        /// GetAllEventInfo carries.
        /// </summary>
        private const uint UpsCommonEventHandle = 10001;
        /// <summary>
        /// Used as cause values on the battery test records. PersistStates does not write these
        /// strings; it writes EventState names.
        /// </summary>
        private const string PersistedActive = "1";
        private const string PersistedInactive = "0";
        /// <summary>
        /// Any table entry whose EffectH equals this handle is logged through the five-argument
        /// builders with the battery status handles below. In the built-in table, that is only Id
        /// 10008, which is register 1, mask 0x0008.
        /// </summary>
        private const string UpsOperationModeBatteryTestEventHandle = "H:20003";
        /// <summary>
        /// Passed as bare numbers and prefixed by the five-argument builders, so 155189447 becomes
        /// "H:155189447" in the record, in the same form as the table's "H:nnnnn" handles.
        /// </summary>
        private const uint UpsBatteryStatusCauseHandle = 155189447;
        private const uint UpsBatteryStatusEffectHandle = 155189448;
        /// <summary>
        /// Static, so one value is shared by every instance in the process. It is recomputed on
        /// each successful poll from bit 0x200 of Value[0], the bit that the table also watches as
        /// Id 10200. For example, Value[0] = 0x0208 has that bit set and gives "1"; Value[0] =
        /// 0x0008 gives "0". Only the inactive battery test record reads it.
        /// </summary>
        private static string UpsBatteryStatusEventHandleValue;
        /// <summary>
        /// Equals the number of entries built by GetAllEventInfo (211), and caps how many entries
        /// PollLog reads from the register block in one poll.
        /// </summary>
        private const int TotalEvents = 211;
        #endregion
        /// <summary>
        /// Only forwards the tag to the base class; no field is set here, which is why
        /// firstRegisterAddress keeps its default of 0.
        /// </summary>
        public TagProcessorEventLog(String tag) : base(tag)
        {
        }
        /// <summary>
        /// Prepares logging by seeding the event table and reloading stored states, then passes on
        /// the status from RestorePersistedStates. After this call, PollLog skips its own restore.
        /// </summary>
        public override ResultFromPlugin InitializeLogConfiguration(IDevice device)
        {
            return RestorePersistedStates(device);
        }
        /// <summary>
        /// Produces the records for one poll: it restores states if needed, reads the register
        /// block once, walks the event table in list order and collects a record for every entry
        /// whose bit changed since its last logged state. It then persists only those changed
        /// entries. An entry whose state matches the bit produces nothing, so steady conditions are
        /// reported once, not on every poll.
        /// </summary>
        public override ResultFromPlugin PollLog(IDevice device, int maxNumberOfEntries, bool doDownload)
        {
            // Covers callers that poll without initializing first. Without this, every entry would
            // start at the state left on the device object, and conditions already active would be
            // reported again.
            if (!IsCookieRetrieved)
            {
                var result = RestorePersistedStates(device);
                // A failed restore ends the poll with a status-only result and reads nothing.
                // RestorePersistedStates returns Okay on every path that completes, so in practice
                // control continues.
                if (result.Status != CompletionStatus.Okay)
                    return new ResultFromPluginJustStatus(result.Status);
            }

            // Records are appended in table order, not in register or mask order. In register 1,
            // for example, Id 14000 comes before Id 10002.
            var records = new List<LogRecordEvent>();
            // Holds at most one state per Id for this poll, because each entry takes at most one
            // branch below. It is written in one PUT after the loop.
            var statesToPersist = new Dictionary<int, EventState>();

            // With a null device, the read and the loop are skipped, no state changes and an empty
            // record array is returned.
            if (device != null)
            {
                // The event table is fetched from the parent device here, and the 17 registers are
                // read once below. Every entry is then tested against that single snapshot, so all
                // records in one poll reflect the same read. LastLoggedState is changed in place
                // on these shared entries, which is how the previous state is known on the next
                // poll.
                DeviceSymmetraPX_250_500Kva parentDevice = device.Device as DeviceSymmetraPX_250_500Kva;
                IList<EventInfo> eventInfo = parentDevice.EventInfo;

                //Note - ModbusRead parameters : mRegisterIndex -Starting point.mRegisterCount-Number of addresses to read.
                ResultToPlugin result = device.Send(new RequestFromPluginModbusRead(firstRegisterAddress, numberOfRegisters));

                // Counts entries actually read, starting at 1 so that the test "<= TotalEvents"
                // allows exactly 211 reads. After the 211th read it becomes 212 and later entries
                // are no longer read. For the built-in table, the last entry is the 211th, so
                // every entry is read.
                int TotalEventsRead = 1;


                #region UPSEvents (Each register with multiple events)
                // Every entry is visited even when the read failed. The IsOkay check inside the
                // loop then makes each pass do nothing, so a failed read yields no records and no
                // persisted changes.
                foreach (EventInfo eventEntry in eventInfo)
                {
                    // The Value array is read only after this check, so a failed read never
                    // reaches the casts. The battery status value is set here, once per entry on a
                    // successful read; each assignment yields the same result within one poll.
                    if (result.IsOkay)
                    {
                        // There is a cause but no value so maintain its displayed value, find this value as it is from webcard
                        UpsBatteryStatusEventHandleValue = ((((ResultToPluginRegisters)result).Value[0] & 0x200) != 0) ? PersistedActive : PersistedInactive;

                        // Entries with Id 0 are skipped entirely. None of the built-in entries has
                        // Id 0.
                        if (eventEntry.Id != 0)
                        {
                            // Stays 0 for an entry that is not read, either because its Register
                            // is below the start address or because the 211 cap has been reached.
                            // Such an entry then looks like a cleared bit, so if it was Active it
                            // is logged as Inactive.
                            var actualRecord = 0x0;
                            // With a start address of 0, the first test passes for every register
                            // number in the table. The second test enforces the TotalEvents cap.
                            if (eventEntry.Register >= this.firstRegisterAddress && TotalEventsRead <= TotalEvents)
                            {
                                // Index = Register - (firstRegisterAddress + 1). For Register 4
                                // this is 4 - (0 + 1) = 3. If Value[3] = 0x0031, then 0x0031 &
                                // 0x0010 = 0x0010, which matches Id 40010's mask, so that entry is
                                // seen as set. Register 1 maps to Value[0], the same word the
                                // battery status bit comes from.
                                actualRecord = ((ResultToPluginRegisters)result).Value[eventEntry.Register - (this.firstRegisterAddress + 1)] & eventEntry.Mask;
                                // Incremented only when a register value is actually read, so
                                // skipped entries do not use up the cap.
                                TotalEventsRead++;
                            }
                            // Every built-in mask has a single bit, so the masked value is either
                            // the mask or 0 and exactly one branch can apply. A multi-bit mask
                            // with only some of its bits set would match neither branch, and the
                            // entry's state would be left unchanged.
                            if (actualRecord == eventEntry.Mask)
                            {
                                // && binds tighter than ||, so this reads "(not Active and None)
                                // or Inactive", which means None or Inactive. An entry already
                                // Active produces no record, so a bit that stays set is logged
                                // only once. A first poll after a fresh table (None) reports every
                                // bit that is already set.
                                if (eventEntry.LastLoggedState != EventState.Active && eventEntry.LastLoggedState == EventState.None || eventEntry.LastLoggedState == EventState.Inactive)
                                {
                                    // The battery test entry gets the fixed cause handle, cause
                                    // value "1" and the text "Battery Test in Progress" as effect
                                    // value, under the battery status effect handle. Other entries
                                    // keep their table handles, and their effect value is
                                    // "Active".
                                    if (eventEntry.EffectH == UpsOperationModeBatteryTestEventHandle)
                                        records.Add(GetActiveEventInfo(eventEntry, UpsBatteryStatusCauseHandle.ToString(), PersistedActive, "Battery Test in Progress", UpsBatteryStatusEffectHandle.ToString()));
                                    else
                                        records.Add(GetActiveEventInfo(eventEntry, "Active"));
                                    // The in-memory state is updated before persisting, so the
                                    // next poll sees the transition as done even if the PUT
                                    // request fails.
                                    eventEntry.LastLoggedState = EventState.Active;
                                    // Dictionary.Add throws on a repeated key. The built-in Ids
                                    // are all distinct, and each entry adds at most once per poll.
                                    statesToPersist.Add(eventEntry.Id, eventEntry.LastLoggedState);
                                }
                            }
                            else if (actualRecord == 0x0 && eventEntry.LastLoggedState == EventState.Active)
                            {
                                // Only an Active entry whose bit is now clear is logged as
                                // Inactive. A None entry with a clear bit stays None and produces
                                // no record. For the battery test, the cause value comes from bit
                                // 0x200 of Value[0] ("1" or "0") rather than a fixed string.
                                if (eventEntry.EffectH == UpsOperationModeBatteryTestEventHandle)
                                    records.Add(GetInactiveEventInfo(eventEntry, UpsBatteryStatusCauseHandle.ToString(), UpsBatteryStatusEventHandleValue, "Battery Test Completed", UpsBatteryStatusEffectHandle.ToString()));
                                else
                                    records.Add(GetInactiveEventInfo(eventEntry, "Inactive"));
                                // Marks the entry Inactive so that the next poll logs it again
                                // only when its bit is set.
                                eventEntry.LastLoggedState = EventState.Inactive;
                                statesToPersist.Add(eventEntry.Id, eventEntry.LastLoggedState);
                            }
                        }
                    }
                }
                #endregion
            }
            // A poll without transitions sends no storage request. PersistStates repeats the empty
            // check itself.
            if (statesToPersist.Count > 0)
                PersistStates(device, statesToPersist);

            // The collected records are returned as an array, which is empty when no bit changed,
            // the read failed or the device was null.
            return new ResultFromPluginLogPoll(null, 0, records.ToArray());
        }

        /// <summary>
        /// Builds an Active record from the table's own cause and effect handles and cause value,
        /// with the given effect value. The event Id is passed twice as a number and once as text.
        /// </summary>
        public static LogRecordEvent GetActiveEventInfo(EventInfo eventInfo, string effectValue)
        {
            // The time is taken when the record is built, in UTC, so every record from one poll
            // carries the polling time, not a time reported by the device.
            var timestamp = new Timestamp(new TimesyncInfo(), DateTime.UtcNow);
            // Both flag arguments are the Active enum value cast to uint; the Inactive builders
            // pass Inactive in both places instead.
            const uint eventFlags = (uint)EventState.Active;
            const uint eventFlagsGone = (uint)EventState.Active;

            return new LogRecordEvent(timestamp, eventInfo.Id,
                eventInfo.Id, eventFlags, eventFlagsGone,
                0, eventInfo.Id.ToString(),
                eventInfo.CauseH, eventInfo.CauseValue,
                eventInfo.EffectH, effectValue);
        }

        /// <summary>
        /// Overload that replaces the table's handles. Note the parameter order: effectValue comes
        /// before effectHandle, and callers pass the text as effectValue and the numeric handle
        /// last.
        /// </summary>
        public static LogRecordEvent GetActiveEventInfo(EventInfo eventInfo, string causeHandle, string causeValue, string effectValue, string effectHandle)
        {
            var timestamp = new Timestamp(new TimesyncInfo(), DateTime.UtcNow);
            const uint eventFlags = (uint)EventState.Active;
            const uint eventFlagsGone = (uint)EventState.Active;

            // The "H:" prefix makes bare numeric handles look like the table's handles. For
            // example, causeHandle "155189447" is written as "H:155189447".
            return new LogRecordEvent(timestamp, eventInfo.Id,
                eventInfo.Id, eventFlags, eventFlagsGone,
                0, eventInfo.Id.ToString(),
                "H:" + causeHandle, causeValue,
                "H:" + effectHandle, effectValue);
        }
        /// <summary>
        /// Builds an Inactive record from the table's cause handle, cause value and effect handle,
        /// with the given effect value. PollLog passes "Inactive" for ordinary entries.
        /// </summary>
        public static LogRecordEvent GetInactiveEventInfo(EventInfo eventInfo, string effectValue)
        {
            var timestamp = new Timestamp(new TimesyncInfo(), DateTime.UtcNow);
            // Both flag arguments carry the Inactive value, mirroring the Active builders.
            const uint eventFlags = (uint)EventState.Inactive;
            const uint eventFlagsGone = (uint)EventState.Inactive;

            return new LogRecordEvent(timestamp, eventInfo.Id,
                eventInfo.Id, eventFlags, eventFlagsGone,
                0, eventInfo.Id.ToString(),
                eventInfo.CauseH, eventInfo.CauseValue,
                eventInfo.EffectH, effectValue);
        }

        /// <summary>
        /// Inactive counterpart of the five-argument builder. It has the same parameter order, with
        /// effectValue before effectHandle, and adds the same "H:" prefix to both handles.
        /// </summary>
        public static LogRecordEvent GetInactiveEventInfo(EventInfo eventInfo, string causeHandle, string causeValue, string effectValue, string effectHandle)
        {
            var timestamp = new Timestamp(new TimesyncInfo(), DateTime.UtcNow);
            const uint eventFlags = (uint)EventState.Inactive;
            const uint eventFlagsGone = (uint)EventState.Inactive;
            // Unlike the two-argument overload, the table's CauseValue is ignored here; the caller
            // supplies the cause value (the battery status "1" or "0").
            return new LogRecordEvent(timestamp, eventInfo.Id,
                eventInfo.Id, eventFlags, eventFlagsGone,
                0, eventInfo.Id.ToString(),
                "H:" + causeHandle, causeValue,
                "H:" + effectHandle, effectValue);
        }

        /// <summary>
        /// Makes sure the device has an event table and overwrites each entry's LastLoggedState
        /// with the value stored on the device. It then marks this instance as restored. It sends
        /// one GET per entry, so the built-in table costs 211 requests, and it returns Okay once
        /// the loop finishes.
        /// </summary>
        private ResultFromPlugin RestorePersistedStates(IDevice device)
        {
            #region custom code
            // The table is built only when the device has none or an empty one. A table already on
            // the device keeps its in-memory states, which are then overwritten wherever storage
            // returns a readable value.
            DeviceSymmetraPX_250_500Kva parentDevice = device.Device as DeviceSymmetraPX_250_500Kva;
            if (parentDevice.EventInfo == null || parentDevice.EventInfo.Count == 0)
                parentDevice.EventInfo = GetAllEventInfo();

            //GET
            foreach (EventInfo eventEntry in parentDevice.EventInfo)
            {
                // The key is "Storage." followed by the Id, for example "GET Storage.10008", which
                // is the same key PersistStates writes.
                ResultToPlugin resultGet = device.Send(new RequestFromPluginInfoQuery(new string[] { "GET Storage." + eventEntry.Id }));
                // A failed query leaves the entry unchanged, so a fresh table entry stays None and
                // its currently set bit is reported on the next poll.
                if (resultGet.IsOkay)
                {
                    // Enum.TryParse accepts the enum names that PersistStates writes, such as
                    // "Active", and also numeric text. It is case-sensitive in this overload. Text
                    // that cannot be parsed is ignored and the current state is kept.
                    if (Enum.TryParse(((ResultToPluginStrings)resultGet).Value[0], out EventState eventState))
                    {
                        eventEntry.LastLoggedState = eventState;
                    }
                }
            }
            #endregion

            // Set even when some GET queries failed, so this instance does not retry the restore
            // on later polls.
            IsCookieRetrieved = true;
            return new ResultFromPluginJustStatus(CompletionStatus.Okay);
        }


        /// <summary>
        /// Writes every changed state in a single info request, one "PUT" line per Id. Its result
        /// is not checked, so a failed write leaves storage behind the in-memory states until that
        /// entry changes again.
        /// </summary>
        private static void PersistStates(IDevice device, Dictionary<int, EventState> statesToPersist)
        {
            #region custom code
            //PUT
            if (statesToPersist.Count < 1)
                return;
            // One query string per changed entry, all sent together in a single request.
            var queries = new List<string>();
            foreach (var data in statesToPersist)
            {
                // Concatenation uses the enum's name, so entry 10008 turning Active becomes "PUT
                // Storage.10008=Active". RestorePersistedStates reads this back with
                // Enum.TryParse.
                queries.Add("PUT Storage." + data.Key + "=" + data.Value);

            }
            device.Send(new RequestFromPluginInfoQuery(queries.ToArray()));

            #endregion
        }
        /// <summary>
        /// Returns a new list on each call, every entry starting at None. Ids follow Register ×
        /// 10000 plus the mask's hex digits read as decimal; for example, register 3 with mask
        /// 0x8000 gives 38000. EffectH handles run from "H:20001" to "H:20211" in list order, one
        /// per entry.
        /// </summary>
        public static IList<EventInfo> GetAllEventInfo()
        {
            var eventInfo = new List<EventInfo>();
            // Register 1 maps to Value[0]. Its entries cover every bit except 0x0020, 0x0040 and
            // 0x2000, so those three bits of the first word are never logged.
            eventInfo.Add(new EventInfo() { Id = 10001, Register = 1, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20001", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 10004, Register = 1, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20002", NumberRegisters = 1 });
            // The battery test entry. Its EffectH is the shared constant, which sends it through
            // the special builders in PollLog.
            eventInfo.Add(new EventInfo() { Id = 10008, Register = 1, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = UpsOperationModeBatteryTestEventHandle, NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 14000, Register = 1, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20004", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 18000, Register = 1, Mask = 0x8000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20005", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 10002, Register = 1, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20006", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 10010, Register = 1, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20007", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 10080, Register = 1, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20008", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 10100, Register = 1, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20009", NumberRegisters = 1 });
            // Bit 0x0200 of register 1 is logged as an ordinary event here and is also the bit
            // that sets the battery status cause value.
            eventInfo.Add(new EventInfo() { Id = 10200, Register = 1, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20010", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 10400, Register = 1, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20011", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 10800, Register = 1, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20012", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 11000, Register = 1, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20013", NumberRegisters = 1 });
            ////3rd Reg
            eventInfo.Add(new EventInfo() { Id = 30001, Register = 3, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20014", NumberRegisters = 1 });
            // Register 3 maps to Value[2]; there are no entries for register 2, so Value[1] is
            // read but never tested. Register 3 covers every bit except 0x4000.
            eventInfo.Add(new EventInfo() { Id = 30002, Register = 3, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20015", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30004, Register = 3, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20016", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30008, Register = 3, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20017", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30010, Register = 3, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20018", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30020, Register = 3, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20019", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30040, Register = 3, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20020", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30080, Register = 3, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20021", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30100, Register = 3, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20022", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30200, Register = 3, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20023", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30400, Register = 3, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20024", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 30800, Register = 3, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20025", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 31000, Register = 3, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20026", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 32000, Register = 3, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20027", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 38000, Register = 3, Mask = 0x8000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20028", NumberRegisters = 1 });
            ////4th
            eventInfo.Add(new EventInfo() { Id = 40001, Register = 4, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20029", NumberRegisters = 1 });
            // Register 4 maps to Value[3], and all sixteen bits have an entry. The entries with
            // masks 0x0008 to 0x0040 carry NumberRegisters = 2, but their bit is still taken from
            // Value[3] alone.
            eventInfo.Add(new EventInfo() { Id = 40002, Register = 4, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20030", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 40004, Register = 4, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20031", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 40008, Register = 4, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20032", NumberRegisters = 2 });
            eventInfo.Add(new EventInfo() { Id = 40010, Register = 4, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20033", NumberRegisters = 2 });
            eventInfo.Add(new EventInfo() { Id = 40020, Register = 4, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20034", NumberRegisters = 2 });
            eventInfo.Add(new EventInfo() { Id = 40040, Register = 4, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20035", NumberRegisters = 2 });
            eventInfo.Add(new EventInfo() { Id = 40080, Register = 4, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20036", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 40100, Register = 4, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20037", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 40200, Register = 4, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20038", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 40400, Register = 4, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20039", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 40800, Register = 4, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20040", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 41000, Register = 4, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20041", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 42000, Register = 4, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20042", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 44000, Register = 4, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20043", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 48000, Register = 4, Mask = 0x8000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20044", NumberRegisters = 1 });
            ////5th reg
            eventInfo.Add(new EventInfo() { Id = 50001, Register = 5, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20045", NumberRegisters = 1 });
            // Register 5 maps to Value[4]. Its entries cover bits 0x0001 to 0x2000; 0x4000 and
            // 0x8000 have no entry.
            eventInfo.Add(new EventInfo() { Id = 50002, Register = 5, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20046", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50004, Register = 5, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = " ", EffectH = "H:20047", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50008, Register = 5, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20048", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50010, Register = 5, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20049", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50020, Register = 5, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20050", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50040, Register = 5, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20051", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50080, Register = 5, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20052", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50100, Register = 5, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20053", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50200, Register = 5, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20054", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50400, Register = 5, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20055", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 50800, Register = 5, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20056", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 51000, Register = 5, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20057", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 52000, Register = 5, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20058", NumberRegisters = 1 });
            ////6th reg
            eventInfo.Add(new EventInfo() { Id = 60001, Register = 6, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20059", NumberRegisters = 1 });
            // Register 6 maps to Value[5]. Bits 0x0010, 0x0200 and 0x8000 have no entry.
            eventInfo.Add(new EventInfo() { Id = 60002, Register = 6, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20060", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 60004, Register = 6, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20061", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 60008, Register = 6, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20062", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 60020, Register = 6, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20063", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 60040, Register = 6, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20064", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 60080, Register = 6, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20065", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 60100, Register = 6, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20066", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 60400, Register = 6, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20067", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 60800, Register = 6, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20068", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 61000, Register = 6, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20069", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 62000, Register = 6, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20070", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 64000, Register = 6, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20071", NumberRegisters = 1 });
            ////7th reg
            eventInfo.Add(new EventInfo() { Id = 70001, Register = 7, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20072", NumberRegisters = 1 });
            // Register 7 maps to Value[6]. Bits 0x0008, 0x0100 and 0x8000 have no entry.
            eventInfo.Add(new EventInfo() { Id = 70002, Register = 7, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20073", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 70004, Register = 7, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20074", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 70010, Register = 7, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20075", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 70020, Register = 7, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20076", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 70040, Register = 7, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20077", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 70080, Register = 7, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20078", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 70200, Register = 7, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20079", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 70400, Register = 7, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20080", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 70800, Register = 7, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20081", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 71000, Register = 7, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20082", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 72000, Register = 7, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20083", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 74000, Register = 7, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20084", NumberRegisters = 1 });
            ////8th reg
            eventInfo.Add(new EventInfo() { Id = 80080, Register = 8, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20085", NumberRegisters = 1 });
            // Register 8 maps to Value[7]. Only bits 0x0080 to 0x8000 have entries, so the low
            // seven bits are never logged.
            eventInfo.Add(new EventInfo() { Id = 80100, Register = 8, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20086", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 80200, Register = 8, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20087", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 80400, Register = 8, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20088", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 80800, Register = 8, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20089", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 81000, Register = 8, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20090", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 82000, Register = 8, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20091", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 84000, Register = 8, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20092", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 88000, Register = 8, Mask = 0x8000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20093", NumberRegisters = 1 });
            ////9th reg
            eventInfo.Add(new EventInfo() { Id = 90001, Register = 9, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20094", NumberRegisters = 1 });
            // Register 9 maps to Value[8]. Bits 0x0200, 0x1000 and 0x8000 have no entry.
            eventInfo.Add(new EventInfo() { Id = 90002, Register = 9, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20095", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90004, Register = 9, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20096", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90008, Register = 9, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20097", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90010, Register = 9, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20098", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90020, Register = 9, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20099", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90040, Register = 9, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20100", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90080, Register = 9, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20101", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90100, Register = 9, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20102", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90400, Register = 9, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20103", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 90800, Register = 9, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20104", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 92000, Register = 9, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20105", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 94000, Register = 9, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20106", NumberRegisters = 1 });
            ////10th reg
            eventInfo.Add(new EventInfo() { Id = 100001, Register = 10, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20107", NumberRegisters = 1 });
            // Register 10 maps to Value[9]. Bits 0x0004 and 0x8000 have no entry. From here on,
            // Ids have six digits, for example 100000 + 2 = 100002.
            eventInfo.Add(new EventInfo() { Id = 100002, Register = 10, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20108", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100008, Register = 10, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20109", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100010, Register = 10, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20110", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100020, Register = 10, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20111", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100040, Register = 10, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20112", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100080, Register = 10, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20113", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100100, Register = 10, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20114", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100200, Register = 10, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20115", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100400, Register = 10, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20116", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 100800, Register = 10, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20117", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 101000, Register = 10, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20118", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 102000, Register = 10, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20119", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 104000, Register = 10, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20120", NumberRegisters = 1 });
            ////11th reg
            eventInfo.Add(new EventInfo() { Id = 110001, Register = 11, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20121", NumberRegisters = 1 });
            // Register 11 maps to Value[10]. Bits 0x0008, 0x0040, 0x0080, 0x1000 and 0x2000 have
            // no entry.
            eventInfo.Add(new EventInfo() { Id = 110002, Register = 11, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20122", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 110004, Register = 11, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20123", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 110010, Register = 11, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20124", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 110020, Register = 11, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20125", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 110100, Register = 11, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20126", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 110200, Register = 11, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20127", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 110400, Register = 11, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20128", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 110800, Register = 11, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20129", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 114000, Register = 11, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20130", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 118000, Register = 11, Mask = 0x8000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20131", NumberRegisters = 1 });
            ////12th reg
            eventInfo.Add(new EventInfo() { Id = 120001, Register = 12, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20132", NumberRegisters = 1 });
            // Register 12 maps to Value[11], and all sixteen bits have an entry.
            eventInfo.Add(new EventInfo() { Id = 120002, Register = 12, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20133", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120004, Register = 12, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20134", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120008, Register = 12, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20135", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120010, Register = 12, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20136", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120020, Register = 12, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20137", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120040, Register = 12, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20138", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120080, Register = 12, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20139", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120100, Register = 12, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20140", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120200, Register = 12, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20141", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120400, Register = 12, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20142", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 120800, Register = 12, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20143", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 121000, Register = 12, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20144", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 122000, Register = 12, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20145", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 124000, Register = 12, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20146", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 128000, Register = 12, Mask = 0x8000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20147", NumberRegisters = 1 });
            ////13th reg
            eventInfo.Add(new EventInfo() { Id = 130001, Register = 13, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20148", NumberRegisters = 1 });
            // Register 13 maps to Value[12]. Only bit 0x0040 has no entry.
            eventInfo.Add(new EventInfo() { Id = 130002, Register = 13, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20149", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130004, Register = 13, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20150", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130008, Register = 13, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20151", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130010, Register = 13, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20152", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130020, Register = 13, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20153", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130080, Register = 13, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20154", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130100, Register = 13, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20155", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130200, Register = 13, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20156", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130400, Register = 13, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20157", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 130800, Register = 13, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20158", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 131000, Register = 13, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20159", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 132000, Register = 13, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20160", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 134000, Register = 13, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20161", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 138000, Register = 13, Mask = 0x8000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20162", NumberRegisters = 1 });
            ////14th reg
            eventInfo.Add(new EventInfo() { Id = 140001, Register = 14, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20163", NumberRegisters = 1 });
            // Register 14 maps to Value[13]. Bits 0x0010, 0x0400 and 0x8000 have no entry.
            eventInfo.Add(new EventInfo() { Id = 140002, Register = 14, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20164", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 140004, Register = 14, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20165", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 140008, Register = 14, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20166", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 140020, Register = 14, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20167", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 140040, Register = 14, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20168", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 140080, Register = 14, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20169", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 140100, Register = 14, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20170", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 140200, Register = 14, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20171", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 140800, Register = 14, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20172", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 141000, Register = 14, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20173", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 142000, Register = 14, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20174", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 144000, Register = 14, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20175", NumberRegisters = 1 });
            ////15th reg
            eventInfo.Add(new EventInfo() { Id = 150001, Register = 15, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20176", NumberRegisters = 1 });
            // Register 15 maps to Value[14]. Its entries cover bits 0x0001 to 0x0400; the upper
            // five bits have no entry.
            eventInfo.Add(new EventInfo() { Id = 150002, Register = 15, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20177", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150004, Register = 15, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20178", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150008, Register = 15, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20179", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150010, Register = 15, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20180", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150020, Register = 15, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20181", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150040, Register = 15, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20182", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150080, Register = 15, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20183", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150100, Register = 15, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20184", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150200, Register = 15, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20185", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 150400, Register = 15, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20186", NumberRegisters = 1 });
            ////16th reg
            eventInfo.Add(new EventInfo() { Id = 160001, Register = 16, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20187", NumberRegisters = 1 });
            // Register 16 maps to Value[15]. Its entries cover bits 0x0001 to 0x0100; the upper
            // seven bits have no entry.
            eventInfo.Add(new EventInfo() { Id = 160002, Register = 16, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20188", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 160004, Register = 16, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20189", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 160008, Register = 16, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20190", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 160010, Register = 16, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20191", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 160020, Register = 16, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20192", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 160040, Register = 16, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20193", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 160080, Register = 16, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20194", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 160100, Register = 16, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20195", NumberRegisters = 1 });
            ////17th reg
            eventInfo.Add(new EventInfo() { Id = 170001, Register = 17, Mask = 0x0001, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20196", NumberRegisters = 1 });
            // Register 17 maps to Value[16], the last of the 17 values read, and all sixteen bits
            // have an entry. Its last entry is the 211th in the list, which matches TotalEvents.
            eventInfo.Add(new EventInfo() { Id = 170002, Register = 17, Mask = 0x0002, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20197", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170004, Register = 17, Mask = 0x0004, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20198", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170008, Register = 17, Mask = 0x0008, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20199", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170010, Register = 17, Mask = 0x0010, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20200", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170020, Register = 17, Mask = 0x0020, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20201", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170040, Register = 17, Mask = 0x0040, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20202", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170080, Register = 17, Mask = 0x0080, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20203", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170100, Register = 17, Mask = 0x0100, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20204", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170200, Register = 17, Mask = 0x0200, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20205", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170400, Register = 17, Mask = 0x0400, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20206", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 170800, Register = 17, Mask = 0x0800, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20207", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 171000, Register = 17, Mask = 0x1000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20208", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 172000, Register = 17, Mask = 0x2000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20209", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 174000, Register = 17, Mask = 0x4000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20210", NumberRegisters = 1 });
            eventInfo.Add(new EventInfo() { Id = 178000, Register = 17, Mask = 0x8000, LastLoggedState = EventState.None, CauseH = "H:10001", CauseValue = "", EffectH = "H:20211", NumberRegisters = 1 });
            // RestorePersistedStates stores this list on the device, where PollLog changes each
            // entry's LastLoggedState in place from then on.
            return eventInfo;
        }
    }
}
