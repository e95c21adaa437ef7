// Stand-in for the data acquisition host's plug-in API: the requests that a driver sends to the host.
namespace MELSALIO.DataAcquisition.Udf.Plugins
{
    public abstract class RequestFromPlugin
    {
    }

    // Reads holding registers from the device.
    public class RequestFromPluginModbusRead : RequestFromPlugin
    {
        public RequestFromPluginModbusRead(ushort address, ushort count)
        {
            Address = address;
            Count = count;
        }

        public ushort Address { get; }
        public ushort Count { get; }
    }

    // Queries to the host itself, such as "GET Storage.<key>" and "PUT Storage.<key>=<value>".
    public class RequestFromPluginInfoQuery : RequestFromPlugin
    {
        public RequestFromPluginInfoQuery(string[] queries)
        {
            Queries = queries;
        }

        public string[] Queries { get; }
    }
}
