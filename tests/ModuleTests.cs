using System;
using System.IO;
using Xunit;

public class ModuleTests
{
    [Fact]
    public void ConnectUsesTheParametersAndShowsTheIdentity()
    {
        using Host host = new Host();
        host.Connect();
        host.ExpectWrite("CONNECTING_FB=0");
        // IndexOf finds the first write of each kind, and a lower bound of 0 also fails when
        // CONNECTING_FB=1 was never written. The check passes only if the module reported
        // connecting before it cleared that flag.
        Assert.InRange(host.Writes.IndexOf("CONNECTING_FB=1"), 0, host.Writes.IndexOf("CONNECTING_FB=0"));
        Assert.Equal("127.0.0.1", host.Out("IPADDRESS_FB"));
        Assert.Equal("admin", host.Out("USERNAME_FB"));
        Assert.Equal("SI-8x8", host.Out("MODEL"));
        Assert.Equal("SN-000123", host.Out("SERIAL_NUMBER"));
        Assert.Equal("1.4.2", host.Out("FIRMWARE_VERSION"));
        Assert.Equal("Hall amplifier", host.Out("DEVICE_NAME_FB"));
        Assert.Equal("0", host.Out("CONNECTING_FB"));
    }

    [Fact]
    public void DynamicAddressAndCredentialsReplaceTheParameters()
    {
        using Host host = new Host(ip: "127.0.0.9", user: "nobody", password: "none");
        // The parameters given to the Host point at a wrong address and wrong credentials, so
        // connecting succeeds only if these dynamic inputs, set before CONNECT, take their place.
        host.Set("DYNAMIC_IPADDRESS", "127.0.0.1");
        host.Set("DYNAMIC_USERNAME", "admin");
        host.Set("DYNAMIC_PASSWORD", "admin");
        host.Connect();
        Assert.Equal("127.0.0.1", host.Out("IPADDRESS_FB"));
        Assert.Equal("admin", host.Out("USERNAME_FB"));
    }

    [Fact]
    public void CredentialsDecideTheConnectionResult()
    {
        using (Host host = new Host(password: "wrong"))
        {
            host.Push("CONNECT");
            host.Expect("WRONGCREDENTIAL_FB", "1");
            // With a bad password, the test waits for the credential flag and expects the
            // connected flag to stay 0.
            Assert.Equal("0", host.Out("CONNECTED_FB"));
        }
        // Empty user and password still connect, but they are expected to raise the
        // default-connection flag.
        using (Host host = new Host(user: "", password: ""))
        {
            host.Connect();
            host.Expect("DEFAULTCONNECTION_FB", "1");
        }
    }

    [Fact]
    public void DisconnectShowsPowerOffAndDropsWritesUntilReconnected()
    {
        using Host host = new Host();
        host.Connect();
        host.Push("POWER_ON");
        host.Expect("POWER_ON_FB", "1");
        host.Push("DISCONNECT");
        host.Expect("CONNECTED_FB", "0");
        Assert.Equal("1", host.Out("POWER_OFF_FB"));
        Assert.Equal("0", host.Out("POWER_ON_FB"));
        // This pulse comes while disconnected. After reconnecting, Sync ensures anything queued
        // would have arrived, and Standby still reading 0 shows the pulse was dropped rather than
        // sent late.
        host.Push("POWER_OFF");
        host.Connect();
        host.Sync();
        Assert.Equal("0", host.Device["Standby"]);
    }

    [Fact]
    public void PowerBlinkAndDeviceName()
    {
        using Host host = new Host();
        host.Connect();
        host.Push("POWER_ON");
        host.Expect("POWER_ON_FB", "1");
        Assert.Equal("0", host.Out("POWER_OFF_FB"));
        Assert.Equal("0", host.Device["Standby"]);
        host.Push("POWER_OFF");
        host.Expect("POWER_OFF_FB", "1");
        Assert.Equal("0", host.Out("POWER_ON_FB"));
        host.Push("BLINK_ON");
        host.Expect("BLINK_FB", "1");
        host.Push("BLINK_OFF");
        host.Expect("BLINK_FB", "0");
        host.Set("DEVICE_NAME", "Foyer");
        host.Expect("DEVICE_NAME_FB", "Foyer");
        Assert.Equal("Foyer", host.Device["DeviceName"]);
    }

    [Fact]
    public void InputBackupStrategyAndPriorities()
    {
        using Host host = new Host();
        host.Connect();
        host.Push("INPUT_BACKUP_STRATEGY_FORCE[3]");
        host.Expect("INPUT_BACKUP_STRATEGY_FORCE_FB[3]", "1");
        Assert.Equal("0", host.Out("INPUT_BACKUP_STRATEGY_AUTO_FB[3]"));
        Assert.Equal("0", host.Device["BackupStrategy.2"]);
        host.Push("INPUT_BACKUP_STRATEGY_AUTO[3]");
        host.Expect("INPUT_BACKUP_STRATEGY_AUTO_FB[3]", "1");
        Assert.Equal("0", host.Out("INPUT_BACKUP_STRATEGY_FORCE_FB[3]"));
        for (ushort slot = 0; slot < 4; slot++)
        {
            host.Set("INPUT_PRIORITY_" + slot + "[3]", (ushort)(11 + slot));
            host.Expect("INPUT_PRIORITY_" + slot + "_FB[3]", (11 + slot).ToString());
            Assert.Equal((11 + slot).ToString(), host.Device["Priority.2." + slot]);
        }
        host.Set("INPUT_DEFAULT_PRIORITY[3]", 2);
        host.Expect("INPUT_DEFAULT_PRIORITY_FB[3]", "2");
    }

    [Fact]
    public void InputGainAndMuteToggle()
    {
        using Host host = new Host();
        host.Connect();
        host.Set("INPUT_GAIN[2]", 30000);
        host.Expect("INPUT_GAIN_FB[2]", "30000");
        Assert.Equal("30000", host.Device["InputGain.1"]);
        // The same pulse toggles the mute, so the second push below must bring the feedback back
        // to 0.
        host.Push("INPUT_MUTE[2]");
        host.Expect("INPUT_MUTE_FB[2]", "1");
        host.Push("INPUT_MUTE[2]");
        host.Expect("INPUT_MUTE_FB[2]", "0");
    }

    [Fact]
    public void OutputNameGainMuteDelayAndPolarity()
    {
        using Host host = new Host();
        host.Connect();
        host.Set("OUTPUT_NAME[4]", "Balcony");
        host.Expect("OUTPUT_NAME_FB[4]", "Balcony");
        Assert.Equal("Balcony", host.Device["OutputName.3"]);
        host.Set("OUTPUT_GAIN[4]", 40000);
        host.Expect("OUTPUT_GAIN_FB[4]", "40000");
        host.Push("OUTPUT_MUTE[4]");
        host.Expect("OUTPUT_MUTE_FB[4]", "1");
        host.Push("OUTPUT_MUTE[4]");
        host.Expect("OUTPUT_MUTE_FB[4]", "0");
        host.Set("OUTPUT_DELAY[4]", 250);
        host.Expect("OUTPUT_DELAY_FB[4]", "250");
        host.Push("OUTPUT_POLARITY[4]");
        host.Expect("OUTPUT_POLARITY_FB[4]", "1");
        host.Push("OUTPUT_POLARITY[4]");
        host.Expect("OUTPUT_POLARITY_FB[4]", "0");
    }

    [Fact]
    public void MatrixCrosspointsLandOnTheirOutputAndInput()
    {
        using Host host = new Host();
        host.Connect();
        host.Set("OUTPUT_INPUT_3_GAIN[5]", 1234);
        host.Expect("OUTPUT_INPUT_3_GAIN_FB[5]", "1234");
        Assert.Equal("1234", host.Device["MatrixGain.4.2"]);
        // Output 5, input 3 maps to MatrixGain.4.2. The transposed crosspoint, output 3, input 5,
        // must stay 0, which shows the two indices are not swapped.
        Assert.Equal("0", host.Out("OUTPUT_INPUT_5_GAIN_FB[3]"));
        host.Push("OUTPUT_INPUT_2_MUTE[7]");
        host.Expect("OUTPUT_INPUT_2_MUTE_FB[7]", "1");
        Assert.Equal("1", host.Device["MatrixMute.6.1"]);
        Assert.Equal("0", host.Out("OUTPUT_INPUT_7_MUTE_FB[2]"));
        host.Push("OUTPUT_INPUT_2_MUTE[7]");
        host.Expect("OUTPUT_INPUT_2_MUTE_FB[7]", "0");
    }

    [Fact]
    public void PresetsShowTheStateAndRecallOneToFifty()
    {
        using Host host = new Host();
        host.Connect();
        // The shipped state holds four presets, and slot 3 has no name, so it is expected to be
        // hidden while slot 4 is visible.
        Assert.Equal("4", host.Out("SNAPSHOT_NUMBER"));
        Assert.Equal("Speech", host.Out("SNAPSHOT_NAME_FB[1]"));
        Assert.Equal("Night", host.Out("SNAPSHOT_NAME_FB[4]"));
        Assert.Equal("1", host.Out("SNAPSHOT_VIS[4]"));
        Assert.Equal("", host.Out("SNAPSHOT_NAME_FB[3]"));
        Assert.Equal("0", host.Out("SNAPSHOT_VIS[3]"));
        // Recall 3 is sent as 0-based preset 2.
        host.Set("SNAPSHOT_RECALL", 3);
        host.Expect("SNAPSHOT_CURRENT", "3");
        Assert.Equal("2", host.Device["PresetCurrent"]);
        host.Set("SNAPSHOT_RECALL", 0);
        host.Set("SNAPSHOT_RECALL", 51);
        host.Sync();
        Assert.Equal("2", host.Device["PresetCurrent"]);
        Assert.Equal("3", host.Out("SNAPSHOT_CURRENT"));
    }

    [Fact]
    public void ChangesFromTheAmplifierSide()
    {
        using Host host = new Host();
        host.Connect();
        // SPEAKERSUPDATED only pulses. The recorded writes prove it went to 1, and the current
        // value must already be back at 0.
        host.ExpectWrite("SPEAKERSUPDATED=1");
        host.Expect("SPEAKERSUPDATED", "0");
        Assert.Equal("1", host.Out("GPX_STATE[6]"));
        // Gpx.3 is expected to show on GPX_STATE[4], following the same off-by-one mapping as the
        // inputs.
        host.Device.Play("Gpx.3=1");
        host.Expect("GPX_STATE[4]", "1");
        host.Device.Play("SpeakerName.4=Fill");
        host.Device.Play("SpeakerNote.4=Under balcony");
        host.Device.Play("SpeakerDescription.4=Coaxial 8 inch");
        host.Device.Play("SpeakerPrimary.4=1");
        // The primary flag was played last, so once it shows, the three text feedbacks for speaker
        // 5 are read without further waiting.
        host.Expect("SPEAKERLAYOUTISPRIMARY[5]", "1");
        Assert.Equal("Fill", host.Out("SPEAKER_NAME_FB[5]"));
        Assert.Equal("Under balcony", host.Out("SPEAKER_NOTE_FB[5]"));
        Assert.Equal("Coaxial 8 inch", host.Out("SPEAKER_DESCRIPTION_FB[5]"));
        // The tests expect the first number of a Meter key to choose the feedback and the second
        // to be the 0-based channel. Meter.1.2 drives input 3 presence, Meter.2.2 input 3
        // clipping, Meter.3.5 output 6 presence, Meter.4.5 the output 6 meter level, and Meter.6.0
        // output 1 clipping.
        host.Device.Play("Meter.1.2=1");
        host.Device.Play("Meter.2.2=1");
        host.Device.Play("Meter.3.5=1");
        host.Device.Play("Meter.4.5=300");
        host.Device.Play("Meter.6.0=1");
        host.Device.Play("LoadAlarm.2=1");
        host.Expect("OUTPUT_LOAD_ALARM_FB[3]", "1");
        Assert.Equal("1", host.Out("INPUT_SIGNAL_PRESENCE_FB[3]"));
        Assert.Equal("1", host.Out("INPUT_SIGNAL_CLIPPING_FB[3]"));
        Assert.Equal("1", host.Out("OUTPUT_SIGNAL_PRESENCE_FB[6]"));
        Assert.Equal("300", host.Out("OUTPUT_METER_FB[6]"));
        Assert.Equal("1", host.Out("OUTPUT_SIGNAL_CLIPPING_FB[1]"));
        // The warning number is expected on STATUSLEVEL and the fault text on DEVICE_STATUS.
        host.Device.Play("Warning=2");
        host.Device.Play("Fault=Overtemperature");
        host.Expect("DEVICE_STATUS", "Overtemperature");
        Assert.Equal("2", host.Out("STATUSLEVEL"));
        // The lock and unlock feedbacks are expected to be exact opposites in both states.
        host.Device.Play("Lock=1");
        host.Expect("LOCKUI_FB", "1");
        Assert.Equal("0", host.Out("UNLOCKUI_FB"));
        host.Device.Play("Lock=0");
        host.Expect("UNLOCKUI_FB", "1");
        Assert.Equal("0", host.Out("LOCKUI_FB"));
    }

    [Fact]
    public void DebugPrintsTheLinesSentOnlyWhileEnabled()
    {
        // Console output is captured for the whole test and restored in finally, even if the test
        // fails. This relies on the assembly running tests one at a time, because the console is
        // shared.
        TextWriter console = Console.Out;
        StringWriter captured = new StringWriter();
        Console.SetOut(captured);
        try
        {
            using Host host = new Host();
            host.Connect();
            host.Set("ENABLEDEBUG", 1);
            host.Push("POWER_ON");
            host.Expect("POWER_ON_FB", "1");
            host.Set("ENABLEDEBUG", 0);
            host.Push("POWER_OFF");
            host.Expect("POWER_OFF_FB", "1");
        }
        finally { Console.SetOut(console); }
        // Power on was sent with debug enabled and is expected to print "-> Standby=0". Power off
        // was sent after debug was disabled, so no "-> Standby=1" line may appear.
        Assert.Contains("-> Standby=0", captured.ToString());
        Assert.DoesNotContain("-> Standby=1", captured.ToString());
    }

    [Fact]
    public void OutputGainFeedbackIgnoresChangesOfFiftyOrLess()
    {
        using Host host = new Host();
        host.Connect();
        // A change only shows when it differs from the shown value by more than 50. From 1000, a
        // set of 1050 (difference 50) is ignored and 1051 (difference 51) shows. From 1051, a set
        // of 1001 (difference 50) is ignored and 1000 (difference 51) shows.
        host.Set("OUTPUT_GAIN[1]", 1000);
        host.Expect("OUTPUT_GAIN_FB[1]", "1000");
        host.Set("OUTPUT_GAIN[1]", 1050);
        host.Sync();
        Assert.Equal("1000", host.Out("OUTPUT_GAIN_FB[1]"));
        host.Set("OUTPUT_GAIN[1]", 1051);
        host.Expect("OUTPUT_GAIN_FB[1]", "1051");
        host.Set("OUTPUT_GAIN[1]", 1001);
        host.Sync();
        Assert.Equal("1051", host.Out("OUTPUT_GAIN_FB[1]"));
        host.Set("OUTPUT_GAIN[1]", 1000);
        host.Expect("OUTPUT_GAIN_FB[1]", "1000");
    }

    [Fact]
    public void BackupStrategyAndMuteValuesOtherThanZeroOrOneLeaveTheFeedback()
    {
        using Host host = new Host();
        host.Connect();
        host.Push("INPUT_BACKUP_STRATEGY_FORCE[1]");
        host.Push("INPUT_MUTE[1]");
        host.Push("OUTPUT_MUTE[1]");
        host.Expect("OUTPUT_MUTE_FB[1]", "1");
        // Value 2 is neither 0 nor 1, so after Sync each feedback is expected to keep what the
        // earlier pushes set.
        host.Device.Play("BackupStrategy.0=2");
        host.Device.Play("InputMute.0=2");
        host.Device.Play("OutputMute.0=2");
        host.Sync();
        Assert.Equal("1", host.Out("INPUT_BACKUP_STRATEGY_FORCE_FB[1]"));
        Assert.Equal("0", host.Out("INPUT_BACKUP_STRATEGY_AUTO_FB[1]"));
        Assert.Equal("1", host.Out("INPUT_MUTE_FB[1]"));
        Assert.Equal("1", host.Out("OUTPUT_MUTE_FB[1]"));
    }

    [Fact]
    public void LinkTheAmplifierClosesShowsDisconnected()
    {
        using Host host = new Host();
        host.Connect();
        host.Device.Stop();
        host.Expect("CONNECTED_FB", "0");
        Assert.Equal("1", host.Out("POWER_OFF_FB"));
    }

    [Fact]
    public void UnreachableAddressEndsTheAttemptDisconnected()
    {
        using Host host = new Host(ip: "127.0.0.2");
        host.Push("CONNECT");
        host.ExpectWrite("CONNECTING_FB=0");
        Assert.Contains("CONNECTED_FB=0", host.Writes);
        Assert.Equal("0", host.Out("CONNECTED_FB"));
    }
}
