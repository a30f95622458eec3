using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Crestron.Logos.SplusObjects;
using UserModule_SELLAVEX;
using Xunit;

// Every test uses the amplifier stand-in's port.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the amplifier stand-in in-process with its shipped state, and the module as the example
/// does, then drives the module's inputs and reads its outputs by their names.
/// </summary>
sealed class Host : IDisposable
{
    public readonly Amplifier.Device Device = new Amplifier.Device(Path.Combine(AppContext.BaseDirectory, "amplifier.txt"));
    readonly Dictionary<string, Signal> signals;
    readonly List<string> writes = new List<string>();
    int syncs;

    public Host(string ip = "127.0.0.1", string user = "admin", string password = "admin")
    {
        Device.Start();
        UserModuleClass_SELLAVEX module = new UserModuleClass_SELLAVEX("SELLAVEX", "1", CrestronStringEncoding.eEncodingASCII);
        module.LogosSplusInitialize();
        module.LogosSimplSharpInitialize();
        signals = module.Signals();
        Dictionary<Signal, string> names = signals.ToDictionary(pair => pair.Value, pair => pair.Key);
        ((StringParameter)signals["IPADDRESS"]).Value = ip;
        ((StringParameter)signals["USERNAME"]).Value = user;
        ((StringParameter)signals["PASSWORD"]).Value = password;
        module.OutputWritten += (output, value) => { lock (writes) writes.Add(names[output] + "=" + value); };
        module.FunctionMain(null);
    }

    public void Push(string name)
    {
        DigitalInput input = (DigitalInput)signals[name];
        input.Value = 1;
        input.Value = 0;
    }

    public void Set(string name, ushort value)
    {
        if (signals[name] is DigitalInput digital) digital.Value = value;
        else ((AnalogInput)signals[name]).Value = value;
    }

    public void Set(string name, string value) { ((StringInput)signals[name]).Value = value; }

    public string Out(string name) { return signals[name].ToString(); }

    /// <summary>Every output write so far, as NAME=v, in order.</summary>
    public List<string> Writes { get { lock (writes) return writes.ToList(); } }

    public void Expect(string name, string value) { Wait(() => Out(name) == value, name + "=" + value + " (is " + Out(name) + ")"); }

    public void ExpectWrite(string write) { Wait(() => Writes.Contains(write), write); }

    public void Connect()
    {
        Push("CONNECT");
        Expect("CONNECTED_FB", "1");
    }

    /// <summary>A round trip through the stand-in: whatever was sent before it has come back.</summary>
    public void Sync()
    {
        string mark = "sync " + ++syncs;
        Set("DEVICE_NAME", mark);
        Expect("DEVICE_NAME_FB", mark);
    }

    static void Wait(Func<bool> condition, string what)
    {
        Stopwatch clock = Stopwatch.StartNew();
        while (!condition())
        {
            if (clock.ElapsedMilliseconds > 5000) throw new TimeoutException("waited for " + what);
            Thread.Sleep(10);
        }
    }

    public void Dispose() { Device.Stop(); }
}
