/*
 * Checks how CMD builds command frames: the hex-digit checksum, ASCII frames of header, channel
 * digit, three value digits, optional checksum and 0D, and binary frames of bytes. It also checks
 * the per-slot trace frames built from Settings.Trace. The tests set CMD's and Settings' static
 * fields before each call, so the assembly turns off parallel test runs to keep tests from
 * overwriting them.
 */
using Xunit;
using RS232;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The frame rules of src/CMD.cs.
public class CMDTest
{
    [Fact]
    public void CheckSum_AddsHexDigits()
    {
        // The digits of A01003E add as 10+0+1+0+0+3+14 = 28; an empty string sums to 0, and a
        // non-hex digit throws.
        Assert.Equal(28, CMD.CalculateCheckSum("A01003E"));
        Assert.Equal(0, CMD.CalculateCheckSum(""));
        Assert.Throws<System.FormatException>(() => CMD.CalculateCheckSum("A0G"));
    }

    [Fact]
    public void AnalogOutputFrame_WithAndWithoutCheckSum()
    {
        CMD.Header = "A1";
        CMD.Channel = 2;
        CMD.Value = 0x3E;
        Settings.Trace.CheckSum_Selected = true;
        // The digits of A1203E sum to 10+1+2+0+3+14 = 30, which is the 1E before the 0D.
        Assert.Equal("A1203E1E0D", CMD.TXCMD());
        Settings.Trace.CheckSum_Selected = false;
        Assert.Equal("A1203E0D", CMD.TXCMD());

        // The value keeps its 12 bits
        CMD.Value = 0x1FFF;
        // Only the low three hex digits, FFF, of 0x1FFF reach the frame.
        Assert.Equal("A12FFF0D", CMD.TXCMD());
    }

    [Fact]
    public void AsciiFrame_WithAndWithoutCheckSum()
    {
        Assert.Equal("B2103E1F0D", CMD.CMD_Converion("B2", 1, 0x3E, true));
        Assert.Equal("B2103E0D", CMD.CMD_Converion("B2", 1, 0x3E, false));
    }

    [Fact]
    public void BinaryFrame_WithAndWithoutCheckSum()
    {
        // 0xB2 + 0x10 + 0x3E = 0x100: the checksum keeps the low byte
        Assert.Equal("\xB2\x10\x3E\x00\x0D", CMD.CMD_Converion_HEX((char)0xB2, 1, 0x3E, true));
        // 0xA0 + 0x3F + 0xFF = 0x1DE, which is kept as DE; channel 3 fills the high nibble of the
        // second byte, above the value's top four bits.
        Assert.Equal("\xA0\x3F\xFF\xDE\x0D", CMD.CMD_Converion_HEX((char)0xA0, 3, 0xFFF, true));
        Assert.Equal("\xB2\x10\x3E\x0D", CMD.CMD_Converion_HEX((char)0xB2, 1, 0x3E, false));

        // The same frame from the shared fields: 0xA1 + 0x2F + 0xFF = 0x1CF
        CMD.Header_HEX = (char)0xA1;
        CMD.Channel = 2;
        CMD.Value = 0xFFF;
        Settings.Trace.CheckSum_Selected = true;
        Assert.Equal("\xA1\x2F\xFF\xCF\x0D", CMD.TXCMD_HEX());
        Settings.Trace.CheckSum_Selected = false;
        Assert.Equal("\xA1\x2F\xFF\x0D", CMD.TXCMD_HEX());
    }

    [Fact]
    public void CompileTraceCMD_OneFramePerSelectedSlot_RebuiltNotAppended()
    {
        for (int i = 0; i < 12; i++)
        {
            Settings.Trace.Selected[i] = (i == 1 || i == 4);
            Settings.Trace.Channel[i] = (byte)i;
            Settings.Trace.CMD[i] = CMD.Signal.CMD[i % 4];
            Settings.Trace.CMD_HEX[i] = CMD.Signal.CMD_HEX[i % 4];
        }
        Settings.Trace.CheckSum_Selected = false;
        CMD.Value = 0;

        CMD.CompileTraceCMD();
        // Building twice must still give one frame per selected slot, so each call replaces the
        // strings; slot 1 pairs Signal.CMD[1] with channel 1, and slot 4 pairs Signal.CMD[0] with
        // channel 4.
        CMD.CompileTraceCMD();

        Assert.Equal("B21000" + "0D" + "A04000" + "0D", CMD.TraceTXCMD);
        // DI is B2 in both framings
        Assert.Equal("\xB2\x10\x00\x0D" + "\xA0\x40\x00\x0D", CMD.TraceTXCMD_HEX);
    }
}
