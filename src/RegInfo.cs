/*
 * Holds a register block's start address, length and enum values, all set once by the constructor
 * and read back through getters.
 */
using System.Collections.ObjectModel;

namespace MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva
{
    public class RegInfo
    {
        public RegInfo(ushort address, ushort length, short[] enumValues)
        {
            _address = address;
            _length = length;
            // Collection wraps the array without copying it, so later edits to the array show
            // through EnumValues; a null array throws.
            _enumValues = new Collection<short>(enumValues);
        }

        private ushort _address;
        private Collection<short> _enumValues;
        private ushort _length;

        public ushort Address { get { return _address; } }
        public Collection<short> EnumValues { get { return _enumValues; } }
        public ushort Length { get { return _length; } }
    }
}
