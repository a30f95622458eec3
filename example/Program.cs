// The host's part: creates the module, sets its parameters, starts it as the control system does,
// then turns each typed line into an input signal and prints every output write.
//   NAME          push and release a digital input
//   NAME=v        set a digital level, an analog value or a text
//   NAME[i]=v     the same for element i (from 1) of an array
using System;
using System.Collections.Generic;
using System.Linq;
using Crestron.Logos.SplusObjects;
using UserModule_SELLAVEX;

UserModuleClass_SELLAVEX module = new UserModuleClass_SELLAVEX("SELLAVEX", "1", CrestronStringEncoding.eEncodingASCII);
module.LogosSplusInitialize();
module.LogosSimplSharpInitialize();
Dictionary<string, Signal> signals = module.Signals();
Dictionary<Signal, string> names = signals.ToDictionary(pair => pair.Value, pair => pair.Key);
string[] parameters = { "IPADDRESS", "USERNAME", "PASSWORD" };
for (int i = 0; i < parameters.Length; i++)
    ((StringParameter)signals[parameters[i]]).Value = args.Length > i ? args[i] : "";
module.OutputWritten += (output, value) => Console.WriteLine(names[output] + "=" + value);
module.FunctionMain(null);

string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    if (line.Length == 0) continue;
    int split = line.IndexOf('=');
    string name = split < 0 ? line : line.Substring(0, split);
    string text = split < 0 ? "" : line.Substring(split + 1);
    bool isNumber = ushort.TryParse(text, out ushort number);
    signals.TryGetValue(name, out Signal signal);
    if (signal is DigitalInput push && split < 0) { push.Value = 1; push.Value = 0; }
    else if (signal is DigitalInput level && isNumber) level.Value = number;
    else if (signal is AnalogInput analog && isNumber) analog.Value = number;
    else if (signal is StringInput serial && split >= 0) serial.Value = text;
    else Console.WriteLine("unknown input: " + line);
}
