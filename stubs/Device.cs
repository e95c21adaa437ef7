// Stand-in for the data acquisition host's plug-in API: the driver's device object, which hands each tag its processor.
namespace MELSALIO.DataAcquisition.Udf.Plugins
{
    public abstract class Device
    {
        protected Device(int deviceId)
        {
        }

        public abstract void InitializeBatch();

        // The host asks for a tag's processor here; null means that the driver does not serve the tag.
        public TagProcessor GetTagProcessor(string tag)
        {
            return GetNewTagProcessor(tag);
        }

        protected abstract TagProcessor GetNewTagProcessor(string tag);
    }
}
