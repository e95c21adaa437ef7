// Stand-in for the data acquisition host's plug-in API: the processor of one tag; what a driver does not override is not supported.
namespace MELSALIO.DataAcquisition.Udf.Plugins
{
    public abstract class TagProcessor
    {
        protected TagProcessor(string tag)
        {
        }

        public virtual ResultFromPlugin ReadValue(IDevice device)
        {
            return new ResultFromPluginJustStatus(CompletionStatus.NotSupported);
        }

        public virtual ResultFromPlugin ReadLabel(IDevice device, string tag, string deviceName)
        {
            return new ResultFromPluginJustStatus(CompletionStatus.NotSupported);
        }

        public virtual ResultFromPlugin InitializeLogConfiguration(IDevice device)
        {
            return new ResultFromPluginJustStatus(CompletionStatus.NotSupported);
        }

        public virtual ResultFromPlugin PollLog(IDevice device, int maxNumberOfEntries, bool doDownload)
        {
            return new ResultFromPluginJustStatus(CompletionStatus.NotSupported);
        }
    }
}
