using MELSALIO.DataAcquisition.Udf.Plugins;

namespace MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva
{
    internal class TagProcessorHelloWorld : TagProcessor
    {
        #region Constructor

        public TagProcessorHelloWorld(string tag) : base(tag)
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// Reads six registers from address 0 and returns them as text with "!" appended. A failed
        /// read returns only the device's status.
        /// </summary>
        public override ResultFromPlugin ReadValue(IDevice device)
        {
            //Note: In this case, we send request to device to get data on modbus address 0 and have 6 registers

            RequestFromPlugin request = new RequestFromPluginModbusRead(0x0000, 0x06);
            ResultToPlugin result = device.Send(request);

            if (!result.IsOkay)
            {
                // Returning here keeps a failed result away from the cast below, which expects
                // ResultToPluginRegisters.
                return new ResultFromPluginJustStatus(result.Status);
            }

            //Convert received registers to string
            string receive = ModbusUtilities.GetAscii((result as ResultToPluginRegisters).Value, true);

            //Apply UDF advanced function. to triger nested tag in device. Note: Exclamation mark '!' is advanced function to get nested tag
            receive += "!";

            return new ResultFromPluginString(CompletionStatus.Okay, receive);
        }

        /// <summary>
        /// The device is not queried. The label is built only from deviceName, so "UPS1" gives
        /// "Greeting from device UPS1".
        /// </summary>
        public override ResultFromPlugin ReadLabel(IDevice device, string tag, string deviceName)
        {
            //In this case, we will send string to that tag instead of value
            string greeting = "Greeting from device " + deviceName;

            return new ResultFromPluginString(CompletionStatus.Okay, greeting);
        }

        #endregion
    }
}
