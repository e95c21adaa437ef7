// Stand-in for the data acquisition host's plug-in API: the host's link to one device, through which a driver sends its requests.
namespace MELSALIO.DataAcquisition.Udf.Plugins
{
    public interface IDevice
    {
        Device Device { get; }

        ResultToPlugin Send(RequestFromPlugin request);
    }
}
