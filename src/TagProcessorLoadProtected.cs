/*
 * Reports whether the UPS protects its load: ReadValue reads one holding register through the link
 * and gives true when the value is among the listed ones, while a failed read returns only the
 * link's status.
 */
using MELSALIO.DataAcquisition.Udf.Plugins;
using System.Collections.Generic;

namespace MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva
{
    internal class TagProcessorLoadProtected : TagProcessor
    {
        #region Field

        /// <summary>
        /// Keyed by model name; the one entry reads one register at 0x1505 and counts only the
        /// value 1 as protected.
        /// </summary>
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
            // The model is fixed to that key, so the lookup finds the entry; a miss would give
            // false with Okay status, not an error.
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
