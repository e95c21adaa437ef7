// Stand-in for the data acquisition host's plug-in API: one event record that a driver logs, and its timestamp.
using System;

namespace MELSALIO.DataAcquisition.Udf.Plugins
{
    public class TimesyncInfo
    {
    }

    public class Timestamp
    {
        public Timestamp(TimesyncInfo timesyncInfo, DateTime time)
        {
            Time = time;
        }

        public DateTime Time { get; }
    }

    public class LogRecordEvent
    {
        public LogRecordEvent(Timestamp timestamp, int eventId, int eventCode, uint flags, uint flagsGone,
            int severity, string text, string causeHandle, string causeValue, string effectHandle, string effectValue)
        {
            Timestamp = timestamp;
            EventId = eventId;
            EventCode = eventCode;
            Flags = flags;
            FlagsGone = flagsGone;
            Severity = severity;
            Text = text;
            CauseHandle = causeHandle;
            CauseValue = causeValue;
            EffectHandle = effectHandle;
            EffectValue = effectValue;
        }

        public Timestamp Timestamp { get; }
        public int EventId { get; }
        public int EventCode { get; }
        public uint Flags { get; }
        public uint FlagsGone { get; }
        public int Severity { get; }
        public string Text { get; }
        public string CauseHandle { get; }
        public string CauseValue { get; }
        public string EffectHandle { get; }
        public string EffectValue { get; }
    }
}
