/*
 * Connects a SIMPL+ logic symbol to one ModuleLoader for a networked audio device with eight
 * inputs, eight outputs, an eight-by-eight gain and mute matrix, and up to 50 presets. Input
 * signals become loader calls, and loader events become output signals. LogosSimplSharpInitialize
 * creates the loader. LogosSplusInitialize builds every signal and attaches the input handlers.
 * FunctionMain then waits for initialization, applies the debug level and subscribes the seven
 * loader events. Array signals count from 1 while the loader counts channels, presets, speakers
 * and GPX items from 0, so array handlers subtract 1 on the way out and feedback handlers add 1 on
 * the way back.
 */
using System;
using System.Linq;
using Crestron.Logos.SplusLibrary;
using Crestron.Logos.SplusObjects;
using Crestron.SimplSharp;
using Amib.Threading;
using Crestron;
using Module.Powersoft;

namespace UserModule_SELLAVEX
{
    /// <summary>
    /// Each instance holds its own loader and signal set. Input handlers open with
    /// SplusThreadStartCode and close with ObjectFinallyHandler on the same event argument. Loader
    /// callbacks open with SplusSimplSharpDelegateThreadStartCode and close with the argument-less
    /// ObjectFinallyHandler. A new handler should copy the pattern of its own family. The feedback
    /// methods are public because FunctionMain binds them as EventHandler delegates to the loader's
    /// events.
    /// </summary>
    public class UserModuleClass_SELLAVEX : SplusObject
    {        
        /// <summary>
        /// This lock is static, so every instance of this class in the program shares it. Only
        /// FunctionMain uses it, taking it around each event subscription on MYMODULE. It therefore
        /// serializes only those seven += operations, across all instances.
        /// </summary>
        static CCriticalSection g_criticalSection = new CCriticalSection();
        
        /// <summary>
        /// Each constant is the position of a signal in its base-class list. Digital inputs,
        /// digital outputs, analog/serial inputs and analog/serial outputs are four separate
        /// numbering spaces. Scalars come first, here digital inputs 0..9. Array blocks follow
        /// further down, each occupying base..base+size-1. If an array changes size or a signal is
        /// inserted, every later base in the same space must shift, or two signals get the same
        /// index.
        /// </summary>
        const uint CONNECT__DigitalInput__ = 0;
        const uint DISCONNECT__DigitalInput__ = 1;
        const uint POWER_ON__DigitalInput__ = 2;
        const uint POWER_OFF__DigitalInput__ = 3;
        const uint BLINK_ON__DigitalInput__ = 4;
        const uint BLINK_OFF__DigitalInput__ = 5;
        const uint LOCALENABLEDEBUG__DigitalInput__ = 6;
        const uint ENABLEDEBUG__DigitalInput__ = 7;
        const uint ENABLEFILESINK__DigitalInput__ = 8;
        const uint ENABLECONSOLESINK__DigitalInput__ = 9;
        /// <summary>
        /// Analog and string inputs share one numbering space. SNAPSHOT_RECALL is index 0 and the
        /// four string inputs take 1..4. The array blocks start with INPUT_GAIN at 5 and end with
        /// OUTPUT_INPUT_8_GAIN at 133..140.
        /// </summary>
        const uint SNAPSHOT_RECALL__AnalogSerialInput__ = 0;
        const uint DYNAMIC_IPADDRESS__AnalogSerialInput__ = 1;
        const uint DYNAMIC_USERNAME__AnalogSerialInput__ = 2;
        const uint DYNAMIC_PASSWORD__AnalogSerialInput__ = 3;
        const uint DEVICE_NAME__AnalogSerialInput__ = 4;
        /// <summary>
        /// Scalar digital outputs take 0..9. SNAPSHOT_VIS then takes 10..59, one flag for each of
        /// its 50 preset slots.
        /// </summary>
        const uint UNLOCKUI_FB__DigitalOutput__ = 0;
        const uint LOCKUI_FB__DigitalOutput__ = 1;
        const uint CONNECTING_FB__DigitalOutput__ = 2;
        const uint CONNECTED_FB__DigitalOutput__ = 3;
        const uint WRONGCREDENTIAL_FB__DigitalOutput__ = 4;
        const uint DEFAULTCONNECTION_FB__DigitalOutput__ = 5;
        const uint POWER_ON_FB__DigitalOutput__ = 6;
        const uint POWER_OFF_FB__DigitalOutput__ = 7;
        const uint BLINK_FB__DigitalOutput__ = 8;
        const uint SPEAKERSUPDATED__DigitalOutput__ = 9;
        const uint SNAPSHOT_VIS__DigitalOutput__ = 10;
        /// <summary>
        /// SPEAKERLAYOUTISPRIMARY starts at 60 because the 50 SNAPSHOT_VIS flags end at 59. It
        /// takes 60..67 for eight speakers, and the per-input feedback blocks resume at 68.
        /// </summary>
        const uint SPEAKERLAYOUTISPRIMARY__DigitalOutput__ = 60;
        /// <summary>
        /// Analog outputs 0..2 and string outputs 3..10 share this space. SNAPSHOT_NAME_FB takes
        /// 11..60 for 50 presets. The three speaker string blocks take 61..84 in steps of 8.
        /// </summary>
        const uint SNAPSHOT_NUMBER__AnalogSerialOutput__ = 0;
        const uint SNAPSHOT_CURRENT__AnalogSerialOutput__ = 1;
        const uint STATUSLEVEL__AnalogSerialOutput__ = 2;
        const uint IPADDRESS_FB__AnalogSerialOutput__ = 3;
        const uint USERNAME_FB__AnalogSerialOutput__ = 4;
        const uint PASSWORD_FB__AnalogSerialOutput__ = 5;
        const uint MODEL__AnalogSerialOutput__ = 6;
        const uint SERIAL_NUMBER__AnalogSerialOutput__ = 7;
        const uint FIRMWARE_VERSION__AnalogSerialOutput__ = 8;
        const uint DEVICE_NAME_FB__AnalogSerialOutput__ = 9;
        const uint DEVICE_STATUS__AnalogSerialOutput__ = 10;
        const uint SNAPSHOT_NAME_FB__AnalogSerialOutput__ = 11;
        const uint SPEAKER_NAME_FB__AnalogSerialOutput__ = 61;
        const uint SPEAKER_NOTE_FB__AnalogSerialOutput__ = 69;
        const uint SPEAKER_DESCRIPTION_FB__AnalogSerialOutput__ = 77;
        /// <summary>
        /// GPX_STATE takes 85..90 because it has only six slots. INPUT_GAIN_FB therefore starts at
        /// 91 (85 + 6), not on a step of 8.
        /// </summary>
        const uint GPX_STATE__AnalogSerialOutput__ = 85;
        /// <summary>
        /// Digital input arrays of eight, spaced 8 apart: FORCE takes 10..17, AUTO 18..25 and
        /// INPUT_MUTE 26..33. The output arrays continue the same space at 34 and 42.
        /// </summary>
        const uint INPUT_BACKUP_STRATEGY_FORCE__DigitalInput__ = 10;
        const uint INPUT_BACKUP_STRATEGY_AUTO__DigitalInput__ = 18;
        const uint INPUT_MUTE__DigitalInput__ = 26;
        /// <summary>
        /// Analog input arrays of eight in the shared analog/serial space: INPUT_GAIN takes 5..12,
        /// the four priority slots 13..44 and INPUT_DEFAULT_PRIORITY 45..52.
        /// </summary>
        const uint INPUT_GAIN__AnalogSerialInput__ = 5;
        const uint INPUT_PRIORITY_0__AnalogSerialInput__ = 13;
        const uint INPUT_PRIORITY_1__AnalogSerialInput__ = 21;
        const uint INPUT_PRIORITY_2__AnalogSerialInput__ = 29;
        const uint INPUT_PRIORITY_3__AnalogSerialInput__ = 37;
        const uint INPUT_DEFAULT_PRIORITY__AnalogSerialInput__ = 45;
        /// <summary>
        /// Per-input digital feedback blocks of eight run from 68..75 to the clipping block at
        /// 100..107. They start right after SPEAKERLAYOUTISPRIMARY's 60..67.
        /// </summary>
        const uint INPUT_BACKUP_STRATEGY_FORCE_FB__DigitalOutput__ = 68;
        const uint INPUT_BACKUP_STRATEGY_AUTO_FB__DigitalOutput__ = 76;
        const uint INPUT_MUTE_FB__DigitalOutput__ = 84;
        const uint INPUT_SIGNAL_PRESENCE_FB__DigitalOutput__ = 92;
        const uint INPUT_SIGNAL_CLIPPING_FB__DigitalOutput__ = 100;
        /// <summary>
        /// Per-input analog feedback: INPUT_GAIN_FB takes 91..98, and the priority feedback blocks
        /// follow every 8 up to INPUT_DEFAULT_PRIORITY_FB at 131..138.
        /// </summary>
        const uint INPUT_GAIN_FB__AnalogSerialOutput__ = 91;
        const uint INPUT_PRIORITY_0_FB__AnalogSerialOutput__ = 99;
        const uint INPUT_PRIORITY_1_FB__AnalogSerialOutput__ = 107;
        const uint INPUT_PRIORITY_2_FB__AnalogSerialOutput__ = 115;
        const uint INPUT_PRIORITY_3_FB__AnalogSerialOutput__ = 123;
        const uint INPUT_DEFAULT_PRIORITY_FB__AnalogSerialOutput__ = 131;
        /// <summary>
        /// OUTPUT_NAME is a string array at 53..60, between INPUT_DEFAULT_PRIORITY (45..52) and
        /// OUTPUT_GAIN (61..68). OUTPUT_DELAY follows at 69..76. OUTPUT_MUTE (34..41) and
        /// OUTPUT_POLARITY (42..49) are digital and count in the digital space.
        /// </summary>
        const uint OUTPUT_NAME__AnalogSerialInput__ = 53;
        const uint OUTPUT_MUTE__DigitalInput__ = 34;
        const uint OUTPUT_POLARITY__DigitalInput__ = 42;
        const uint OUTPUT_GAIN__AnalogSerialInput__ = 61;
        const uint OUTPUT_DELAY__AnalogSerialInput__ = 69;
        /// <summary>
        /// Per-output feedback: OUTPUT_NAME_FB takes 139..146, right after 131..138. The per-output
        /// digital flags run from 108 to 147, and the analog values continue at 147, 155 and 163.
        /// </summary>
        const uint OUTPUT_NAME_FB__AnalogSerialOutput__ = 139;
        const uint OUTPUT_MUTE_FB__DigitalOutput__ = 108;
        const uint OUTPUT_POLARITY_FB__DigitalOutput__ = 116;
        const uint OUTPUT_SIGNAL_PRESENCE_FB__DigitalOutput__ = 124;
        const uint OUTPUT_LOAD_ALARM_FB__DigitalOutput__ = 132;
        const uint OUTPUT_SIGNAL_CLIPPING_FB__DigitalOutput__ = 140;
        const uint OUTPUT_GAIN_FB__AnalogSerialOutput__ = 147;
        const uint OUTPUT_DELAY_FB__AnalogSerialOutput__ = 155;
        const uint OUTPUT_METER_FB__AnalogSerialOutput__ = 163;
        /// <summary>
        /// Matrix gain inputs, one array per matrix input. The element number inside an array picks
        /// the output. The blocks run from 77..84 for input 1 to 133..140 for input 8.
        /// </summary>
        const uint OUTPUT_INPUT_1_GAIN__AnalogSerialInput__ = 77;
        const uint OUTPUT_INPUT_2_GAIN__AnalogSerialInput__ = 85;
        const uint OUTPUT_INPUT_3_GAIN__AnalogSerialInput__ = 93;
        const uint OUTPUT_INPUT_4_GAIN__AnalogSerialInput__ = 101;
        const uint OUTPUT_INPUT_5_GAIN__AnalogSerialInput__ = 109;
        const uint OUTPUT_INPUT_6_GAIN__AnalogSerialInput__ = 117;
        const uint OUTPUT_INPUT_7_GAIN__AnalogSerialInput__ = 125;
        const uint OUTPUT_INPUT_8_GAIN__AnalogSerialInput__ = 133;
        /// <summary>
        /// Matrix mute inputs in the digital space run from 50..57 for input 1 to 106..113 for
        /// input 8. They start right after OUTPUT_POLARITY's 42..49.
        /// </summary>
        const uint OUTPUT_INPUT_1_MUTE__DigitalInput__ = 50;
        const uint OUTPUT_INPUT_2_MUTE__DigitalInput__ = 58;
        const uint OUTPUT_INPUT_3_MUTE__DigitalInput__ = 66;
        const uint OUTPUT_INPUT_4_MUTE__DigitalInput__ = 74;
        const uint OUTPUT_INPUT_5_MUTE__DigitalInput__ = 82;
        const uint OUTPUT_INPUT_6_MUTE__DigitalInput__ = 90;
        const uint OUTPUT_INPUT_7_MUTE__DigitalInput__ = 98;
        const uint OUTPUT_INPUT_8_MUTE__DigitalInput__ = 106;
        /// <summary>
        /// Matrix gain feedback runs from 171..178 for input 1 to 227..234 for input 8, right after
        /// OUTPUT_METER_FB's 163..170.
        /// </summary>
        const uint OUTPUT_INPUT_1_GAIN_FB__AnalogSerialOutput__ = 171;
        const uint OUTPUT_INPUT_2_GAIN_FB__AnalogSerialOutput__ = 179;
        const uint OUTPUT_INPUT_3_GAIN_FB__AnalogSerialOutput__ = 187;
        const uint OUTPUT_INPUT_4_GAIN_FB__AnalogSerialOutput__ = 195;
        const uint OUTPUT_INPUT_5_GAIN_FB__AnalogSerialOutput__ = 203;
        const uint OUTPUT_INPUT_6_GAIN_FB__AnalogSerialOutput__ = 211;
        const uint OUTPUT_INPUT_7_GAIN_FB__AnalogSerialOutput__ = 219;
        const uint OUTPUT_INPUT_8_GAIN_FB__AnalogSerialOutput__ = 227;
        /// <summary>
        /// Matrix mute feedback runs from 148..155 for input 1 to 204..211 for input 8, right after
        /// OUTPUT_SIGNAL_CLIPPING_FB's 140..147.
        /// </summary>
        const uint OUTPUT_INPUT_1_MUTE_FB__DigitalOutput__ = 148;
        const uint OUTPUT_INPUT_2_MUTE_FB__DigitalOutput__ = 156;
        const uint OUTPUT_INPUT_3_MUTE_FB__DigitalOutput__ = 164;
        const uint OUTPUT_INPUT_4_MUTE_FB__DigitalOutput__ = 172;
        const uint OUTPUT_INPUT_5_MUTE_FB__DigitalOutput__ = 180;
        const uint OUTPUT_INPUT_6_MUTE_FB__DigitalOutput__ = 188;
        const uint OUTPUT_INPUT_7_MUTE_FB__DigitalOutput__ = 196;
        const uint OUTPUT_INPUT_8_MUTE_FB__DigitalOutput__ = 204;
        /// <summary>
        /// Parameters have their own list. These three strings are the fallback connection settings
        /// that CONNECT_OnPush_0 reads when DYNAMIC_IPADDRESS is empty.
        /// </summary>
        const uint IPADDRESS__Parameter__ = 10;
        const uint USERNAME__Parameter__ = 11;
        const uint PASSWORD__Parameter__ = 12;
        
        /// <summary>
        /// LogosSplusInitialize creates every one of these signal objects, so none can be used
        /// before it runs. Scalar inputs each drive one handler. The array fields below are indexed
        /// from 1.
        /// </summary>
        DigitalInput CONNECT;
        DigitalInput DISCONNECT;
        DigitalInput POWER_ON;
        DigitalInput POWER_OFF;
        DigitalInput BLINK_ON;
        DigitalInput BLINK_OFF;
        DigitalInput LOCALENABLEDEBUG;
        DigitalInput ENABLEDEBUG;
        DigitalInput ENABLEFILESINK;
        DigitalInput ENABLECONSOLESINK;
        AnalogInput SNAPSHOT_RECALL;
        StringInput DYNAMIC_IPADDRESS;
        StringInput DYNAMIC_USERNAME;
        StringInput DYNAMIC_PASSWORD;
        StringInput DEVICE_NAME;
        /// <summary>
        /// Per-channel input arrays: element i (1..8) controls the loader's item i-1. One handler
        /// method serves all eight elements of an array.
        /// </summary>
        InOutArray<DigitalInput> INPUT_BACKUP_STRATEGY_FORCE;
        InOutArray<DigitalInput> INPUT_BACKUP_STRATEGY_AUTO;
        InOutArray<DigitalInput> INPUT_MUTE;
        InOutArray<AnalogInput> INPUT_GAIN;
        InOutArray<AnalogInput> INPUT_PRIORITY_0;
        InOutArray<AnalogInput> INPUT_PRIORITY_1;
        InOutArray<AnalogInput> INPUT_PRIORITY_2;
        InOutArray<AnalogInput> INPUT_PRIORITY_3;
        InOutArray<AnalogInput> INPUT_DEFAULT_PRIORITY;
        InOutArray<StringInput> OUTPUT_NAME;
        InOutArray<DigitalInput> OUTPUT_MUTE;
        InOutArray<DigitalInput> OUTPUT_POLARITY;
        InOutArray<AnalogInput> OUTPUT_GAIN;
        InOutArray<AnalogInput> OUTPUT_DELAY;
        InOutArray<AnalogInput> OUTPUT_INPUT_1_GAIN;
        InOutArray<AnalogInput> OUTPUT_INPUT_2_GAIN;
        InOutArray<AnalogInput> OUTPUT_INPUT_3_GAIN;
        InOutArray<AnalogInput> OUTPUT_INPUT_4_GAIN;
        InOutArray<AnalogInput> OUTPUT_INPUT_5_GAIN;
        InOutArray<AnalogInput> OUTPUT_INPUT_6_GAIN;
        InOutArray<AnalogInput> OUTPUT_INPUT_7_GAIN;
        InOutArray<AnalogInput> OUTPUT_INPUT_8_GAIN;
        InOutArray<DigitalInput> OUTPUT_INPUT_1_MUTE;
        InOutArray<DigitalInput> OUTPUT_INPUT_2_MUTE;
        InOutArray<DigitalInput> OUTPUT_INPUT_3_MUTE;
        InOutArray<DigitalInput> OUTPUT_INPUT_4_MUTE;
        InOutArray<DigitalInput> OUTPUT_INPUT_5_MUTE;
        InOutArray<DigitalInput> OUTPUT_INPUT_6_MUTE;
        InOutArray<DigitalInput> OUTPUT_INPUT_7_MUTE;
        InOutArray<DigitalInput> OUTPUT_INPUT_8_MUTE;
        DigitalOutput UNLOCKUI_FB;
        DigitalOutput LOCKUI_FB;
        DigitalOutput CONNECTING_FB;
        DigitalOutput CONNECTED_FB;
        DigitalOutput WRONGCREDENTIAL_FB;
        DigitalOutput DEFAULTCONNECTION_FB;
        DigitalOutput POWER_ON_FB;
        DigitalOutput POWER_OFF_FB;
        DigitalOutput BLINK_FB;
        DigitalOutput SPEAKERSUPDATED;
        /// <summary>
        /// Output arrays use the same 1-based indexing. Feedback for loader item n goes to element
        /// n+1, so item numbers must stay below the array size: 0..49 for presets, 0..5 for GPX,
        /// 0..7 otherwise.
        /// </summary>
        InOutArray<DigitalOutput> SNAPSHOT_VIS;
        InOutArray<DigitalOutput> SPEAKERLAYOUTISPRIMARY;
        InOutArray<DigitalOutput> INPUT_BACKUP_STRATEGY_FORCE_FB;
        InOutArray<DigitalOutput> INPUT_BACKUP_STRATEGY_AUTO_FB;
        InOutArray<DigitalOutput> INPUT_MUTE_FB;
        InOutArray<DigitalOutput> INPUT_SIGNAL_PRESENCE_FB;
        InOutArray<DigitalOutput> INPUT_SIGNAL_CLIPPING_FB;
        InOutArray<DigitalOutput> OUTPUT_MUTE_FB;
        InOutArray<DigitalOutput> OUTPUT_POLARITY_FB;
        InOutArray<DigitalOutput> OUTPUT_SIGNAL_PRESENCE_FB;
        InOutArray<DigitalOutput> OUTPUT_LOAD_ALARM_FB;
        InOutArray<DigitalOutput> OUTPUT_SIGNAL_CLIPPING_FB;
        InOutArray<DigitalOutput> OUTPUT_INPUT_1_MUTE_FB;
        InOutArray<DigitalOutput> OUTPUT_INPUT_2_MUTE_FB;
        InOutArray<DigitalOutput> OUTPUT_INPUT_3_MUTE_FB;
        InOutArray<DigitalOutput> OUTPUT_INPUT_4_MUTE_FB;
        InOutArray<DigitalOutput> OUTPUT_INPUT_5_MUTE_FB;
        InOutArray<DigitalOutput> OUTPUT_INPUT_6_MUTE_FB;
        InOutArray<DigitalOutput> OUTPUT_INPUT_7_MUTE_FB;
        InOutArray<DigitalOutput> OUTPUT_INPUT_8_MUTE_FB;
        AnalogOutput SNAPSHOT_NUMBER;
        AnalogOutput SNAPSHOT_CURRENT;
        AnalogOutput STATUSLEVEL;
        InOutArray<AnalogOutput> GPX_STATE;
        InOutArray<AnalogOutput> INPUT_GAIN_FB;
        InOutArray<AnalogOutput> INPUT_PRIORITY_0_FB;
        InOutArray<AnalogOutput> INPUT_PRIORITY_1_FB;
        InOutArray<AnalogOutput> INPUT_PRIORITY_2_FB;
        InOutArray<AnalogOutput> INPUT_PRIORITY_3_FB;
        InOutArray<AnalogOutput> INPUT_DEFAULT_PRIORITY_FB;
        InOutArray<AnalogOutput> OUTPUT_GAIN_FB;
        InOutArray<AnalogOutput> OUTPUT_DELAY_FB;
        InOutArray<AnalogOutput> OUTPUT_METER_FB;
        InOutArray<AnalogOutput> OUTPUT_INPUT_1_GAIN_FB;
        InOutArray<AnalogOutput> OUTPUT_INPUT_2_GAIN_FB;
        InOutArray<AnalogOutput> OUTPUT_INPUT_3_GAIN_FB;
        InOutArray<AnalogOutput> OUTPUT_INPUT_4_GAIN_FB;
        InOutArray<AnalogOutput> OUTPUT_INPUT_5_GAIN_FB;
        InOutArray<AnalogOutput> OUTPUT_INPUT_6_GAIN_FB;
        InOutArray<AnalogOutput> OUTPUT_INPUT_7_GAIN_FB;
        InOutArray<AnalogOutput> OUTPUT_INPUT_8_GAIN_FB;
        StringOutput IPADDRESS_FB;
        StringOutput USERNAME_FB;
        StringOutput PASSWORD_FB;
        StringOutput MODEL;
        StringOutput SERIAL_NUMBER;
        StringOutput FIRMWARE_VERSION;
        StringOutput DEVICE_NAME_FB;
        StringOutput DEVICE_STATUS;
        InOutArray<StringOutput> SNAPSHOT_NAME_FB;
        InOutArray<StringOutput> SPEAKER_NAME_FB;
        InOutArray<StringOutput> SPEAKER_NOTE_FB;
        InOutArray<StringOutput> SPEAKER_DESCRIPTION_FB;
        InOutArray<StringOutput> OUTPUT_NAME_FB;
        /// <summary>
        /// Fallback connection settings. They are used only when DYNAMIC_IPADDRESS is empty at the
        /// moment CONNECT is pushed.
        /// </summary>
        StringParameter IPADDRESS;
        StringParameter USERNAME;
        StringParameter PASSWORD;
        /// <summary>
        /// The single loader for this object. LogosSimplSharpInitialize assigns it; every input
        /// handler then calls it and FunctionMain subscribes to its events.
        /// </summary>
        Module.Powersoft.ModuleLoader MYMODULE;
        private ushort _LOCALDEBUGENABLE = 0;
        /// <summary>
        /// Last fault text seen by STATUSFEEDBACK (ASCII, capacity 20, created in
        /// LogosSplusInitialize). It is used only to detect a change before DEVICE_STATUS is
        /// rewritten.
        /// </summary>
        private CrestronString STATUS;
        /// <summary>
        /// Non-volatile storage structure with no fields. LogosSplusInitialize builds it and hands
        /// it to the base class as NVRAM.
        /// </summary>
        private SplusNVRAM _SplusNVRAM;
        
        /// <summary>
        /// Forwards one backup-priority setting. The four INPUT_PRIORITY_k handlers call it with
        /// the 0-based input, their fixed slot k (0..3) and the raw analog value. The loader call
        /// has no local try, so its exceptions reach the calling handler's ObjectCatchHandler.
        /// </summary>
        private void INPUT_PRIORITY (SplusExecutionContext __context__, ushort INPUTVAL , ushort PRIORITY , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 183;
            MYMODULE . InputPrioritySet ( (ushort)( INPUTVAL ) ,  (ushort) ( PRIORITY ) , (ushort)( VALUE ) ) ; 
            
            }
            
        /// <summary>
        /// Forwards one matrix crosspoint gain. OUTPUT and INPUTVAL are 0-based and VALUE is the
        /// raw analog level. Unlike INPUT_PRIORITY and MATRIX_MUTE, it catches exceptions from the
        /// loader call and prints a line. The calling OUTPUT_INPUT_n_GAIN handler then carries on
        /// normally.
        /// </summary>
        private void MATRIX_LEVEL (SplusExecutionContext __context__, ushort OUTPUT , ushort INPUTVAL , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 188;
            try 
                { 
                __context__.SourceCodeLine = 192;
                MYMODULE . MatrixLevelSet ( (ushort)( OUTPUT ) ,  (ushort) ( INPUTVAL ) , (ushort)( VALUE ) ) ; 
                }
            
            catch ( Exception __exception)
                { 
                SimplPlusException __splusExceptionObj = new SimplPlusException(__exception, this);
                __context__.SourceCodeLine = 200;
                // The (short) casts print values above 32767 as negative: a VALUE of 40000 prints
                // as -25536 (40000 - 65536). The arguments print in input, value, output order,
                // not in parameter order.
                Print ( "array index out of bounds: Input {0:d} Value {1:d} Output {2:d}" , (short)INPUTVAL, (short)VALUE, (short)OUTPUT) ; 
                } 
            
            finally 
                { 
                }
            }
            
        /// <summary>
        /// Forwards one matrix crosspoint mute. Output and input are 0-based, and VALUE is the 0 or
        /// 1 that the calling toggle handler chose. An exception from the loader reaches the
        /// caller's ObjectCatchHandler.
        /// </summary>
        private void MATRIX_MUTE (SplusExecutionContext __context__, ushort OUTPUT , ushort INPUT , ushort VALUE ) 
            { 
            
            __context__.SourceCodeLine = 210;
            MYMODULE . MatrixMuteSet ( (ushort)( OUTPUT ) ,  (ushort) ( INPUT ) , (ushort)( VALUE ) ) ; 
            
            }
            
        /// <summary>
        /// Starts a connection. If DYNAMIC_IPADDRESS has at least one character, all three DYNAMIC_
        /// strings are used together, even an empty username or password. Otherwise all three
        /// parameters are used. The two sources are never mixed: with an empty dynamic address and
        /// a dynamic password set, the connection still uses PASSWORD.
        /// </summary>
        object CONNECT_OnPush_0 ( Object __EventInfo__ ) 
            { 
            SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
            try
            {
                // Exceptions thrown after this point go to ObjectCatchHandler, and
                // ObjectFinallyHandler then closes the event, so the handler always returns this.
                SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
                
                
                __context__.SourceCodeLine = 215;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt (Functions.Length( DYNAMIC_IPADDRESS ) > 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 217;
                    // Connect runs before the feedback strings are updated, so if Connect throws
                    // they keep the previous settings. They show the settings that were tried, not
                    // a confirmed link; the link state arrives later through CONNECTIONFEEDBACK.
                    MYMODULE . Connect ( (string)( DYNAMIC_IPADDRESS ) .ToString(), (string)( DYNAMIC_USERNAME ) .ToString(), (string)( DYNAMIC_PASSWORD ) .ToString()) ; 
                    __context__.SourceCodeLine = 218;
                    IPADDRESS_FB  .UpdateValue ( DYNAMIC_IPADDRESS  ) ; 
                    __context__.SourceCodeLine = 219;
                    USERNAME_FB  .UpdateValue ( DYNAMIC_USERNAME  ) ; 
                    __context__.SourceCodeLine = 220;
                    PASSWORD_FB  .UpdateValue ( DYNAMIC_PASSWORD  ) ; 
                    } 
                
                else 
                    {
                    // Parameter fallback, reached when DYNAMIC_IPADDRESS has length 0. The same
                    // three parameter strings are echoed to the feedback outputs.
                    __context__.SourceCodeLine = 226;
                    MYMODULE . Connect ( (string)( IPADDRESS ) .ToString(), (string)( USERNAME ) .ToString(), (string)( PASSWORD ) .ToString()) ; 
                    __context__.SourceCodeLine = 227;
                    IPADDRESS_FB  .UpdateValue ( IPADDRESS  ) ; 
                    __context__.SourceCodeLine = 228;
                    USERNAME_FB  .UpdateValue ( USERNAME  ) ; 
                    __context__.SourceCodeLine = 229;
                    PASSWORD_FB  .UpdateValue ( PASSWORD  ) ; 
                    }
                
                
                }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Asks the loader to disconnect. The outputs change only when the loader reports back through
    /// CONNECTIONFEEDBACK; status 0 clears CONNECTED_FB and shows power off.
    /// </summary>
    object DISCONNECT_OnPush_1 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 235;
            MYMODULE . Disconnect ( ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Power on is sent as standby 0. POWER_ON_FB changes only when the loader sends event index 14
    /// with Standby false, not on this push.
    /// </summary>
    object POWER_ON_OnPush_2 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 242;
            MYMODULE . StandbySet ( (ushort)( 0 ) ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Power off is sent as standby 1, the inverse of POWER_ON_OnPush_2. POWER_OFF_FB follows event
    /// index 14, or status 0 in CONNECTIONFEEDBACK.
    /// </summary>
    object POWER_OFF_OnPush_3 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 247;
            MYMODULE . StandbySet ( (ushort)( 1 ) ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Turns blink on by sending 1. BLINK_FB is driven by event index 15, not by this push.
    /// </summary>
    object BLINK_ON_OnPush_4 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 252;
            MYMODULE . BlinkSet ( (ushort)( 1 ) ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Turns blink off by sending 0, mirroring BLINK_ON_OnPush_4. BLINK_FB clears only when event
    /// index 15 reports Blink false.
    /// </summary>
    object BLINK_OFF_OnPush_5 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 257;
            MYMODULE . BlinkSet ( (ushort)( 0 ) ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the whole DEVICE_NAME string (up to 64 characters) on every change. The name the
    /// device accepts comes back on DEVICE_NAME_FB through event index 20.
    /// </summary>
    object DEVICE_NAME_OnChange_6 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 262;
            MYMODULE . AmplifierNameSet ( (string)( DEVICE_NAME ) .ToString()) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Selects the forced backup strategy for one input; a push on element 3 sends input 2. The
    /// feedback pair is set by event index 1, where InputBackupStrategyEnable 0 sets FORCE_FB and
    /// clears AUTO_FB.
    /// </summary>
    object INPUT_BACKUP_STRATEGY_FORCE_OnPush_7 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 268;
            // GetLastModifiedArrayIndex returns the 1-based element that raised this event. This
            // is how one shared handler tells the eight elements apart.
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 270;
            MYMODULE . InputBackupStrategyForce ( (ushort)( (__SPlusLocalIndex__ - 1) ) ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Selects the automatic backup strategy for one input; element i sends input i-1. Feedback
    /// arrives as event index 1 with InputBackupStrategyEnable 1.
    /// </summary>
    object INPUT_BACKUP_STRATEGY_AUTO_OnPush_8 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 276;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 278;
            MYMODULE . InputBackupStrategyAuto ( (ushort)( (__SPlusLocalIndex__ - 1) ) ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Priority slot 0 for one input: element i with value v calls INPUT_PRIORITY(i-1, 0, v). For
    /// example, INPUT_PRIORITY_0[2] set to 5 sends input 1, slot 0, value 5. Feedback returns as
    /// event index 2 with InputBackupStrategyPriority 0.
    /// </summary>
    object INPUT_PRIORITY_0_OnChange_9 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 284;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 286;
            INPUT_PRIORITY (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 0 ), (ushort)( INPUT_PRIORITY_0[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Priority slot 1: INPUT_PRIORITY_1[8] set to 3 calls INPUT_PRIORITY(7, 1, 3). Feedback lands
    /// on INPUT_PRIORITY_1_FB[8] when event index 2 reports slot 1 for input 7.
    /// </summary>
    object INPUT_PRIORITY_1_OnChange_10 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 292;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 294;
            INPUT_PRIORITY (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 1 ), (ushort)( INPUT_PRIORITY_1[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Priority slot 2: element i with value v becomes INPUT_PRIORITY(i-1, 2, v). Event index 2
    /// with priority 2 writes INPUT_PRIORITY_2_FB back.
    /// </summary>
    object INPUT_PRIORITY_2_OnChange_11 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 300;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 302;
            INPUT_PRIORITY (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 2 ), (ushort)( INPUT_PRIORITY_2[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Priority slot 3, the last of the four. Element i sends INPUT_PRIORITY(i-1, 3, v), and event
    /// index 2 ignores slot numbers above 3 when writing feedback.
    /// </summary>
    object INPUT_PRIORITY_3_OnChange_12 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 309;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 311;
            INPUT_PRIORITY (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 3 ), (ushort)( INPUT_PRIORITY_3[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// The default priority goes straight to the loader rather than through INPUT_PRIORITY. Element
    /// i with value v calls InputDefaultPrioritySet(i-1, v). Event index 19 writes the reported
    /// value to INPUT_DEFAULT_PRIORITY_FB.
    /// </summary>
    object INPUT_DEFAULT_PRIORITY_OnChange_13 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 317;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 319;
            MYMODULE . InputDefaultPrioritySet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( INPUT_DEFAULT_PRIORITY [ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the changed element's raw 16-bit analog value for input i-1, with no scaling here. The
    /// reported gain returns through event index 3 on INPUT_GAIN_FB, which is written without a
    /// change check.
    /// </summary>
    object INPUT_GAIN_OnChange_14 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 325;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 327;
            // Exceptions from InputGainSet are caught here and printed with the 1-based element
            // number. A failing gain write therefore prints a line instead of reaching
            // ObjectCatchHandler.
            try 
                { 
                __context__.SourceCodeLine = 332;
                MYMODULE . InputGainSet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( INPUT_GAIN [ __SPlusLocalIndex__ ] .UshortValue )) ; 
                }
            
            catch ( Exception __exception)
                { 
                SimplPlusException __splusExceptionObj = new SimplPlusException(__exception, this);
                __context__.SourceCodeLine = 340;
                Print ( "Input Gain array index out of bounds: {0:d}" , (short)__SPlusLocalIndex__) ; 
                } 
            
            finally 
                { 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Toggles one input's mute. If INPUT_MUTE_FB is high it sends 0 (unmute), otherwise 1. The
    /// push carries no state of its own, so two pushes before feedback arrives both send the same
    /// value.
    /// </summary>
    object INPUT_MUTE_OnPush_15 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 351;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 353;
            // The choice rests only on INPUT_MUTE_FB, and only event index 4 writes it. A push
            // made before any mute feedback has arrived reads the output's initial low state and
            // sends 1.
            if ( Functions.TestForTrue  ( ( INPUT_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 355;
                MYMODULE . InputMuteSet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 360;
                MYMODULE . InputMuteSet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends one output's name whenever its string changes; element 4 names output 3. The name
    /// shown on OUTPUT_NAME_FB comes back separately through event index 7.
    /// </summary>
    object OUTPUT_NAME_OnChange_16 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 367;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 369;
            MYMODULE . OutputNameSet ( (ushort)( (__SPlusLocalIndex__ - 1) ), (string)( OUTPUT_NAME[ __SPlusLocalIndex__ ] ) .ToString()) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the raw level of the changed OUTPUT_GAIN element for output i-1. Event index 8 filters
    /// the returned gain: OUTPUT_GAIN_FB is rewritten only when the report differs from the shown
    /// value by more than 50.
    /// </summary>
    object OUTPUT_GAIN_OnChange_17 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 375;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 377;
            // Same guard as INPUT_GAIN_OnChange_14. A loader exception is printed with the 1-based
            // element number instead of propagating to ObjectCatchHandler.
            try 
                { 
                __context__.SourceCodeLine = 381;
                MYMODULE . OutputGainSet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( OUTPUT_GAIN [ __SPlusLocalIndex__ ] .UshortValue )) ; 
                }
            
            catch ( Exception __exception)
                { 
                SimplPlusException __splusExceptionObj = new SimplPlusException(__exception, this);
                __context__.SourceCodeLine = 389;
                Print ( "OutputGain array index out of bounds: {0:d}" , (short)__SPlusLocalIndex__) ; 
                } 
            
            finally 
                { 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Toggles one output's mute by reading OUTPUT_MUTE_FB: high sends 0, low sends 1. For example,
    /// a push on element 2 while OUTPUT_MUTE_FB[2] is low calls OutputMuteSet(1, 1). The feedback
    /// changes only when event index 9 reports back.
    /// </summary>
    object OUTPUT_MUTE_OnPush_18 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 398;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 400;
            if ( Functions.TestForTrue  ( ( OUTPUT_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 402;
                MYMODULE . OutputMuteSet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 407;
                MYMODULE . OutputMuteSet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Sends the changed element's raw delay value for output i-1, with no local try, so exceptions
    /// reach ObjectCatchHandler. Event index 10 writes OUTPUT_DELAY_FB only when the reported value
    /// differs from the shown one.
    /// </summary>
    object OUTPUT_DELAY_OnChange_19 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 414;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 417;
            MYMODULE . OutputDelaySet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( OUTPUT_DELAY [ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Toggles one output's polarity from OUTPUT_POLARITY_FB: high sends 0, low sends 1. Event
    /// index 11 must report the new state before a second push sends the opposite value.
    /// </summary>
    object OUTPUT_POLARITY_OnPush_20 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 425;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 427;
            if ( Functions.TestForTrue  ( ( OUTPUT_POLARITY_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 429;
                MYMODULE . OutputPolaritySet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 434;
                MYMODULE . OutputPolaritySet ( (ushort)( (__SPlusLocalIndex__ - 1) ) , (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Crosspoint gain for matrix input 1; the element number picks the output.
    /// OUTPUT_INPUT_1_GAIN[5] set to 30000 calls MATRIX_LEVEL(4, 0, 30000). MATRIX_LEVEL catches
    /// loader exceptions, and feedback returns through event index 12 with InputNumber 0.
    /// </summary>
    object OUTPUT_INPUT_1_GAIN_OnChange_21 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 441;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 443;
            MATRIX_LEVEL (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 0 ), (ushort)( OUTPUT_INPUT_1_GAIN[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 2: OUTPUT_INPUT_2_GAIN[1] set to v calls MATRIX_LEVEL(0, 1, v), the crosspoint
    /// of output 0 and input 1.
    /// </summary>
    object OUTPUT_INPUT_2_GAIN_OnChange_22 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 450;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 452;
            MATRIX_LEVEL (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 1 ), (ushort)( OUTPUT_INPUT_2_GAIN[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 3: OUTPUT_INPUT_3_GAIN[8] set to v calls MATRIX_LEVEL(7, 2, v). Feedback for
    /// input 2 lands on OUTPUT_INPUT_3_GAIN_FB.
    /// </summary>
    object OUTPUT_INPUT_3_GAIN_OnChange_23 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 458;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 460;
            MATRIX_LEVEL (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 2 ), (ushort)( OUTPUT_INPUT_3_GAIN[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 4: element o sends MATRIX_LEVEL(o-1, 3, v). Event index 12 with InputNumber 3
    /// writes OUTPUT_INPUT_4_GAIN_FB[o].
    /// </summary>
    object OUTPUT_INPUT_4_GAIN_OnChange_24 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 466;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 468;
            MATRIX_LEVEL (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 3 ), (ushort)( OUTPUT_INPUT_4_GAIN[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 5: element o sends MATRIX_LEVEL(o-1, 4, v), so OUTPUT_INPUT_5_GAIN[3] addresses
    /// output 2, input 4.
    /// </summary>
    object OUTPUT_INPUT_5_GAIN_OnChange_25 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 474;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 476;
            MATRIX_LEVEL (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 4 ), (ushort)( OUTPUT_INPUT_5_GAIN[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 6: element o sends MATRIX_LEVEL(o-1, 5, v). The fixed second argument is always
    /// one less than the digit in the array name.
    /// </summary>
    object OUTPUT_INPUT_6_GAIN_OnChange_26 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 482;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 484;
            MATRIX_LEVEL (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 5 ), (ushort)( OUTPUT_INPUT_6_GAIN[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 7: element o sends MATRIX_LEVEL(o-1, 6, v). Feedback for input 6 lands on
    /// OUTPUT_INPUT_7_GAIN_FB.
    /// </summary>
    object OUTPUT_INPUT_7_GAIN_OnChange_27 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 490;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 492;
            MATRIX_LEVEL (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 6 ), (ushort)( OUTPUT_INPUT_7_GAIN[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 8, the last column: element o sends MATRIX_LEVEL(o-1, 7, v). Event index 12
    /// with InputNumber 7 writes the matching feedback.
    /// </summary>
    object OUTPUT_INPUT_8_GAIN_OnChange_28 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 498;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 500;
            MATRIX_LEVEL (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 7 ), (ushort)( OUTPUT_INPUT_8_GAIN[ __SPlusLocalIndex__ ] .UshortValue )) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Toggles the crosspoint mute of matrix input 1 at output o. It reads
    /// OUTPUT_INPUT_1_MUTE_FB[o] and sends the opposite value. For example, a push on element 6
    /// while the feedback is high calls MATRIX_MUTE(5, 0, 0). Event index 13 with InputNumber 0
    /// refreshes the feedback.
    /// </summary>
    object OUTPUT_INPUT_1_MUTE_OnPush_29 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 506;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 508;
            if ( Functions.TestForTrue  ( ( OUTPUT_INPUT_1_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 510;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 0 ), (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 514;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 0 ), (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 2 mute toggle: element o reads OUTPUT_INPUT_2_MUTE_FB[o] and calls
    /// MATRIX_MUTE(o-1, 1, 0 or 1). High feedback sends 0.
    /// </summary>
    object OUTPUT_INPUT_2_MUTE_OnPush_30 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 521;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 523;
            if ( Functions.TestForTrue  ( ( OUTPUT_INPUT_2_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 525;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 1 ), (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 529;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 1 ), (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 3 mute toggle: element o reads OUTPUT_INPUT_3_MUTE_FB[o] and calls
    /// MATRIX_MUTE(o-1, 2, 0 or 1). Low feedback sends 1.
    /// </summary>
    object OUTPUT_INPUT_3_MUTE_OnPush_31 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 536;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 538;
            if ( Functions.TestForTrue  ( ( OUTPUT_INPUT_3_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 540;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 2 ), (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 544;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 2 ), (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 4 mute toggle. The feedback it reads is written only by event index 13 with
    /// InputNumber 3.
    /// </summary>
    object OUTPUT_INPUT_4_MUTE_OnPush_32 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 551;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 553;
            if ( Functions.TestForTrue  ( ( OUTPUT_INPUT_4_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 555;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 3 ), (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 559;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 3 ), (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 5 mute toggle: element o reads OUTPUT_INPUT_5_MUTE_FB[o] and calls
    /// MATRIX_MUTE(o-1, 4, 0 or 1).
    /// </summary>
    object OUTPUT_INPUT_5_MUTE_OnPush_33 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 566;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 568;
            if ( Functions.TestForTrue  ( ( OUTPUT_INPUT_5_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 570;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 4 ), (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 574;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 4 ), (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 6 mute toggle: element o calls MATRIX_MUTE(o-1, 5, 0 or 1), based on the
    /// current OUTPUT_INPUT_6_MUTE_FB[o].
    /// </summary>
    object OUTPUT_INPUT_6_MUTE_OnPush_34 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 581;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 583;
            if ( Functions.TestForTrue  ( ( OUTPUT_INPUT_6_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 585;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 5 ), (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 589;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 5 ), (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 7 mute toggle: element o calls MATRIX_MUTE(o-1, 6, 0 or 1), based on the
    /// current OUTPUT_INPUT_7_MUTE_FB[o].
    /// </summary>
    object OUTPUT_INPUT_7_MUTE_OnPush_35 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 596;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 598;
            if ( Functions.TestForTrue  ( ( OUTPUT_INPUT_7_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 600;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 6 ), (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 604;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 6 ), (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Matrix input 8 mute toggle: element o calls MATRIX_MUTE(o-1, 7, 0 or 1). The feedback is
    /// refreshed by event index 13 with InputNumber 7.
    /// </summary>
    object OUTPUT_INPUT_8_MUTE_OnPush_36 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            ushort __SPlusLocalIndex__ = 0;
            
            __context__.SourceCodeLine = 611;
            __SPlusLocalIndex__ = (ushort) ( Functions.GetLastModifiedArrayIndex( __SPlusEventArg__ ) ) ; 
            __context__.SourceCodeLine = 613;
            if ( Functions.TestForTrue  ( ( OUTPUT_INPUT_8_MUTE_FB[ __SPlusLocalIndex__ ] .Value)  ) ) 
                { 
                __context__.SourceCodeLine = 615;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 7 ), (ushort)( 0 )) ; 
                } 
            
            else 
                {
                __context__.SourceCodeLine = 619;
                MATRIX_MUTE (  __context__ , (ushort)( (__SPlusLocalIndex__ - 1) ), (ushort)( 7 ), (ushort)( 1 )) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Recalls a preset by its 1-based number. Values 1..50 are accepted, matching the 50
    /// SNAPSHOT_VIS and SNAPSHOT_NAME_FB slots; 0 and anything above 50 are ignored without a
    /// message. A value of 7 recalls loader preset 6.
    /// </summary>
    object SNAPSHOT_RECALL_OnChange_37 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 625;
            // Both bounds matter. A value of 0 would become 65535 after the subtraction and cast,
            // and 51 or above has no matching snapshot slot.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (SNAPSHOT_RECALL  .UshortValue > 0))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (SNAPSHOT_RECALL  .UshortValue < 51))  ) ) )  ) ) 
                {
                __context__.SourceCodeLine = 627;
                // The 1-based number becomes the loader's 0-based preset. Recall feedback comes
                // back as PresetCurrent + 1.
                MYMODULE . SnapshotSet ( (ushort)( (SNAPSHOT_RECALL  .UshortValue - 1) ) ) ; 
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Mirrors the loader's status: WarningAnalog goes to STATUSLEVEL and FaultText to
    /// DEVICE_STATUS. Each is written only when it differs from what is already shown. There is
    /// only a try/finally, so an exception here propagates to the code that raised StatusFeedback.
    /// </summary>
    public void STATUSFEEDBACK ( object __sender__ , Module.Powersoft.StatusEventArgs E ) 
        { 
        Module.Powersoft.ModuleLoader __senderLoader__ = (Module.Powersoft.ModuleLoader)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 633;
            // The analog level is compared numerically and rewritten only on a real change, so a
            // repeated warning level does not touch the output.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( STATUSLEVEL .Value != E.WarningAnalog))  ) ) 
                {
                __context__.SourceCodeLine = 635;
                STATUSLEVEL . Value = (ushort) ( E.WarningAnalog ) ; 
                }
            
            __context__.SourceCodeLine = 637;
            // The text is compared with the cached STATUS, ignoring case. A fault text that
            // changes only in letter case, for example from 'Fault A' to 'FAULT A', leaves
            // DEVICE_STATUS unchanged.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( Functions.CompareStringsNoCase (STATUS , E.FaultText) != 0))  ) ) 
                { 
                __context__.SourceCodeLine = 639;
                // STATUS is updated first, so the next event compares against the new text.
                // DEVICE_STATUS then carries the same text to the output.
                STATUS  .UpdateValue ( E . FaultText  ) ; 
                __context__.SourceCodeLine = 640;
                DEVICE_STATUS  .UpdateValue ( E . FaultText  ) ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Routes each FeedbackEventArgs to outputs by E.Index, and each branch reads only the fields
    /// it names. InputNumber, OutputNumber, PresetNumber, SpeakerNumber and GpxNumber are 0-based,
    /// hence the +1 into the 1-based arrays. Index values with no branch here, such as 5, 6 or
    /// anything above 26, change nothing. There is no catch, so exceptions reach the code that
    /// raised EventFeedback.
    /// </summary>
    public void EVENTFEEDBACK ( object __sender__ , Module.Powersoft.FeedbackEventArgs E ) 
        { 
        Module.Powersoft.ModuleLoader __senderLoader__ = (Module.Powersoft.ModuleLoader)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 645;
            int __SPlusLocalInnerCSwitchExpression__ = 0;
            // The index is cast to int once and then tested by an if/else-if chain, so at most one
            // branch runs per event.
            __SPlusLocalInnerCSwitchExpression__ = (int)(E.Index);
            if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 0 ) ) ) {
                // Index 0 carries the device identity. Model, serial number and firmware version
                // are written together from the same event.
                __context__.SourceCodeLine = 649;
                MODEL  .UpdateValue ( E . Model  ) ; 
                __context__.SourceCodeLine = 650;
                SERIAL_NUMBER  .UpdateValue ( E . SerialNumber  ) ; 
                __context__.SourceCodeLine = 651;
                FIRMWARE_VERSION  .UpdateValue ( E . FirmwareVersion  ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 1 ) ) ) {
                // Index 1 reports which backup strategy an input uses, and it feeds the
                // FORCE_FB/AUTO_FB pair for that input.
                __context__.SourceCodeLine = 655;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputBackupStrategyEnable == 1))  ) ) 
                    { 
                    // Enable 1 means automatic. FORCE_FB is cleared before AUTO_FB is set, so the
                    // two never read high at the same moment.
                    __context__.SourceCodeLine = 657;
                    INPUT_BACKUP_STRATEGY_FORCE_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 658;
                    INPUT_BACKUP_STRATEGY_AUTO_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 661;
                    // Enable 0 means forced, again clearing before setting. Any other value leaves
                    // both outputs as they were.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputBackupStrategyEnable == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 663;
                        INPUT_BACKUP_STRATEGY_AUTO_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( 0 ) ; 
                        __context__.SourceCodeLine = 664;
                        INPUT_BACKUP_STRATEGY_FORCE_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( 1 ) ; 
                        } 
                    
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 2 ) ) ) {
                // Index 2: InputBackupStrategyPriority picks which of the four slot arrays
                // receives InputBackupStrategyValue, mirroring the slot that INPUT_PRIORITY sends.
                // Priority 2 for input 0 writes INPUT_PRIORITY_2_FB[1]. Slot numbers above 3 write
                // nothing.
                __context__.SourceCodeLine = 669;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputBackupStrategyPriority == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 671;
                    INPUT_PRIORITY_0_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( E.InputBackupStrategyValue ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 674;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputBackupStrategyPriority == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 676;
                        INPUT_PRIORITY_1_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( E.InputBackupStrategyValue ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 679;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputBackupStrategyPriority == 2))  ) ) 
                            { 
                            __context__.SourceCodeLine = 681;
                            INPUT_PRIORITY_2_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( E.InputBackupStrategyValue ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 684;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputBackupStrategyPriority == 3))  ) ) 
                                { 
                                __context__.SourceCodeLine = 686;
                                INPUT_PRIORITY_3_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( E.InputBackupStrategyValue ) ; 
                                } 
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 3 ) ) ) {
                // Index 3: input gain is written every time, with no change check, unlike the
                // output gain and delay branches below.
                __context__.SourceCodeLine = 691;
                INPUT_GAIN_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( E.InputValueFb ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 4 ) ) ) {
                // Index 4: only InputMuteFb values 1 and 0 change INPUT_MUTE_FB. This output is
                // what INPUT_MUTE_OnPush_15 reads to choose its next toggle value.
                __context__.SourceCodeLine = 695;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputMuteFb == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 697;
                    INPUT_MUTE_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 700;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputMuteFb == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 702;
                        INPUT_MUTE_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 7 ) ) ) {
                // Index 7: the output name is written whole to OUTPUT_NAME_FB[OutputNumber + 1].
                // The DEVICE_NAME path uses index 20 instead.
                __context__.SourceCodeLine = 707;
                OUTPUT_NAME_FB[ (E . OutputNumber + 1) ]  .UpdateValue ( E . OutputName  ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 8 ) ) ) {
                // Index 8: output gain feedback uses a deadband. The outer check skips equal
                // values. The inner check writes only when the shown value is more than 50 above
                // or below the report. With OUTPUT_GAIN_FB at 20000, reports of 20030 or 19951 are
                // ignored, while 20051 or 19949 are written.
                __context__.SourceCodeLine = 711;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( OUTPUT_GAIN_FB[ (E . OutputNumber + 1) ]  .Value != E.OutputValueFb))  ) ) 
                    { 
                    __context__.SourceCodeLine = 713;
                    // A report within 50 never reaches the output, so OUTPUT_GAIN_FB can stay up
                    // to 50 away from the loader's value until a larger move arrives.
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_GAIN_FB[ E.OutputNumber + 1 ].Value > E . OutputValueFb + 50))  )  ||  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_GAIN_FB[ E.OutputNumber + 1 ].Value < E . OutputValueFb - 50))  ) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 715;
                        OUTPUT_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.OutputValueFb ) ; 
                        } 
                    
                    } 
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 9 ) ) ) {
                // Index 9: output mute feedback, changed only for OutputMuteFb 1 or 0.
                // OUTPUT_MUTE_OnPush_18 reads this output to choose what to send.
                __context__.SourceCodeLine = 721;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.OutputMuteFb == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 723;
                    OUTPUT_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 726;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.OutputMuteFb == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 728;
                        OUTPUT_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 10 ) ) ) {
                // Index 10: the delay is written only when it differs from the value already
                // shown. There is no deadband, unlike gain.
                __context__.SourceCodeLine = 733;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( OUTPUT_DELAY_FB[ (E . OutputNumber + 1) ]  .Value != E.OutputDelayFb))  ) ) 
                    { 
                    __context__.SourceCodeLine = 735;
                    OUTPUT_DELAY_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.OutputDelayFb ) ; 
                    } 
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 11 ) ) ) {
                // Index 11: polarity feedback, changed only for OutputPolarityFb 1 or 0.
                // OUTPUT_POLARITY_OnPush_20 reads it to choose its next value.
                __context__.SourceCodeLine = 740;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.OutputPolarityFb == 1))  ) ) 
                    { 
                    __context__.SourceCodeLine = 742;
                    OUTPUT_POLARITY_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 745;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.OutputPolarityFb == 0))  ) ) 
                        { 
                        __context__.SourceCodeLine = 747;
                        OUTPUT_POLARITY_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( 0 ) ; 
                        } 
                    
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 12 ) ) ) {
                // Index 12: InputNumber picks the matrix gain feedback array (0 for
                // OUTPUT_INPUT_1_GAIN_FB up to 7 for OUTPUT_INPUT_8_GAIN_FB), and OutputNumber + 1
                // picks the element. Each test also requires the shown value to differ; if the
                // number matches but the value is equal, every later test fails on the number and
                // nothing is written. InputNumber 2 with OutputNumber 4 writes
                // OUTPUT_INPUT_3_GAIN_FB[5].
                __context__.SourceCodeLine = 752;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (E.InputNumber == 0))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_INPUT_1_GAIN_FB[ E.OutputNumber + 1 ].Value != E.MatrixValueFb))  ) ) )  ) ) 
                    { 
                    __context__.SourceCodeLine = 754;
                    OUTPUT_INPUT_1_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.MatrixValueFb ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 756;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (E.InputNumber == 1))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_INPUT_2_GAIN_FB[ E.OutputNumber + 1 ].Value != E.MatrixValueFb))  ) ) )  ) ) 
                        { 
                        __context__.SourceCodeLine = 758;
                        OUTPUT_INPUT_2_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.MatrixValueFb ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 760;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (E.InputNumber == 2))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_INPUT_3_GAIN_FB[ E.OutputNumber + 1 ].Value != E.MatrixValueFb))  ) ) )  ) ) 
                            { 
                            __context__.SourceCodeLine = 762;
                            OUTPUT_INPUT_3_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.MatrixValueFb ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 764;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (E.InputNumber == 3))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_INPUT_4_GAIN_FB[ E.OutputNumber + 1 ].Value != E.MatrixValueFb))  ) ) )  ) ) 
                                { 
                                __context__.SourceCodeLine = 766;
                                OUTPUT_INPUT_4_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.MatrixValueFb ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 768;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (E.InputNumber == 4))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_INPUT_5_GAIN_FB[ E.OutputNumber + 1 ].Value != E.MatrixValueFb))  ) ) )  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 770;
                                    OUTPUT_INPUT_5_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.MatrixValueFb ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 772;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (E.InputNumber == 5))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_INPUT_6_GAIN_FB[ E.OutputNumber + 1 ].Value != E.MatrixValueFb))  ) ) )  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 774;
                                        OUTPUT_INPUT_6_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.MatrixValueFb ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 776;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (E.InputNumber == 6))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_INPUT_7_GAIN_FB[ E.OutputNumber + 1 ].Value != E.MatrixValueFb))  ) ) )  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 778;
                                            OUTPUT_INPUT_7_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.MatrixValueFb ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 780;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt(  Functions.TestForTrue  ( ( Functions.BoolToInt (E.InputNumber == 7))  )  &&  Functions.TestForTrue  ( ( Functions.BoolToInt (OUTPUT_INPUT_8_GAIN_FB[ E.OutputNumber + 1 ].Value != E.MatrixValueFb))  ) ) )  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 782;
                                                OUTPUT_INPUT_8_GAIN_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( E.MatrixValueFb ) ; 
                                                } 
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 13 ) ) ) {
                // Index 13: InputNumber picks the matrix mute feedback array and OutputNumber + 1
                // the element. This is the state the OUTPUT_INPUT_n_MUTE toggle handlers read.
                __context__.SourceCodeLine = 787;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputNumber == 0))  ) ) 
                    { 
                    __context__.SourceCodeLine = 789;
                    // The output is high only for MatrixMuteFb 1; any other value clears it.
                    // Indices 4, 9 and 11 instead ignore values other than 0 and 1.
                    OUTPUT_INPUT_1_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.MatrixMuteFb == 1) ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 791;
                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputNumber == 1))  ) ) 
                        { 
                        __context__.SourceCodeLine = 793;
                        OUTPUT_INPUT_2_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.MatrixMuteFb == 1) ) ; 
                        } 
                    
                    else 
                        {
                        __context__.SourceCodeLine = 795;
                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputNumber == 2))  ) ) 
                            { 
                            __context__.SourceCodeLine = 797;
                            OUTPUT_INPUT_3_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.MatrixMuteFb == 1) ) ; 
                            } 
                        
                        else 
                            {
                            __context__.SourceCodeLine = 799;
                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputNumber == 3))  ) ) 
                                { 
                                __context__.SourceCodeLine = 801;
                                OUTPUT_INPUT_4_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.MatrixMuteFb == 1) ) ; 
                                } 
                            
                            else 
                                {
                                __context__.SourceCodeLine = 803;
                                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputNumber == 4))  ) ) 
                                    { 
                                    __context__.SourceCodeLine = 805;
                                    OUTPUT_INPUT_5_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.MatrixMuteFb == 1) ) ; 
                                    } 
                                
                                else 
                                    {
                                    __context__.SourceCodeLine = 807;
                                    if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputNumber == 5))  ) ) 
                                        { 
                                        __context__.SourceCodeLine = 809;
                                        OUTPUT_INPUT_6_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.MatrixMuteFb == 1) ) ; 
                                        } 
                                    
                                    else 
                                        {
                                        __context__.SourceCodeLine = 811;
                                        if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputNumber == 6))  ) ) 
                                            { 
                                            __context__.SourceCodeLine = 813;
                                            OUTPUT_INPUT_7_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.MatrixMuteFb == 1) ) ; 
                                            } 
                                        
                                        else 
                                            {
                                            __context__.SourceCodeLine = 815;
                                            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.InputNumber == 7))  ) ) 
                                                { 
                                                __context__.SourceCodeLine = 817;
                                                OUTPUT_INPUT_8_MUTE_FB[ (E . OutputNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.MatrixMuteFb == 1) ) ; 
                                                } 
                                            
                                            }
                                        
                                        }
                                    
                                    }
                                
                                }
                            
                            }
                        
                        }
                    
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 14 ) ) ) {
                // Index 14: Standby true shows power off and false shows power on. The outgoing
                // flag is cleared before the other is set, so the pair is never both high.
                __context__.SourceCodeLine = 822;
                if ( Functions.TestForTrue  ( E.Standby  ) ) 
                    { 
                    __context__.SourceCodeLine = 824;
                    POWER_ON_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 825;
                    POWER_OFF_FB  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 830;
                    POWER_OFF_FB  .Value = (ushort) ( 0 ) ; 
                    __context__.SourceCodeLine = 831;
                    POWER_ON_FB  .Value = (ushort) ( 1 ) ; 
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 15 ) ) ) {
                // Index 15: BLINK_FB follows E.Blink directly. BLINK_ON and BLINK_OFF pushes never
                // set it themselves.
                __context__.SourceCodeLine = 836;
                if ( Functions.TestForTrue  ( E.Blink  ) ) 
                    { 
                    __context__.SourceCodeLine = 838;
                    BLINK_FB  .Value = (ushort) ( 1 ) ; 
                    } 
                
                else 
                    {
                    __context__.SourceCodeLine = 843;
                    BLINK_FB  .Value = (ushort) ( 0 ) ; 
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 16 ) ) ) {
                // Index 16: GpxNumber 0..5 maps to GPX_STATE[1..6], with the state value written
                // as reported.
                __context__.SourceCodeLine = 848;
                GPX_STATE[ (E . GpxNumber + 1) ]  .Value = (ushort) ( E.GpxState ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 17 ) ) ) {
                // Index 17: SNAPSHOT_NUMBER carries E.Presets as reported, with no +1 and no range
                // check.
                __context__.SourceCodeLine = 852;
                SNAPSHOT_NUMBER  .Value = (ushort) ( E.Presets ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 18 ) ) ) {
                // The literal four-letter text 'null', not a null reference, marks an empty preset
                // slot; its name is cleared and its SNAPSHOT_VIS flag dropped. Any other name
                // shows the slot. PresetNumber 0..49 maps to slots 1..50.
                __context__.SourceCodeLine = 856;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.PresetName == "null"))  ) ) 
                    { 
                    __context__.SourceCodeLine = 858;
                    SNAPSHOT_NAME_FB[ (E . PresetNumber + 1) ]  .UpdateValue ( ""  ) ; 
                    __context__.SourceCodeLine = 859;
                    SNAPSHOT_VIS[ (E . PresetNumber + 1) ]  .Value = (ushort) ( 0 ) ; 
                    } 
                
                else 
                    { 
                    __context__.SourceCodeLine = 862;
                    SNAPSHOT_NAME_FB[ (E . PresetNumber + 1) ]  .UpdateValue ( E . PresetName  ) ; 
                    __context__.SourceCodeLine = 863;
                    SNAPSHOT_VIS[ (E . PresetNumber + 1) ]  .Value = (ushort) ( 1 ) ; 
                    } 
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 19 ) ) ) {
                // Index 19: the default priority for input InputNumber is written to element
                // InputNumber + 1, answering INPUT_DEFAULT_PRIORITY_OnChange_13.
                __context__.SourceCodeLine = 868;
                INPUT_DEFAULT_PRIORITY_FB[ (E . InputNumber + 1) ]  .Value = (ushort) ( E.InputDefaultPriority ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 20 ) ) ) {
                // Index 20: the device name is echoed to DEVICE_NAME_FB, the confirmation for
                // DEVICE_NAME_OnChange_6.
                __context__.SourceCodeLine = 872;
                DEVICE_NAME_FB  .UpdateValue ( E . DeviceName  ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 21 ) ) ) {
                // Index 21 sets both the primary-layout flag, high only for SpeakerIsPrimary 1,
                // and the speaker name. Index 22 below updates the name alone.
                __context__.SourceCodeLine = 876;
                SPEAKERLAYOUTISPRIMARY[ (E . SpeakerNumber + 1) ]  .Value = (ushort) ( Functions.BoolToInt (E.SpeakerIsPrimary == 1) ) ; 
                __context__.SourceCodeLine = 877;
                SPEAKER_NAME_FB[ (E . SpeakerNumber + 1) ]  .UpdateValue ( E . SpeakerName  ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 22 ) ) ) {
                // Index 22: updates only the speaker name and leaves SPEAKERLAYOUTISPRIMARY as it
                // was.
                __context__.SourceCodeLine = 881;
                SPEAKER_NAME_FB[ (E . SpeakerNumber + 1) ]  .UpdateValue ( E . SpeakerName  ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 23 ) ) ) {
                // Index 23: speaker note text for SpeakerNumber + 1.
                __context__.SourceCodeLine = 885;
                SPEAKER_NOTE_FB[ (E . SpeakerNumber + 1) ]  .UpdateValue ( E . SpeakerNote  ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 24 ) ) ) {
                // Index 24: speaker description text for SpeakerNumber + 1, the last of the three
                // per-speaker string arrays.
                __context__.SourceCodeLine = 889;
                SPEAKER_DESCRIPTION_FB[ (E . SpeakerNumber + 1) ]  .UpdateValue ( E . SpeakerDescription  ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 25 ) ) ) {
                // PresetCurrent is 0-based and is shown 1-based, matching the numbering
                // SNAPSHOT_RECALL accepts: loader preset 0 appears as 1.
                __context__.SourceCodeLine = 893;
                SNAPSHOT_CURRENT  .Value = (ushort) ( (E.PresetCurrent + 1) ) ; 
                }
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 26 ) ) ) {
                // Index 26 reads no fields from the event. It only pulses SPEAKERSUPDATED high for
                // a duration of 10 and back low.
                __context__.SourceCodeLine = 897;
                Functions.Pulse ( 10, SPEAKERSUPDATED ) ; 
                }
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Sets UNLOCKUI_FB and clears LOCKUI_FB when the loader raises UnLockUi. LOCKUI does the
    /// reverse, so whichever event came last decides which output is high.
    /// </summary>
    public void UNLOCKUI ( object __sender__ , EventArgs E ) 
        { 
        Module.Powersoft.ModuleLoader __senderLoader__ = (Module.Powersoft.ModuleLoader)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 907;
            UNLOCKUI_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 908;
            LOCKUI_FB  .Value = (ushort) ( 0 ) ; 
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Mirror of UNLOCKUI: LOCKUI_FB goes high and UNLOCKUI_FB goes low.
    /// </summary>
    public void LOCKUI ( object __sender__ , EventArgs E ) 
        { 
        Module.Powersoft.ModuleLoader __senderLoader__ = (Module.Powersoft.ModuleLoader)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 912;
            LOCKUI_FB  .Value = (ushort) ( 1 ) ; 
            __context__.SourceCodeLine = 913;
            UNLOCKUI_FB  .Value = (ushort) ( 0 ) ; 
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// CONNECTING_FB is high only while the loader reports ConnectingEventArgs status 1. Any other
    /// status clears it.
    /// </summary>
    public void CONNECTINGFEEDBACK ( object __sender__ , Module.Powersoft.ConnectingEventArgs E ) 
        { 
        Module.Powersoft.ModuleLoader __senderLoader__ = (Module.Powersoft.ModuleLoader)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 917;
            CONNECTING_FB  .Value = (ushort) ( Functions.BoolToInt (E.ConnectionStatus == 1) ) ; 
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Maps the connection status to three flags. Status 1 sets CONNECTED_FB. Status 2 sets only
    /// WRONGCREDENTIAL_FB. Status 3 sets CONNECTED_FB and DEFAULTCONNECTION_FB. Status 0 clears all
    /// three and shows power off. For example, status 3 gives CONNECTED_FB 1, WRONGCREDENTIAL_FB 0
    /// and DEFAULTCONNECTION_FB 1.
    /// </summary>
    public void CONNECTIONFEEDBACK ( object __sender__ , Module.Powersoft.ConnectionEventArgs E ) 
        { 
        Module.Powersoft.ModuleLoader __senderLoader__ = (Module.Powersoft.ModuleLoader)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 921;
            // All three flags are recomputed on every event, so a flag from an earlier status is
            // cleared as soon as a different status arrives.
            CONNECTED_FB  .Value = (ushort) ( Functions.BoolToInt ( Functions.TestForTrue ( Functions.BoolToInt (E.ConnectionStatus == 1) ) || Functions.TestForTrue ( Functions.BoolToInt (E.ConnectionStatus == 3) ) ) ) ; 
            __context__.SourceCodeLine = 922;
            WRONGCREDENTIAL_FB  .Value = (ushort) ( Functions.BoolToInt (E.ConnectionStatus == 2) ) ; 
            __context__.SourceCodeLine = 923;
            DEFAULTCONNECTION_FB  .Value = (ushort) ( Functions.BoolToInt (E.ConnectionStatus == 3) ) ; 
            __context__.SourceCodeLine = 926;
            // Status 0 has already cleared CONNECTED_FB above. This branch also forces the power
            // pair to show off, so the power outputs do not keep showing on after the link drops.
            // Other statuses leave the power outputs alone.
            if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.ConnectionStatus == 0))  ) ) 
                { 
                __context__.SourceCodeLine = 928;
                CONNECTED_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 930;
                POWER_ON_FB  .Value = (ushort) ( 0 ) ; 
                __context__.SourceCodeLine = 931;
                POWER_OFF_FB  .Value = (ushort) ( 1 ) ; 
                } 
            
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    /// <summary>
    /// Routes meter events by E.Index. Index 0 carries live signal values chosen by E.Type, and
    /// index 1 carries the output load alarm. IoNumber is the 0-based input or output, shifted +1
    /// into the arrays. There is no catch, so exceptions reach the code that raised MetersFeedback.
    /// </summary>
    public void METERSFEEDBACK ( object __sender__ , Module.Powersoft.MetersEventArgs E ) 
        { 
        Module.Powersoft.ModuleLoader __senderLoader__ = (Module.Powersoft.ModuleLoader)__sender__;
        try
        {
            SplusExecutionContext __context__ = SplusSimplSharpDelegateThreadStartCode();
            
            
            __context__.SourceCodeLine = 938;
            int __SPlusLocalInnerCSwitchExpression__ = 0;
            __SPlusLocalInnerCSwitchExpression__ = (int)(E.Index);
            // Index 0: the type selects the array. Type 1 is input signal presence, 2 input
            // clipping, 3 output presence, 4 output meter headroom and 6 output clipping; other
            // types write nothing. Values are written with no change check.
            if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 0 ) ) ) {
                __context__.SourceCodeLine = 942;
                int __SPlusLocalInnerCSwitchExpression__2 = 0;
                __SPlusLocalInnerCSwitchExpression__2 = (int)(E.Type);
                if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__2 == 1 ) ) ) {
                    __context__.SourceCodeLine = 946;
                    INPUT_SIGNAL_PRESENCE_FB[ (E . IoNumber + 1) ]  .Value = (ushort) ( E.InputSignalPresence ) ; 
                    }
                else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__2 == 2 ) ) ) {
                    __context__.SourceCodeLine = 950;
                    INPUT_SIGNAL_CLIPPING_FB[ (E . IoNumber + 1) ]  .Value = (ushort) ( E.InputSignalClipping ) ; 
                    }
                else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__2 == 3 ) ) ) {
                    __context__.SourceCodeLine = 954;
                    OUTPUT_SIGNAL_PRESENCE_FB[ (E . IoNumber + 1) ]  .Value = (ushort) ( E.OutputSignalPresence ) ; 
                    }
                else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__2 == 4 ) ) ) {
                    __context__.SourceCodeLine = 959;
                    OUTPUT_METER_FB[ (E . IoNumber + 1) ]  .Value = (ushort) ( E.OutputMeterHeadroom ) ; 
                    }
                else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__2 == 6 ) ) ) {
                    __context__.SourceCodeLine = 963;
                    OUTPUT_SIGNAL_CLIPPING_FB[ (E . IoNumber + 1) ]  .Value = (ushort) ( E.OutputSignalClipping ) ; 
                    }
                
                }
            
            else if ( Functions.TestForTrue  ( Functions.BoolToInt( __SPlusLocalInnerCSwitchExpression__ == 1 ) ) ) {
                // Index 1: the load alarm is written only when it differs from the shown value.
                __context__.SourceCodeLine = 973;
                if ( Functions.TestForTrue  ( ( Functions.BoolToInt( E.OutputLoadAlarm != OUTPUT_LOAD_ALARM_FB[ (E . IoNumber + 1) ]  .Value))  ) ) 
                    { 
                    __context__.SourceCodeLine = 975;
                    OUTPUT_LOAD_ALARM_FB[ (E . IoNumber + 1) ]  .Value = (ushort) ( E.OutputLoadAlarm ) ; 
                    } 
                
                }
            
            }
            finally { ObjectFinallyHandler(); }
            
        }
        
    object LOCALENABLEDEBUG_OnPush_38 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 984;
            _LOCALDEBUGENABLE = (ushort) ( 1 ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    object LOCALENABLEDEBUG_OnRelease_39 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 989;
            _LOCALDEBUGENABLE = (ushort) ( 0 ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// The loader's debug state follows the ENABLEDEBUG level: a push enables it and a release
    /// disables it. FunctionMain applies the level already present at startup once.
    /// </summary>
    object ENABLEDEBUG_OnPush_40 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 994;
            MYMODULE . EnableDebug ( ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Release side of ENABLEDEBUG, so dropping the input turns loader debug off again.
    /// </summary>
    object ENABLEDEBUG_OnRelease_41 ( Object __EventInfo__ ) 
        { 
        SignalEventArgs __SPlusEventArg__ = (SignalEventArgs)__EventInfo__;
        try
        {
            SplusExecutionContext __context__ = SplusThreadStartCode(__SPlusEventArg__);
            
            
            __context__.SourceCodeLine = 999;
            MYMODULE . DisableDebug ( ) ; 
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(__SPlusEventArg__); }
            return this;
            
        }
        
    /// <summary>
    /// Runs after construction. It waits for initialization, applies the debug level, then
    /// subscribes the seven loader events. The subscriptions happen only after
    /// WaitForInitializationComplete, so no feedback handler writes outputs before that point.
    /// Exceptions go to ObjectCatchHandler, which means a failure in one subscription skips the
    /// ones after it.
    /// </summary>
    public override object FunctionMain (  object __obj__ ) 
        { 
        try
        {
            SplusExecutionContext __context__ = SplusFunctionMainStartCode();
            
            
            __context__.SourceCodeLine = 1016;
            // Blocks until initialization completes, so ENABLEDEBUG.Value read next holds its real
            // level.
            WaitForInitializationComplete ( ) ; 
            __context__.SourceCodeLine = 1019;
            // Applies the current ENABLEDEBUG level once, because the push and release handlers
            // act only on later changes.
            if ( Functions.TestForTrue  ( ENABLEDEBUG  .Value)  ) 
                {
                __context__.SourceCodeLine = 1021;
                MYMODULE . EnableDebug ( ) ; 
                }
            
            else 
                {
                __context__.SourceCodeLine = 1025;
                MYMODULE . DisableDebug ( ) ; 
                }
            
            __context__.SourceCodeLine = 1037;
            try 
                { 
                // Each += runs inside the shared static critical section. Enter and Leave sit in
                // try/finally, so the lock is released even if the subscription throws. The seven
                // subscriptions take the lock one at a time, not as one block.
                g_criticalSection.Enter();
            
                    MYMODULE . EventFeedback += new EventHandler<Module.Powersoft.FeedbackEventArgs> ( EVENTFEEDBACK ) ;
                
                }
                finally 
                { 
                g_criticalSection.Leave();
                }
            
            __context__.SourceCodeLine = 1038;
            try 
                { 
                g_criticalSection.Enter();
            
                    MYMODULE . MetersFeedback += new EventHandler<Module.Powersoft.MetersEventArgs> ( METERSFEEDBACK ) ;
                
                }
                finally 
                { 
                g_criticalSection.Leave();
                }
            
            __context__.SourceCodeLine = 1039;
            try 
                { 
                g_criticalSection.Enter();
            
                    MYMODULE . StatusFeedback += new EventHandler<Module.Powersoft.StatusEventArgs> ( STATUSFEEDBACK ) ;
                
                }
                finally 
                { 
                g_criticalSection.Leave();
                }
            
            __context__.SourceCodeLine = 1040;
            try 
                { 
                g_criticalSection.Enter();
            
                    MYMODULE . ConnectionFeedback += new EventHandler<Module.Powersoft.ConnectionEventArgs> ( CONNECTIONFEEDBACK ) ;
                
                }
                finally 
                { 
                g_criticalSection.Leave();
                }
            
            __context__.SourceCodeLine = 1041;
            try 
                { 
                g_criticalSection.Enter();
            
                    MYMODULE . UnLockUi += new EventHandler ( UNLOCKUI ) ;
                
                }
                finally 
                { 
                g_criticalSection.Leave();
                }
            
            __context__.SourceCodeLine = 1042;
            try 
                { 
                g_criticalSection.Enter();
            
                    MYMODULE . ConnectingFeedback += new EventHandler<Module.Powersoft.ConnectingEventArgs> ( CONNECTINGFEEDBACK ) ;
                
                }
                finally 
                { 
                g_criticalSection.Leave();
                }
            
            __context__.SourceCodeLine = 1043;
            try 
                { 
                g_criticalSection.Enter();
            
                    MYMODULE . LockUi += new EventHandler ( LOCKUI ) ;
                
                }
                finally 
                { 
                g_criticalSection.Leave();
                }
            
            
            }
            catch(Exception e) { ObjectCatchHandler(e); }
            finally { ObjectFinallyHandler(); }
            return __obj__;
            
        }
        
    /// <summary>
    /// Builds every signal object and registers it in the base-class list under its index constant,
    /// then attaches the input handlers. Array elements are created at base + i for i = 0..size-1
    /// and stored at element i+1, which is where the 1-based indexing comes from: INPUT_MUTE[1] is
    /// digital input 26 and INPUT_MUTE[8] is 33.
    /// </summary>
    public override void LogosSplusInitialize()
    {
        _SplusNVRAM = new SplusNVRAM( this );
        // The cache for STATUSFEEDBACK is an ASCII string with capacity 20.
        STATUS  = new CrestronString( CrestronStringEncoding.eEncodingASCII, 20, this );
        
        CONNECT = new DigitalInput( CONNECT__DigitalInput__, this );
        m_DigitalInputList.Add( CONNECT__DigitalInput__, CONNECT );
        
        DISCONNECT = new DigitalInput( DISCONNECT__DigitalInput__, this );
        m_DigitalInputList.Add( DISCONNECT__DigitalInput__, DISCONNECT );
        
        POWER_ON = new DigitalInput( POWER_ON__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_ON__DigitalInput__, POWER_ON );
        
        POWER_OFF = new DigitalInput( POWER_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( POWER_OFF__DigitalInput__, POWER_OFF );
        
        BLINK_ON = new DigitalInput( BLINK_ON__DigitalInput__, this );
        m_DigitalInputList.Add( BLINK_ON__DigitalInput__, BLINK_ON );
        
        BLINK_OFF = new DigitalInput( BLINK_OFF__DigitalInput__, this );
        m_DigitalInputList.Add( BLINK_OFF__DigitalInput__, BLINK_OFF );
        
        LOCALENABLEDEBUG = new DigitalInput( LOCALENABLEDEBUG__DigitalInput__, this );
        m_DigitalInputList.Add( LOCALENABLEDEBUG__DigitalInput__, LOCALENABLEDEBUG );
        
        ENABLEDEBUG = new DigitalInput( ENABLEDEBUG__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLEDEBUG__DigitalInput__, ENABLEDEBUG );
        
        ENABLEFILESINK = new DigitalInput( ENABLEFILESINK__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLEFILESINK__DigitalInput__, ENABLEFILESINK );
        
        ENABLECONSOLESINK = new DigitalInput( ENABLECONSOLESINK__DigitalInput__, this );
        m_DigitalInputList.Add( ENABLECONSOLESINK__DigitalInput__, ENABLECONSOLESINK );
        
        INPUT_BACKUP_STRATEGY_FORCE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            // Array inputs receive both their own index and the block's base index. The output
            // elements below receive only their own index.
            INPUT_BACKUP_STRATEGY_FORCE[i+1] = new DigitalInput( INPUT_BACKUP_STRATEGY_FORCE__DigitalInput__ + i, INPUT_BACKUP_STRATEGY_FORCE__DigitalInput__, this );
            m_DigitalInputList.Add( INPUT_BACKUP_STRATEGY_FORCE__DigitalInput__ + i, INPUT_BACKUP_STRATEGY_FORCE[i+1] );
        }
        
        INPUT_BACKUP_STRATEGY_AUTO = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_BACKUP_STRATEGY_AUTO[i+1] = new DigitalInput( INPUT_BACKUP_STRATEGY_AUTO__DigitalInput__ + i, INPUT_BACKUP_STRATEGY_AUTO__DigitalInput__, this );
            m_DigitalInputList.Add( INPUT_BACKUP_STRATEGY_AUTO__DigitalInput__ + i, INPUT_BACKUP_STRATEGY_AUTO[i+1] );
        }
        
        INPUT_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_MUTE[i+1] = new DigitalInput( INPUT_MUTE__DigitalInput__ + i, INPUT_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( INPUT_MUTE__DigitalInput__ + i, INPUT_MUTE[i+1] );
        }
        
        OUTPUT_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_MUTE[i+1] = new DigitalInput( OUTPUT_MUTE__DigitalInput__ + i, OUTPUT_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_MUTE__DigitalInput__ + i, OUTPUT_MUTE[i+1] );
        }
        
        OUTPUT_POLARITY = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_POLARITY[i+1] = new DigitalInput( OUTPUT_POLARITY__DigitalInput__ + i, OUTPUT_POLARITY__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_POLARITY__DigitalInput__ + i, OUTPUT_POLARITY[i+1] );
        }
        
        OUTPUT_INPUT_1_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_1_MUTE[i+1] = new DigitalInput( OUTPUT_INPUT_1_MUTE__DigitalInput__ + i, OUTPUT_INPUT_1_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_INPUT_1_MUTE__DigitalInput__ + i, OUTPUT_INPUT_1_MUTE[i+1] );
        }
        
        OUTPUT_INPUT_2_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_2_MUTE[i+1] = new DigitalInput( OUTPUT_INPUT_2_MUTE__DigitalInput__ + i, OUTPUT_INPUT_2_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_INPUT_2_MUTE__DigitalInput__ + i, OUTPUT_INPUT_2_MUTE[i+1] );
        }
        
        OUTPUT_INPUT_3_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_3_MUTE[i+1] = new DigitalInput( OUTPUT_INPUT_3_MUTE__DigitalInput__ + i, OUTPUT_INPUT_3_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_INPUT_3_MUTE__DigitalInput__ + i, OUTPUT_INPUT_3_MUTE[i+1] );
        }
        
        OUTPUT_INPUT_4_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_4_MUTE[i+1] = new DigitalInput( OUTPUT_INPUT_4_MUTE__DigitalInput__ + i, OUTPUT_INPUT_4_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_INPUT_4_MUTE__DigitalInput__ + i, OUTPUT_INPUT_4_MUTE[i+1] );
        }
        
        OUTPUT_INPUT_5_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_5_MUTE[i+1] = new DigitalInput( OUTPUT_INPUT_5_MUTE__DigitalInput__ + i, OUTPUT_INPUT_5_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_INPUT_5_MUTE__DigitalInput__ + i, OUTPUT_INPUT_5_MUTE[i+1] );
        }
        
        OUTPUT_INPUT_6_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_6_MUTE[i+1] = new DigitalInput( OUTPUT_INPUT_6_MUTE__DigitalInput__ + i, OUTPUT_INPUT_6_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_INPUT_6_MUTE__DigitalInput__ + i, OUTPUT_INPUT_6_MUTE[i+1] );
        }
        
        OUTPUT_INPUT_7_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_7_MUTE[i+1] = new DigitalInput( OUTPUT_INPUT_7_MUTE__DigitalInput__ + i, OUTPUT_INPUT_7_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_INPUT_7_MUTE__DigitalInput__ + i, OUTPUT_INPUT_7_MUTE[i+1] );
        }
        
        OUTPUT_INPUT_8_MUTE = new InOutArray<DigitalInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_8_MUTE[i+1] = new DigitalInput( OUTPUT_INPUT_8_MUTE__DigitalInput__ + i, OUTPUT_INPUT_8_MUTE__DigitalInput__, this );
            m_DigitalInputList.Add( OUTPUT_INPUT_8_MUTE__DigitalInput__ + i, OUTPUT_INPUT_8_MUTE[i+1] );
        }
        
        UNLOCKUI_FB = new DigitalOutput( UNLOCKUI_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( UNLOCKUI_FB__DigitalOutput__, UNLOCKUI_FB );
        
        LOCKUI_FB = new DigitalOutput( LOCKUI_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( LOCKUI_FB__DigitalOutput__, LOCKUI_FB );
        
        CONNECTING_FB = new DigitalOutput( CONNECTING_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CONNECTING_FB__DigitalOutput__, CONNECTING_FB );
        
        CONNECTED_FB = new DigitalOutput( CONNECTED_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( CONNECTED_FB__DigitalOutput__, CONNECTED_FB );
        
        WRONGCREDENTIAL_FB = new DigitalOutput( WRONGCREDENTIAL_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( WRONGCREDENTIAL_FB__DigitalOutput__, WRONGCREDENTIAL_FB );
        
        DEFAULTCONNECTION_FB = new DigitalOutput( DEFAULTCONNECTION_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( DEFAULTCONNECTION_FB__DigitalOutput__, DEFAULTCONNECTION_FB );
        
        POWER_ON_FB = new DigitalOutput( POWER_ON_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWER_ON_FB__DigitalOutput__, POWER_ON_FB );
        
        POWER_OFF_FB = new DigitalOutput( POWER_OFF_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( POWER_OFF_FB__DigitalOutput__, POWER_OFF_FB );
        
        BLINK_FB = new DigitalOutput( BLINK_FB__DigitalOutput__, this );
        m_DigitalOutputList.Add( BLINK_FB__DigitalOutput__, BLINK_FB );
        
        SPEAKERSUPDATED = new DigitalOutput( SPEAKERSUPDATED__DigitalOutput__, this );
        m_DigitalOutputList.Add( SPEAKERSUPDATED__DigitalOutput__, SPEAKERSUPDATED );
        
        // 50 preset slots: this size sets the 1..50 range checked in SNAPSHOT_RECALL_OnChange_37
        // and the 0..49 PresetNumber range that event index 18 can place.
        SNAPSHOT_VIS = new InOutArray<DigitalOutput>( 50, this );
        for( uint i = 0; i < 50; i++ )
        {
            SNAPSHOT_VIS[i+1] = new DigitalOutput( SNAPSHOT_VIS__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SNAPSHOT_VIS__DigitalOutput__ + i, SNAPSHOT_VIS[i+1] );
        }
        
        SPEAKERLAYOUTISPRIMARY = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            SPEAKERLAYOUTISPRIMARY[i+1] = new DigitalOutput( SPEAKERLAYOUTISPRIMARY__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( SPEAKERLAYOUTISPRIMARY__DigitalOutput__ + i, SPEAKERLAYOUTISPRIMARY[i+1] );
        }
        
        INPUT_BACKUP_STRATEGY_FORCE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_BACKUP_STRATEGY_FORCE_FB[i+1] = new DigitalOutput( INPUT_BACKUP_STRATEGY_FORCE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( INPUT_BACKUP_STRATEGY_FORCE_FB__DigitalOutput__ + i, INPUT_BACKUP_STRATEGY_FORCE_FB[i+1] );
        }
        
        INPUT_BACKUP_STRATEGY_AUTO_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_BACKUP_STRATEGY_AUTO_FB[i+1] = new DigitalOutput( INPUT_BACKUP_STRATEGY_AUTO_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( INPUT_BACKUP_STRATEGY_AUTO_FB__DigitalOutput__ + i, INPUT_BACKUP_STRATEGY_AUTO_FB[i+1] );
        }
        
        INPUT_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_MUTE_FB[i+1] = new DigitalOutput( INPUT_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( INPUT_MUTE_FB__DigitalOutput__ + i, INPUT_MUTE_FB[i+1] );
        }
        
        INPUT_SIGNAL_PRESENCE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_SIGNAL_PRESENCE_FB[i+1] = new DigitalOutput( INPUT_SIGNAL_PRESENCE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( INPUT_SIGNAL_PRESENCE_FB__DigitalOutput__ + i, INPUT_SIGNAL_PRESENCE_FB[i+1] );
        }
        
        INPUT_SIGNAL_CLIPPING_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_SIGNAL_CLIPPING_FB[i+1] = new DigitalOutput( INPUT_SIGNAL_CLIPPING_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( INPUT_SIGNAL_CLIPPING_FB__DigitalOutput__ + i, INPUT_SIGNAL_CLIPPING_FB[i+1] );
        }
        
        OUTPUT_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_MUTE_FB__DigitalOutput__ + i, OUTPUT_MUTE_FB[i+1] );
        }
        
        OUTPUT_POLARITY_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_POLARITY_FB[i+1] = new DigitalOutput( OUTPUT_POLARITY_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_POLARITY_FB__DigitalOutput__ + i, OUTPUT_POLARITY_FB[i+1] );
        }
        
        OUTPUT_SIGNAL_PRESENCE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_SIGNAL_PRESENCE_FB[i+1] = new DigitalOutput( OUTPUT_SIGNAL_PRESENCE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_SIGNAL_PRESENCE_FB__DigitalOutput__ + i, OUTPUT_SIGNAL_PRESENCE_FB[i+1] );
        }
        
        OUTPUT_LOAD_ALARM_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_LOAD_ALARM_FB[i+1] = new DigitalOutput( OUTPUT_LOAD_ALARM_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_LOAD_ALARM_FB__DigitalOutput__ + i, OUTPUT_LOAD_ALARM_FB[i+1] );
        }
        
        OUTPUT_SIGNAL_CLIPPING_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_SIGNAL_CLIPPING_FB[i+1] = new DigitalOutput( OUTPUT_SIGNAL_CLIPPING_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_SIGNAL_CLIPPING_FB__DigitalOutput__ + i, OUTPUT_SIGNAL_CLIPPING_FB[i+1] );
        }
        
        OUTPUT_INPUT_1_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_1_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_INPUT_1_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_INPUT_1_MUTE_FB__DigitalOutput__ + i, OUTPUT_INPUT_1_MUTE_FB[i+1] );
        }
        
        OUTPUT_INPUT_2_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_2_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_INPUT_2_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_INPUT_2_MUTE_FB__DigitalOutput__ + i, OUTPUT_INPUT_2_MUTE_FB[i+1] );
        }
        
        OUTPUT_INPUT_3_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_3_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_INPUT_3_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_INPUT_3_MUTE_FB__DigitalOutput__ + i, OUTPUT_INPUT_3_MUTE_FB[i+1] );
        }
        
        OUTPUT_INPUT_4_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_4_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_INPUT_4_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_INPUT_4_MUTE_FB__DigitalOutput__ + i, OUTPUT_INPUT_4_MUTE_FB[i+1] );
        }
        
        OUTPUT_INPUT_5_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_5_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_INPUT_5_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_INPUT_5_MUTE_FB__DigitalOutput__ + i, OUTPUT_INPUT_5_MUTE_FB[i+1] );
        }
        
        OUTPUT_INPUT_6_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_6_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_INPUT_6_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_INPUT_6_MUTE_FB__DigitalOutput__ + i, OUTPUT_INPUT_6_MUTE_FB[i+1] );
        }
        
        OUTPUT_INPUT_7_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_7_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_INPUT_7_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_INPUT_7_MUTE_FB__DigitalOutput__ + i, OUTPUT_INPUT_7_MUTE_FB[i+1] );
        }
        
        OUTPUT_INPUT_8_MUTE_FB = new InOutArray<DigitalOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_8_MUTE_FB[i+1] = new DigitalOutput( OUTPUT_INPUT_8_MUTE_FB__DigitalOutput__ + i, this );
            m_DigitalOutputList.Add( OUTPUT_INPUT_8_MUTE_FB__DigitalOutput__ + i, OUTPUT_INPUT_8_MUTE_FB[i+1] );
        }
        
        SNAPSHOT_RECALL = new AnalogInput( SNAPSHOT_RECALL__AnalogSerialInput__, this );
        m_AnalogInputList.Add( SNAPSHOT_RECALL__AnalogSerialInput__, SNAPSHOT_RECALL );
        
        INPUT_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_GAIN[i+1] = new AnalogInput( INPUT_GAIN__AnalogSerialInput__ + i, INPUT_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPUT_GAIN__AnalogSerialInput__ + i, INPUT_GAIN[i+1] );
        }
        
        INPUT_PRIORITY_0 = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_PRIORITY_0[i+1] = new AnalogInput( INPUT_PRIORITY_0__AnalogSerialInput__ + i, INPUT_PRIORITY_0__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPUT_PRIORITY_0__AnalogSerialInput__ + i, INPUT_PRIORITY_0[i+1] );
        }
        
        INPUT_PRIORITY_1 = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_PRIORITY_1[i+1] = new AnalogInput( INPUT_PRIORITY_1__AnalogSerialInput__ + i, INPUT_PRIORITY_1__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPUT_PRIORITY_1__AnalogSerialInput__ + i, INPUT_PRIORITY_1[i+1] );
        }
        
        INPUT_PRIORITY_2 = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_PRIORITY_2[i+1] = new AnalogInput( INPUT_PRIORITY_2__AnalogSerialInput__ + i, INPUT_PRIORITY_2__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPUT_PRIORITY_2__AnalogSerialInput__ + i, INPUT_PRIORITY_2[i+1] );
        }
        
        INPUT_PRIORITY_3 = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_PRIORITY_3[i+1] = new AnalogInput( INPUT_PRIORITY_3__AnalogSerialInput__ + i, INPUT_PRIORITY_3__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPUT_PRIORITY_3__AnalogSerialInput__ + i, INPUT_PRIORITY_3[i+1] );
        }
        
        INPUT_DEFAULT_PRIORITY = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_DEFAULT_PRIORITY[i+1] = new AnalogInput( INPUT_DEFAULT_PRIORITY__AnalogSerialInput__ + i, INPUT_DEFAULT_PRIORITY__AnalogSerialInput__, this );
            m_AnalogInputList.Add( INPUT_DEFAULT_PRIORITY__AnalogSerialInput__ + i, INPUT_DEFAULT_PRIORITY[i+1] );
        }
        
        OUTPUT_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_GAIN[i+1] = new AnalogInput( OUTPUT_GAIN__AnalogSerialInput__ + i, OUTPUT_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_GAIN__AnalogSerialInput__ + i, OUTPUT_GAIN[i+1] );
        }
        
        OUTPUT_DELAY = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_DELAY[i+1] = new AnalogInput( OUTPUT_DELAY__AnalogSerialInput__ + i, OUTPUT_DELAY__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_DELAY__AnalogSerialInput__ + i, OUTPUT_DELAY[i+1] );
        }
        
        OUTPUT_INPUT_1_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_1_GAIN[i+1] = new AnalogInput( OUTPUT_INPUT_1_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_1_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_INPUT_1_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_1_GAIN[i+1] );
        }
        
        OUTPUT_INPUT_2_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_2_GAIN[i+1] = new AnalogInput( OUTPUT_INPUT_2_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_2_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_INPUT_2_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_2_GAIN[i+1] );
        }
        
        OUTPUT_INPUT_3_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_3_GAIN[i+1] = new AnalogInput( OUTPUT_INPUT_3_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_3_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_INPUT_3_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_3_GAIN[i+1] );
        }
        
        OUTPUT_INPUT_4_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_4_GAIN[i+1] = new AnalogInput( OUTPUT_INPUT_4_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_4_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_INPUT_4_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_4_GAIN[i+1] );
        }
        
        OUTPUT_INPUT_5_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_5_GAIN[i+1] = new AnalogInput( OUTPUT_INPUT_5_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_5_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_INPUT_5_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_5_GAIN[i+1] );
        }
        
        OUTPUT_INPUT_6_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_6_GAIN[i+1] = new AnalogInput( OUTPUT_INPUT_6_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_6_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_INPUT_6_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_6_GAIN[i+1] );
        }
        
        OUTPUT_INPUT_7_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_7_GAIN[i+1] = new AnalogInput( OUTPUT_INPUT_7_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_7_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_INPUT_7_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_7_GAIN[i+1] );
        }
        
        OUTPUT_INPUT_8_GAIN = new InOutArray<AnalogInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_8_GAIN[i+1] = new AnalogInput( OUTPUT_INPUT_8_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_8_GAIN__AnalogSerialInput__, this );
            m_AnalogInputList.Add( OUTPUT_INPUT_8_GAIN__AnalogSerialInput__ + i, OUTPUT_INPUT_8_GAIN[i+1] );
        }
        
        SNAPSHOT_NUMBER = new AnalogOutput( SNAPSHOT_NUMBER__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SNAPSHOT_NUMBER__AnalogSerialOutput__, SNAPSHOT_NUMBER );
        
        SNAPSHOT_CURRENT = new AnalogOutput( SNAPSHOT_CURRENT__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( SNAPSHOT_CURRENT__AnalogSerialOutput__, SNAPSHOT_CURRENT );
        
        STATUSLEVEL = new AnalogOutput( STATUSLEVEL__AnalogSerialOutput__, this );
        m_AnalogOutputList.Add( STATUSLEVEL__AnalogSerialOutput__, STATUSLEVEL );
        
        // Six GPX slots, so event index 16 expects GpxNumber 0..5.
        GPX_STATE = new InOutArray<AnalogOutput>( 6, this );
        for( uint i = 0; i < 6; i++ )
        {
            GPX_STATE[i+1] = new AnalogOutput( GPX_STATE__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( GPX_STATE__AnalogSerialOutput__ + i, GPX_STATE[i+1] );
        }
        
        INPUT_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_GAIN_FB[i+1] = new AnalogOutput( INPUT_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( INPUT_GAIN_FB__AnalogSerialOutput__ + i, INPUT_GAIN_FB[i+1] );
        }
        
        INPUT_PRIORITY_0_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_PRIORITY_0_FB[i+1] = new AnalogOutput( INPUT_PRIORITY_0_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( INPUT_PRIORITY_0_FB__AnalogSerialOutput__ + i, INPUT_PRIORITY_0_FB[i+1] );
        }
        
        INPUT_PRIORITY_1_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_PRIORITY_1_FB[i+1] = new AnalogOutput( INPUT_PRIORITY_1_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( INPUT_PRIORITY_1_FB__AnalogSerialOutput__ + i, INPUT_PRIORITY_1_FB[i+1] );
        }
        
        INPUT_PRIORITY_2_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_PRIORITY_2_FB[i+1] = new AnalogOutput( INPUT_PRIORITY_2_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( INPUT_PRIORITY_2_FB__AnalogSerialOutput__ + i, INPUT_PRIORITY_2_FB[i+1] );
        }
        
        INPUT_PRIORITY_3_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_PRIORITY_3_FB[i+1] = new AnalogOutput( INPUT_PRIORITY_3_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( INPUT_PRIORITY_3_FB__AnalogSerialOutput__ + i, INPUT_PRIORITY_3_FB[i+1] );
        }
        
        INPUT_DEFAULT_PRIORITY_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            INPUT_DEFAULT_PRIORITY_FB[i+1] = new AnalogOutput( INPUT_DEFAULT_PRIORITY_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( INPUT_DEFAULT_PRIORITY_FB__AnalogSerialOutput__ + i, INPUT_DEFAULT_PRIORITY_FB[i+1] );
        }
        
        OUTPUT_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_GAIN_FB[i+1] );
        }
        
        OUTPUT_DELAY_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_DELAY_FB[i+1] = new AnalogOutput( OUTPUT_DELAY_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_DELAY_FB__AnalogSerialOutput__ + i, OUTPUT_DELAY_FB[i+1] );
        }
        
        OUTPUT_METER_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_METER_FB[i+1] = new AnalogOutput( OUTPUT_METER_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_METER_FB__AnalogSerialOutput__ + i, OUTPUT_METER_FB[i+1] );
        }
        
        OUTPUT_INPUT_1_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_1_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_INPUT_1_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_INPUT_1_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_INPUT_1_GAIN_FB[i+1] );
        }
        
        OUTPUT_INPUT_2_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_2_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_INPUT_2_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_INPUT_2_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_INPUT_2_GAIN_FB[i+1] );
        }
        
        OUTPUT_INPUT_3_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_3_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_INPUT_3_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_INPUT_3_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_INPUT_3_GAIN_FB[i+1] );
        }
        
        OUTPUT_INPUT_4_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_4_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_INPUT_4_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_INPUT_4_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_INPUT_4_GAIN_FB[i+1] );
        }
        
        OUTPUT_INPUT_5_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_5_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_INPUT_5_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_INPUT_5_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_INPUT_5_GAIN_FB[i+1] );
        }
        
        OUTPUT_INPUT_6_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_6_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_INPUT_6_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_INPUT_6_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_INPUT_6_GAIN_FB[i+1] );
        }
        
        OUTPUT_INPUT_7_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_7_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_INPUT_7_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_INPUT_7_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_INPUT_7_GAIN_FB[i+1] );
        }
        
        OUTPUT_INPUT_8_GAIN_FB = new InOutArray<AnalogOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_INPUT_8_GAIN_FB[i+1] = new AnalogOutput( OUTPUT_INPUT_8_GAIN_FB__AnalogSerialOutput__ + i, this );
            m_AnalogOutputList.Add( OUTPUT_INPUT_8_GAIN_FB__AnalogSerialOutput__ + i, OUTPUT_INPUT_8_GAIN_FB[i+1] );
        }
        
        // String inputs are created with a maximum length: 50 characters for the dynamic
        // connection strings and 64 for DEVICE_NAME and each OUTPUT_NAME.
        DYNAMIC_IPADDRESS = new StringInput( DYNAMIC_IPADDRESS__AnalogSerialInput__, 50, this );
        m_StringInputList.Add( DYNAMIC_IPADDRESS__AnalogSerialInput__, DYNAMIC_IPADDRESS );
        
        DYNAMIC_USERNAME = new StringInput( DYNAMIC_USERNAME__AnalogSerialInput__, 50, this );
        m_StringInputList.Add( DYNAMIC_USERNAME__AnalogSerialInput__, DYNAMIC_USERNAME );
        
        DYNAMIC_PASSWORD = new StringInput( DYNAMIC_PASSWORD__AnalogSerialInput__, 50, this );
        m_StringInputList.Add( DYNAMIC_PASSWORD__AnalogSerialInput__, DYNAMIC_PASSWORD );
        
        DEVICE_NAME = new StringInput( DEVICE_NAME__AnalogSerialInput__, 64, this );
        m_StringInputList.Add( DEVICE_NAME__AnalogSerialInput__, DEVICE_NAME );
        
        OUTPUT_NAME = new InOutArray<StringInput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_NAME[i+1] = new StringInput( OUTPUT_NAME__AnalogSerialInput__ + i, OUTPUT_NAME__AnalogSerialInput__, 64, this );
            m_StringInputList.Add( OUTPUT_NAME__AnalogSerialInput__ + i, OUTPUT_NAME[i+1] );
        }
        
        IPADDRESS_FB = new StringOutput( IPADDRESS_FB__AnalogSerialOutput__, this );
        m_StringOutputList.Add( IPADDRESS_FB__AnalogSerialOutput__, IPADDRESS_FB );
        
        USERNAME_FB = new StringOutput( USERNAME_FB__AnalogSerialOutput__, this );
        m_StringOutputList.Add( USERNAME_FB__AnalogSerialOutput__, USERNAME_FB );
        
        PASSWORD_FB = new StringOutput( PASSWORD_FB__AnalogSerialOutput__, this );
        m_StringOutputList.Add( PASSWORD_FB__AnalogSerialOutput__, PASSWORD_FB );
        
        MODEL = new StringOutput( MODEL__AnalogSerialOutput__, this );
        m_StringOutputList.Add( MODEL__AnalogSerialOutput__, MODEL );
        
        SERIAL_NUMBER = new StringOutput( SERIAL_NUMBER__AnalogSerialOutput__, this );
        m_StringOutputList.Add( SERIAL_NUMBER__AnalogSerialOutput__, SERIAL_NUMBER );
        
        FIRMWARE_VERSION = new StringOutput( FIRMWARE_VERSION__AnalogSerialOutput__, this );
        m_StringOutputList.Add( FIRMWARE_VERSION__AnalogSerialOutput__, FIRMWARE_VERSION );
        
        DEVICE_NAME_FB = new StringOutput( DEVICE_NAME_FB__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_NAME_FB__AnalogSerialOutput__, DEVICE_NAME_FB );
        
        DEVICE_STATUS = new StringOutput( DEVICE_STATUS__AnalogSerialOutput__, this );
        m_StringOutputList.Add( DEVICE_STATUS__AnalogSerialOutput__, DEVICE_STATUS );
        
        SNAPSHOT_NAME_FB = new InOutArray<StringOutput>( 50, this );
        for( uint i = 0; i < 50; i++ )
        {
            SNAPSHOT_NAME_FB[i+1] = new StringOutput( SNAPSHOT_NAME_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( SNAPSHOT_NAME_FB__AnalogSerialOutput__ + i, SNAPSHOT_NAME_FB[i+1] );
        }
        
        SPEAKER_NAME_FB = new InOutArray<StringOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            SPEAKER_NAME_FB[i+1] = new StringOutput( SPEAKER_NAME_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( SPEAKER_NAME_FB__AnalogSerialOutput__ + i, SPEAKER_NAME_FB[i+1] );
        }
        
        SPEAKER_NOTE_FB = new InOutArray<StringOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            SPEAKER_NOTE_FB[i+1] = new StringOutput( SPEAKER_NOTE_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( SPEAKER_NOTE_FB__AnalogSerialOutput__ + i, SPEAKER_NOTE_FB[i+1] );
        }
        
        SPEAKER_DESCRIPTION_FB = new InOutArray<StringOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            SPEAKER_DESCRIPTION_FB[i+1] = new StringOutput( SPEAKER_DESCRIPTION_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( SPEAKER_DESCRIPTION_FB__AnalogSerialOutput__ + i, SPEAKER_DESCRIPTION_FB[i+1] );
        }
        
        OUTPUT_NAME_FB = new InOutArray<StringOutput>( 8, this );
        for( uint i = 0; i < 8; i++ )
        {
            OUTPUT_NAME_FB[i+1] = new StringOutput( OUTPUT_NAME_FB__AnalogSerialOutput__ + i, this );
            m_StringOutputList.Add( OUTPUT_NAME_FB__AnalogSerialOutput__ + i, OUTPUT_NAME_FB[i+1] );
        }
        
        // The connection parameters are registered at their own indices 10..12 in the parameter
        // list.
        IPADDRESS = new StringParameter( IPADDRESS__Parameter__, this );
        m_ParameterList.Add( IPADDRESS__Parameter__, IPADDRESS );
        
        USERNAME = new StringParameter( USERNAME__Parameter__, this );
        m_ParameterList.Add( USERNAME__Parameter__, USERNAME );
        
        PASSWORD = new StringParameter( PASSWORD__Parameter__, this );
        m_ParameterList.Add( PASSWORD__Parameter__, PASSWORD );
        
        
        // Handlers are attached only after every signal exists, because several handlers read or
        // write other signals, such as the mute toggles reading their feedback outputs.
        CONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( CONNECT_OnPush_0, false ) );
        DISCONNECT.OnDigitalPush.Add( new InputChangeHandlerWrapper( DISCONNECT_OnPush_1, false ) );
        POWER_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_ON_OnPush_2, false ) );
        POWER_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( POWER_OFF_OnPush_3, false ) );
        BLINK_ON.OnDigitalPush.Add( new InputChangeHandlerWrapper( BLINK_ON_OnPush_4, false ) );
        BLINK_OFF.OnDigitalPush.Add( new InputChangeHandlerWrapper( BLINK_OFF_OnPush_5, false ) );
        DEVICE_NAME.OnSerialChange.Add( new InputChangeHandlerWrapper( DEVICE_NAME_OnChange_6, false ) );
        // Each element gets its own wrapper, but all wrappers point at the same method, which
        // recovers the element through GetLastModifiedArrayIndex.
        for( uint i = 0; i < 8; i++ )
            INPUT_BACKUP_STRATEGY_FORCE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_BACKUP_STRATEGY_FORCE_OnPush_7, false ) );
            
        for( uint i = 0; i < 8; i++ )
            INPUT_BACKUP_STRATEGY_AUTO[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_BACKUP_STRATEGY_AUTO_OnPush_8, false ) );
            
        for( uint i = 0; i < 8; i++ )
            INPUT_PRIORITY_0[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_PRIORITY_0_OnChange_9, false ) );
            
        for( uint i = 0; i < 8; i++ )
            INPUT_PRIORITY_1[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_PRIORITY_1_OnChange_10, false ) );
            
        for( uint i = 0; i < 8; i++ )
            INPUT_PRIORITY_2[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_PRIORITY_2_OnChange_11, false ) );
            
        for( uint i = 0; i < 8; i++ )
            INPUT_PRIORITY_3[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_PRIORITY_3_OnChange_12, false ) );
            
        for( uint i = 0; i < 8; i++ )
            INPUT_DEFAULT_PRIORITY[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_DEFAULT_PRIORITY_OnChange_13, false ) );
            
        for( uint i = 0; i < 8; i++ )
            INPUT_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( INPUT_GAIN_OnChange_14, false ) );
            
        for( uint i = 0; i < 8; i++ )
            INPUT_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( INPUT_MUTE_OnPush_15, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_NAME[i+1].OnSerialChange.Add( new InputChangeHandlerWrapper( OUTPUT_NAME_OnChange_16, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_GAIN_OnChange_17, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_MUTE_OnPush_18, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_DELAY[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_DELAY_OnChange_19, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_POLARITY[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_POLARITY_OnPush_20, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_1_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_1_GAIN_OnChange_21, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_2_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_2_GAIN_OnChange_22, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_3_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_3_GAIN_OnChange_23, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_4_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_4_GAIN_OnChange_24, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_5_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_5_GAIN_OnChange_25, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_6_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_6_GAIN_OnChange_26, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_7_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_7_GAIN_OnChange_27, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_8_GAIN[i+1].OnAnalogChange.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_8_GAIN_OnChange_28, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_1_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_1_MUTE_OnPush_29, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_2_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_2_MUTE_OnPush_30, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_3_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_3_MUTE_OnPush_31, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_4_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_4_MUTE_OnPush_32, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_5_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_5_MUTE_OnPush_33, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_6_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_6_MUTE_OnPush_34, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_7_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_7_MUTE_OnPush_35, false ) );
            
        for( uint i = 0; i < 8; i++ )
            OUTPUT_INPUT_8_MUTE[i+1].OnDigitalPush.Add( new InputChangeHandlerWrapper( OUTPUT_INPUT_8_MUTE_OnPush_36, false ) );
            
        // SNAPSHOT_RECALL fires on every analog change, including a change to 0. The handler
        // itself filters to 1..50.
        SNAPSHOT_RECALL.OnAnalogChange.Add( new InputChangeHandlerWrapper( SNAPSHOT_RECALL_OnChange_37, false ) );
        LOCALENABLEDEBUG.OnDigitalPush.Add( new InputChangeHandlerWrapper( LOCALENABLEDEBUG_OnPush_38, false ) );
        LOCALENABLEDEBUG.OnDigitalRelease.Add( new InputChangeHandlerWrapper( LOCALENABLEDEBUG_OnRelease_39, false ) );
        // ENABLEDEBUG gets both push and release handlers, so its level, not just its rising edge,
        // controls the loader's debug state.
        ENABLEDEBUG.OnDigitalPush.Add( new InputChangeHandlerWrapper( ENABLEDEBUG_OnPush_40, false ) );
        ENABLEDEBUG.OnDigitalRelease.Add( new InputChangeHandlerWrapper( ENABLEDEBUG_OnRelease_41, false ) );
        // Fills the custom attribute list of the empty storage structure, then hands it to the
        // base class as NVRAM.
        _SplusNVRAM.PopulateCustomAttributeList( true );
        
        NVRAM = _SplusNVRAM;
        
    }
    
    /// <summary>
    /// Creates the loader. MYMODULE is non-null only after this runs, and every handler and
    /// FunctionMain use it directly.
    /// </summary>
    public override void LogosSimplSharpInitialize()
    {
        MYMODULE = new Module.Powersoft.ModuleLoader();
        
        
    }
    
    /// <summary>
    /// Passes the instance name, reference ID and string encoding straight to the base class; all
    /// setup happens in the initialize overrides.
    /// </summary>
    public UserModuleClass_SELLAVEX ( string InstanceName, string ReferenceID, Crestron.Logos.SplusObjects.CrestronStringEncoding nEncodingType ) : base( InstanceName, ReferenceID, nEncodingType ) {}
    
    /// <summary>
    /// Returns 1 for a null reference and 0 otherwise, an int result in place of a bool.
    /// </summary>
    public int IsNull (object obj)
    { if ( (obj == null) )  { return 1; } return 0; }
    
    /// <summary>
    /// Storage structure with no fields; LogosSplusInitialize creates it and hands it to the base
    /// class as NVRAM.
    /// </summary>
    [Crestron.Logos.SplusObjects.SplusStructAttribute(-1, true, false)]
    public class SplusNVRAM : SplusStructureBase
    {
    
        public SplusNVRAM( SplusObject __caller__ ) : base( __caller__ ) {}
        
        
    };
    
    /// <summary>
    /// Wraps CEvent so that Reset, Set and Wait return 1 or 0 instead of bool. Wait returns 0 when
    /// the timeout passes unsignalled, given the base method returns false then.
    /// </summary>
    public class __CEvent__ : CEvent
    {
        public __CEvent__() {}
        public void Close() { base.Close(); }
        public int Reset() { return base.Reset() ? 1 : 0; }
        public int Set() { return base.Set() ? 1 : 0; }
        public int Wait( int timeOutInMs ) { return base.Wait( timeOutInMs ) ? 1 : 0; }
    };
    /// <summary>
    /// Wraps CMutex so that WaitForMutex returns 1 or 0 instead of bool; Close and ReleaseMutex
    /// pass through unchanged.
    /// </summary>
    public class __CMutex__ : CMutex
    {
        public __CMutex__() {}
        public void Close() { base.Close(); }
        public void ReleaseMutex() { base.ReleaseMutex(); }
        public int WaitForMutex() { return base.WaitForMutex() ? 1 : 0; }
    };
}
}
