/*
 * Defines an event's state codes and a settable record tying an event to a register and mask, with
 * cause and effect text.
 */
namespace MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva
{
    public enum EventState
    {
        None = 0,
        Active = 0x16,
        Inactive = 0x26
    }

    public class EventInfo
    {
        public int Id { get; set; }
        public int Register { get; set; }
        public int Mask { get; set; }
        /// <summary>
        /// Starts as None, the enum's zero value, until assigned.
        /// </summary>
        public EventState LastLoggedState { get; set; }

        public string CauseH { get; set; }
        public string CauseValue { get; set; }
        public string EffectH { get; set; }

        public ushort NumberRegisters { get; set; }
    }
}
