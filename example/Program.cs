// Does the host's part for one tag on the stand-in link to the UPS:
//   dotnet run --project example -- <value|label|log> "<tag>" [device name]
// Each line of standard input holds register writes "address=value" (decimal or 0x hex), then the tag is read once.
using System;
using MELSALIO.DataAcquisition.DeviceDrivers.SymmetraPX_250_500Kva;
using MELSALIO.DataAcquisition.Udf.Plugins;
using Stubs;

namespace Example
{
    /// <summary>
    /// Runs the driver by hand: builds one device object from the factory, wraps it in a UpsLink,
    /// then for each input line applies its register writes and reads the tag once.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            // The mode must match one of the three words exactly, case included; otherwise, or
            // with fewer than two arguments, the program exits with code 1.
            if (args.Length < 2 || Array.IndexOf(new[] { "value", "label", "log" }, args[0]) < 0)
            {
                Console.Error.WriteLine("usage: <value|label|log> \"<tag>\" [device name]");
                return 1;
            }
            // Only the label mode uses the device name, which defaults to empty.
            string mode = args[0], tag = args[1], deviceName = args.Length > 2 ? args[2] : string.Empty;

            var link = new UpsLink(new FactorySymmetraPX_250_500Kva().GetNewDeviceObject(1));
            TagProcessor processor = link.Device.GetTagProcessor(tag);
            if (processor == null)
            {
                Console.Error.WriteLine("No processor serves the tag \"" + tag + "\".");
                return 1;
            }
            if (mode == "log")
            {
                // Log mode initialises the log configuration once, before any poll, and prints its
                // status.
                Console.WriteLine("InitializeLogConfiguration: " + processor.InitializeLogConfiguration(link).Status);
            }

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                // For example "0x1505=1 10=255" sets register 0x1505 to 1 and register 10 to 255;
                // an empty line writes nothing but still reads the tag.
                foreach (string write in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = write.Split('=');
                    // The cast keeps the low 16 bits, so 0xFFFF is stored as -1; a pair without
                    // "=" or an address past 65535 throws an IndexOutOfRangeException.
                    link.Registers[Number(parts[0])] = (short)Number(parts[1]);
                }
                Print(mode == "value" ? processor.ReadValue(link)
                    : mode == "label" ? processor.ReadLabel(link, tag, deviceName)
                    : processor.PollLog(link, 100, false));
            }
            return 0;
        }

        private static int Number(string text)
        {
            // Hex digits and the prefix are read in any case, so "0X1f" gives 31; any other text
            // is parsed as a decimal int.
            return text.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text);
        }

        private static void Print(ResultFromPlugin result)
        {
            if (result is ResultFromPluginBoolean boolean)
            {
                Console.WriteLine(result.Status + ": " + boolean.Value);
            }
            else if (result is ResultFromPluginString text)
            {
                Console.WriteLine(result.Status + ": " + text.Value);
            }
            else if (result is ResultFromPluginLogPoll poll)
            {
                Console.WriteLine(result.Status + ": " + poll.Records.Length + " record(s)");
                foreach (LogRecordEvent record in poll.Records)
                {
                    Console.WriteLine("  event " + record.EventId + " flags " + record.Flags
                        + " cause " + record.CauseHandle + " \"" + record.CauseValue + "\""
                        + " effect " + record.EffectHandle + " \"" + record.EffectValue + "\"");
                }
            }
            else
            {
                Console.WriteLine(result.Status);
            }
        }
    }
}
