// Stand-in amplifier's console: serves the state file given as the argument, and plays each
// key=value line typed on standard input as the device's own change (a fault, a GPI, a meter...).
using System;
using System.Threading;

Amplifier.Device device = new Amplifier.Device(args.Length > 0 ? args[0] : "amplifier.txt");
device.Start();
Console.WriteLine("amplifier stand-in on 127.0.0.1:1234; type key=value lines to play the device's side");
string line;
while ((line = Console.ReadLine()) != null)
    device.Play(line);
Thread.Sleep(Timeout.Infinite);
