/*
 * Creates a DeviceSymmetraPX_250_500Kva for each requested device id and declares that it supports
 * framework version 2.
 */
using MELSALIO.DataAcquisition.Udf.Plugins;

namespace MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva
{
    public class FactorySymmetraPX_250_500Kva : DeviceFactory
    {
        // Supports the DeviceFactory.cs framework version 2.
        protected override int SupportedFrameworkVersion { get => 2; }

        public override Device GetNewDeviceObject( int deviceId )
        {
            return new DeviceSymmetraPX_250_500Kva( deviceId );
        }
    }
}
