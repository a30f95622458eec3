// Stand-in for the control system's SIMPL+ runtime (Crestron.Logos.SplusObjects), which no registry
// serves: only the members the module calls, plus what a host needs to drive it (set an input or a
// parameter, see every output write, find each signal by the module's field name).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Crestron.Logos.SplusObjects
{
    public enum CrestronStringEncoding { eEncodingASCII }

    /// <summary>
    /// The base of each generated module. The host calls, in order: the constructor,
    /// LogosSplusInitialize, LogosSimplSharpInitialize, sets the parameters, then FunctionMain.
    /// </summary>
    public abstract class SplusObject
    {
        protected Dictionary<uint, DigitalInput> m_DigitalInputList = new Dictionary<uint, DigitalInput>();
        protected Dictionary<uint, AnalogInput> m_AnalogInputList = new Dictionary<uint, AnalogInput>();
        protected Dictionary<uint, StringInput> m_StringInputList = new Dictionary<uint, StringInput>();
        protected Dictionary<uint, DigitalOutput> m_DigitalOutputList = new Dictionary<uint, DigitalOutput>();
        protected Dictionary<uint, AnalogOutput> m_AnalogOutputList = new Dictionary<uint, AnalogOutput>();
        protected Dictionary<uint, StringOutput> m_StringOutputList = new Dictionary<uint, StringOutput>();
        protected Dictionary<uint, StringParameter> m_ParameterList = new Dictionary<uint, StringParameter>();
        protected SplusStructureBase NVRAM;

        /// <summary>Host side: raised on every output write, with the output and its new value.</summary>
        public event Action<Signal, string> OutputWritten;

        protected SplusObject(string InstanceName, string ReferenceID, CrestronStringEncoding nEncodingType) { }

        public virtual void LogosSplusInitialize() { }
        public virtual void LogosSimplSharpInitialize() { }
        public virtual object FunctionMain(object __obj__) { return __obj__; }

        /// <summary>Host side: every signal and parameter by its field name, array elements as NAME[i].</summary>
        public Dictionary<string, Signal> Signals()
        {
            var map = new Dictionary<string, Signal>();
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
            {
                object value = field.GetValue(this);
                if (value is Signal signal)
                    map[field.Name] = signal;
                else if (value is IEnumerable<Signal> array)
                {
                    int i = 1;
                    foreach (Signal element in array)
                        map[field.Name + "[" + i++ + "]"] = element;
                }
            }
            return map;
        }

        internal void Written(Signal output) { OutputWritten?.Invoke(output, output.ToString()); }

        protected SplusExecutionContext SplusThreadStartCode(SignalEventArgs args) { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusSimplSharpDelegateThreadStartCode() { return new SplusExecutionContext(); }
        protected SplusExecutionContext SplusFunctionMainStartCode() { return new SplusExecutionContext(); }
        protected void ObjectCatchHandler(Exception e) { Console.WriteLine(e); }
        protected void ObjectFinallyHandler() { }
        protected void ObjectFinallyHandler(SignalEventArgs args) { }

        /// <summary>The host starts FunctionMain once its inputs and parameters are set, so nothing is left to wait for.</summary>
        protected void WaitForInitializationComplete() { }

        public void Print(string format, params object[] args) { Console.WriteLine(string.Format(format, args)); }
    }

    public class SplusExecutionContext
    {
        public int SourceCodeLine { get; set; }
    }

    /// <summary>One join of a module: its number and the first join of the array it belongs to.</summary>
    public abstract class Signal
    {
        internal readonly uint Join, ArrayBase;
        protected readonly SplusObject Owner;

        protected Signal(uint join, uint arrayBase, SplusObject owner) { Join = join; ArrayBase = arrayBase; Owner = owner; }

        public static implicit operator string(Signal signal) { return signal.ToString(); }

        /// <summary>Runs each handler at once on the caller's thread, naming this signal.</summary>
        protected void Run(List<InputChangeHandlerWrapper> handlers)
        {
            foreach (InputChangeHandlerWrapper handler in handlers)
                handler.Handler(new SignalEventArgs(this));
        }
    }

    public class SignalEventArgs : EventArgs
    {
        public readonly Signal Signal;
        public SignalEventArgs(Signal signal) { Signal = signal; }
    }

    public class InputChangeHandlerWrapper
    {
        internal readonly Func<object, object> Handler;
        public InputChangeHandlerWrapper(Func<object, object> handler, bool runOnce) { Handler = handler; }
    }

    public class DigitalInput : Signal
    {
        ushort level;
        public readonly List<InputChangeHandlerWrapper> OnDigitalPush = new List<InputChangeHandlerWrapper>();
        public readonly List<InputChangeHandlerWrapper> OnDigitalRelease = new List<InputChangeHandlerWrapper>();

        public DigitalInput(uint join, SplusObject owner) : this(join, join, owner) { }
        public DigitalInput(uint join, uint arrayBase, SplusObject owner) : base(join, arrayBase, owner) { }

        /// <summary>Set by the host: 0 to 1 runs the push handlers, 1 to 0 the release handlers.</summary>
        public ushort Value
        {
            get { return level; }
            set
            {
                ushort old = level;
                level = (ushort)(value != 0 ? 1 : 0);
                if (old != level)
                    Run(level == 1 ? OnDigitalPush : OnDigitalRelease);
            }
        }

        public override string ToString() { return level.ToString(); }
    }

    public class AnalogInput : Signal
    {
        public readonly List<InputChangeHandlerWrapper> OnAnalogChange = new List<InputChangeHandlerWrapper>();

        public AnalogInput(uint join, SplusObject owner) : this(join, join, owner) { }
        public AnalogInput(uint join, uint arrayBase, SplusObject owner) : base(join, arrayBase, owner) { }

        public ushort UshortValue { get; private set; }

        /// <summary>Set by the host: every set runs the change handlers.</summary>
        public ushort Value
        {
            get { return UshortValue; }
            set { UshortValue = value; Run(OnAnalogChange); }
        }

        public override string ToString() { return UshortValue.ToString(); }
    }

    public class StringInput : Signal
    {
        readonly int maxLength;
        string text = "";
        public readonly List<InputChangeHandlerWrapper> OnSerialChange = new List<InputChangeHandlerWrapper>();

        public StringInput(uint join, int maxLength, SplusObject owner) : this(join, join, maxLength, owner) { }
        public StringInput(uint join, uint arrayBase, int maxLength, SplusObject owner) : base(join, arrayBase, owner) { this.maxLength = maxLength; }

        /// <summary>Set by the host: the text is cut to the signal's length, then the change handlers run.</summary>
        public string Value
        {
            get { return text; }
            set { text = CrestronString.Cut(value, maxLength); Run(OnSerialChange); }
        }

        public override string ToString() { return text; }
    }

    public class StringParameter : Signal
    {
        public StringParameter(uint join, SplusObject owner) : base(join, join, owner) { }

        /// <summary>Set by the host before FunctionMain.</summary>
        public string Value { get; set; } = "";

        public override string ToString() { return Value; }
    }

    /// <summary>An output that holds a number; the host sees every write.</summary>
    public abstract class NumberOutput : Signal
    {
        ushort level;
        protected NumberOutput(uint join, SplusObject owner) : base(join, join, owner) { }

        public ushort Value
        {
            get { return level; }
            set { level = value; Owner.Written(this); }
        }

        public override string ToString() { return level.ToString(); }
    }

    public class DigitalOutput : NumberOutput
    {
        public DigitalOutput(uint join, SplusObject owner) : base(join, owner) { }
    }

    public class AnalogOutput : NumberOutput
    {
        public AnalogOutput(uint join, SplusObject owner) : base(join, owner) { }
    }

    public class StringOutput : Signal
    {
        string text = "";
        public StringOutput(uint join, SplusObject owner) : base(join, join, owner) { }

        public void UpdateValue(string value) { text = value; Owner.Written(this); }

        public override string ToString() { return text; }
    }

    /// <summary>A fixed number of signals, indexed from 1.</summary>
    public class InOutArray<T> : IEnumerable<T> where T : Signal
    {
        readonly T[] items;
        public InOutArray(int size, SplusObject owner) { items = new T[size]; }

        public T this[long index]
        {
            get { return items[index - 1]; }
            set { items[index - 1] = value; }
        }

        public IEnumerator<T> GetEnumerator() { return ((IEnumerable<T>)items).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Text with a fixed maximum length; longer text is cut.</summary>
    public class CrestronString
    {
        readonly int maxLength;
        string text = "";

        public CrestronString(CrestronStringEncoding encoding, int maxLength, SplusObject owner) { this.maxLength = maxLength; }

        public void UpdateValue(string value) { text = Cut(value, maxLength); }

        internal static string Cut(string value, int maxLength) { return value.Length > maxLength ? value.Substring(0, maxLength) : value; }

        public static implicit operator string(CrestronString value) { return value.text; }
        public override string ToString() { return text; }
    }

    public class SimplPlusException : Exception
    {
        public SimplPlusException(Exception inner, SplusObject owner) : base(inner.Message, inner) { }
    }

    public class SplusStructureBase
    {
        public SplusStructureBase(SplusObject owner) { }
        public void PopulateCustomAttributeList(bool includeBase) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class SplusStructAttribute : Attribute
    {
        public SplusStructAttribute(int size, bool isNvram, bool isStruct) { }
    }
}
