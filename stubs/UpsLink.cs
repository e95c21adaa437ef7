// Stand-in for the data acquisition host's link to one Symmetra PX: the UPS's holding registers, and the host's storage for the device.
using System;
using System.Collections.Generic;
using MELSALIO.DataAcquisition.Udf.Plugins;

namespace Stubs
{
    public class UpsLink : IDevice
    {
        private const string Get = "GET Storage.";
        private const string Put = "PUT Storage.";

        private readonly Dictionary<string, string> storage = new Dictionary<string, string>();

        public UpsLink(Device device)
        {
            Device = device;
        }

        // The storage outlives the driver's device object: a new one from the factory may be set here.
        public Device Device { get; set; }

        // Every holding register, 0 until set.
        public short[] Registers { get; } = new short[65536];

        // An offline UPS does not answer.
        public bool Offline { get; set; }

        public ResultToPlugin Send(RequestFromPlugin request)
        {
            if (Offline)
            {
                return new ResultToPlugin(CompletionStatus.NoResponse);
            }
            if (request is RequestFromPluginModbusRead read)
            {
                if (read.Address + read.Count > Registers.Length)
                {
                    return new ResultToPlugin(CompletionStatus.IllegalAddress);
                }
                var value = new short[read.Count];
                Array.Copy(Registers, read.Address, value, 0, read.Count);
                return new ResultToPluginRegisters(value);
            }
            if (request is RequestFromPluginInfoQuery query)
            {
                return Query(query.Queries);
            }
            return new ResultToPlugin(CompletionStatus.InvalidRequest);
        }

        private ResultToPlugin Query(string[] queries)
        {
            var values = new string[queries.Length];
            for (int i = 0; i < queries.Length; i++)
            {
                string query = queries[i];
                int equals = query.IndexOf('=');
                if (query.StartsWith(Get, StringComparison.Ordinal))
                {
                    if (!storage.TryGetValue(query.Substring(Get.Length), out values[i]))
                    {
                        return new ResultToPlugin(CompletionStatus.NotFound);
                    }
                }
                else if (query.StartsWith(Put, StringComparison.Ordinal) && equals > Put.Length)
                {
                    values[i] = query.Substring(equals + 1);
                    storage[query.Substring(Put.Length, equals - Put.Length)] = values[i];
                }
                else
                {
                    return new ResultToPlugin(CompletionStatus.InvalidRequest);
                }
            }
            return new ResultToPluginStrings(values);
        }
    }
}
