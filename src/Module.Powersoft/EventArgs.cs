using System;

namespace Module.Powersoft
{
    /// <summary>
    /// Device feedback. Index names what changed, and only the fields of that index are set:
    /// 0 identity, 1 backup strategy, 2 backup priority, 3 input gain, 4 input mute, 7 to 11 output
    /// name, gain, mute, delay and polarity, 12 and 13 matrix gain and mute, 14 standby, 15 blink,
    /// 16 GPX, 17 preset count, 18 preset name, 19 default priority, 20 device name, 21 to 24
    /// speaker primary, name, note and description, 25 current preset, 26 speaker batch in.
    /// </summary>
    public class FeedbackEventArgs : EventArgs
    {
        public ushort Index;
        public string Model, SerialNumber, FirmwareVersion, DeviceName;
        public ushort InputNumber, InputBackupStrategyEnable, InputBackupStrategyPriority, InputBackupStrategyValue;
        public ushort InputValueFb, InputMuteFb, InputDefaultPriority;
        public ushort OutputNumber, OutputValueFb, OutputMuteFb, OutputDelayFb, OutputPolarityFb;
        public string OutputName;
        public ushort MatrixValueFb, MatrixMuteFb;
        public ushort Standby, Blink, GpxNumber, GpxState;
        public ushort Presets, PresetNumber, PresetCurrent;
        public string PresetName;
        public ushort SpeakerNumber, SpeakerIsPrimary;
        public string SpeakerName, SpeakerNote, SpeakerDescription;
    }

    /// <summary>Index 0: a signal meter of the given Type (1 to 6) on IoNumber. Index 1: a load alarm.</summary>
    public class MetersEventArgs : EventArgs
    {
        public ushort Index, Type, IoNumber;
        public ushort InputSignalPresence, InputSignalClipping;
        public ushort OutputSignalPresence, OutputMeterHeadroom, OutputSignalClipping, OutputLoadAlarm;
    }

    /// <summary>The current warning level and fault text.</summary>
    public class StatusEventArgs : EventArgs
    {
        public ushort WarningAnalog;
        public string FaultText;
    }

    /// <summary>0 disconnected or unreachable, 1 connected, 2 wrong credentials, 3 connected with the factory account.</summary>
    public class ConnectionEventArgs : EventArgs
    {
        public ushort ConnectionStatus;
    }

    /// <summary>1 while a connection attempt runs, 0 when it ends.</summary>
    public class ConnectingEventArgs : EventArgs
    {
        public ushort ConnectionStatus;
    }
}
