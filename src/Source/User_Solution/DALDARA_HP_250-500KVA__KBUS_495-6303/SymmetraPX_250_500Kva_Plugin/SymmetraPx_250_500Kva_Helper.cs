using MELSALIO.DataAcquisition.Udf.Plugins;
using System.Collections.Generic;
using System;
using System.Diagnostics;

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

        public override ResultFromPlugin ReadValue(IDevice device)
        {
            //Note: In this case, we send request to device to get data on modbus address 0 and have 6 registers

            RequestFromPlugin request = new RequestFromPluginModbusRead(0x0000, 0x06);
            ResultToPlugin result = device.Send(request);

            if (!result.IsOkay)
            {
                return new ResultFromPluginJustStatus(result.Status);
            }

            //Convert received registers to string
            string receive = ModbusUtilities.GetAscii((result as ResultToPluginRegisters).Value, true);

            //Apply UDF advanced function. to triger nested tag in device. Note: Exclamation mark '!' is advanced function to get nested tag
            receive += "!";

            return new ResultFromPluginString(CompletionStatus.Okay, receive);
        }

        public override ResultFromPlugin ReadLabel(IDevice device, string tag, string deviceName)
        {
            //In this case, we will send string to that tag instead of value
            string greeting = "Greeting from device " + deviceName;

            return new ResultFromPluginString(CompletionStatus.Okay, greeting);
        }

        #endregion
    }

    internal class TagProcessorLoadProtected : TagProcessor
    {
        #region Field

        private static Dictionary<string, RegInfo> SystemOperationModeInfo = new Dictionary<string, RegInfo>()
        {
            { "Symmetra PX (250 - 500 kVA)" , new RegInfo(0x1505, 1, new short[] { 1 }) },
        };

        #endregion Field

        public TagProcessorLoadProtected(string tag) : base(tag)
        {
        }

        #region Method

        public override ResultFromPlugin ReadValue(IDevice device)
        {
            string model = "Symmetra PX (250 - 500 kVA)";

            bool loadProtected = false;
            if (SystemOperationModeInfo.TryGetValue(model, out RegInfo info))
            {
                ResultToPlugin result = device.Send(new RequestFromPluginModbusRead(info.Address, info.Length));

                if (!result.IsOkay)
                {
                    return new ResultFromPluginJustStatus(result.Status);
                }

                //Process the value received from device
                short read = (result as ResultToPluginRegisters).Value[0];
                loadProtected = info.EnumValues.Contains(read);
            }

            //Return
            return new ResultFromPluginBoolean(loadProtected);
        }

        #endregion
    }
}
