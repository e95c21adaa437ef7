// Stand-in for the data acquisition host's plug-in API: the factory class that the host loads from a driver.
namespace MELSALIO.DataAcquisition.Udf.Plugins
{
    public abstract class DeviceFactory
    {
        protected abstract int SupportedFrameworkVersion { get; }

        public abstract Device GetNewDeviceObject(int deviceId);
    }
}
