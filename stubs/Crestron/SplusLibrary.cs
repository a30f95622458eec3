// Stand-in for the control system's SIMPL+ runtime (Crestron.Logos.SplusLibrary), which no registry
// serves: the functions the module calls.
using System;
using System.Threading.Tasks;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) { return value != 0; }
        public static int BoolToInt(bool value) { return value ? 1 : 0; }
        public static int Length(string text) { return text.Length; }

        /// <summary>The 1-based position of the signal that raised the event within its array.</summary>
        public static int GetLastModifiedArrayIndex(SignalEventArgs args) { return (int)(args.Signal.Join - args.Signal.ArrayBase + 1); }

        /// <summary>0 when the two texts are equal ignoring case.</summary>
        public static int CompareStringsNoCase(string a, string b) { return string.Compare(a, b, StringComparison.OrdinalIgnoreCase); }

        /// <summary>Drives the output to 1 now and back to 0 after the given hundredths of a second, without blocking.</summary>
        public static void Pulse(int hundredths, DigitalOutput output)
        {
            output.Value = 1;
            Task.Delay(hundredths * 10).ContinueWith(_ => output.Value = 0);
        }
    }
}
