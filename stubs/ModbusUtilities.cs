// Stand-in for the data acquisition host's plug-in API: turning Modbus registers into text.
using System.Text;

namespace MELSALIO.DataAcquisition.Udf.Plugins
{
    public static class ModbusUtilities
    {
        // Two ASCII characters a register, high byte first; trimEnd drops the NUL and space padding at the end.
        public static string GetAscii(short[] registers, bool trimEnd)
        {
            var text = new StringBuilder(registers.Length * 2);
            foreach (short register in registers)
            {
                text.Append((char)((register >> 8) & 0xFF));
                text.Append((char)(register & 0xFF));
            }
            return trimEnd ? text.ToString().TrimEnd('\0', ' ') : text.ToString();
        }
    }
}
