// Stand-in for the data acquisition host's plug-in API: the host's answers to a driver and the driver's results to the host.
namespace MELSALIO.DataAcquisition.Udf.Plugins
{
    public enum CompletionStatus
    {
        Okay,
        NotSupported,
        NoResponse,
        IllegalAddress,
        NotFound,
        InvalidRequest
    }

    public class ResultToPlugin
    {
        public ResultToPlugin(CompletionStatus status)
        {
            Status = status;
        }

        public CompletionStatus Status { get; }
        public bool IsOkay { get { return Status == CompletionStatus.Okay; } }
    }

    public class ResultToPluginRegisters : ResultToPlugin
    {
        public ResultToPluginRegisters(short[] value) : base(CompletionStatus.Okay)
        {
            Value = value;
        }

        public short[] Value { get; }
    }

    public class ResultToPluginStrings : ResultToPlugin
    {
        public ResultToPluginStrings(string[] value) : base(CompletionStatus.Okay)
        {
            Value = value;
        }

        public string[] Value { get; }
    }

    public abstract class ResultFromPlugin
    {
        protected ResultFromPlugin(CompletionStatus status)
        {
            Status = status;
        }

        public CompletionStatus Status { get; }
    }

    public class ResultFromPluginJustStatus : ResultFromPlugin
    {
        public ResultFromPluginJustStatus(CompletionStatus status) : base(status)
        {
        }
    }

    public class ResultFromPluginString : ResultFromPlugin
    {
        public ResultFromPluginString(CompletionStatus status, string value) : base(status)
        {
            Value = value;
        }

        public string Value { get; }
    }

    public class ResultFromPluginBoolean : ResultFromPlugin
    {
        public ResultFromPluginBoolean(bool value) : base(CompletionStatus.Okay)
        {
            Value = value;
        }

        public bool Value { get; }
    }

    public class ResultFromPluginLogPoll : ResultFromPlugin
    {
        public ResultFromPluginLogPoll(string cookie, int entriesLeft, LogRecordEvent[] records) : base(CompletionStatus.Okay)
        {
            Records = records;
        }

        public LogRecordEvent[] Records { get; }
    }
}
