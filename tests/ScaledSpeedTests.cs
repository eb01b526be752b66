/*
 * Runs SF_oS_MOTION_ScaledSpeed_BR one cycle per check through Cycle, which seeds SafeDevices,
 * cold-starts a fresh block, sets its inputs and runs a single cycle. Each Fact then reads the
 * block's outputs: the scaled speed, the encoder status bit, and how Ready, Error and DiagCode
 * react to inactivity, missing data or an unset axis.
 */
using Xunit;

// Runs SF_oS_MOTION_ScaledSpeed_BR as its host does, with what the drives publish put into SafeDevices.
public class ScaledSpeedTests
{
    private static SF_oS_MOTION_ScaledSpeed_BR Cycle(bool activate, short? axis, ushort? in2Byte, byte? status)
    {
        // Both dictionaries are static and shared by every test, so clearing them stops an earlier
        // test's entries from answering this cycle.
        SafeDevices.In2Byte.Clear();
        SafeDevices.Status.Clear();
        // A null argument leaves that key absent, which is how the tests make one reader find no
        // data.
        if (in2Byte.HasValue) SafeDevices.In2Byte[(1, 3, 8)] = in2Byte.Value;
        if (status.HasValue) SafeDevices.Status[(1, 3, 1)] = status.Value;
        var block = new SF_oS_MOTION_ScaledSpeed_BR();
        block.__coldstart();
        block.Activate = activate;
        if (axis.HasValue) block.S_AxisID = axis.Value;
        block.__SF_oS_MOTION_ScaledSpeed_BR();
        return block;
    }

    [Fact]
    public void ColdStartResetsOutputsAxisAndChildBlocks()
    {
        var block = Cycle(true, 3, 65534, 32);
        block.__coldstart();
        Assert.False(block.Ready || block.Error || block.S_Status_EncStatus || block.Activate);
        Assert.Equal((short)0, block.S_ScaledSpeed_2Byte);
        Assert.Equal((ushort)0x0000, block.DiagCode);
        Assert.Equal((short)-1, block.S_AxisID);
        Assert.False(block.SF_oS_PROFILE_IN_2Byte_1.Ready || block.SF_oS_PROFILE_BasicOnlyS_1.Ready);
        Assert.Equal((short)0, block.SAFEDINT_TO_SAFEINT_INTE_1.OUT);
    }

    [Fact]
    public void ScaledSpeedIsTheDrivesValueAsSignedInt()
    {
        var block = Cycle(true, 3, 65534, 0);
        Assert.True(block.Ready);
        // 65534 is 0xFFFE, which read as a signed 16-bit value is -2.
        Assert.Equal((short)-2, block.S_ScaledSpeed_2Byte);
    }

    [Fact]
    public void EncoderStatusIsBit5OfTheStatusByte()
    {
        Assert.True(Cycle(true, 3, 0, 0x20).S_Status_EncStatus);
        // 0xDF has every bit set except bit 5, so only that bit decides the result.
        Assert.False(Cycle(true, 3, 0, 0xDF).S_Status_EncStatus);
    }

    [Fact]
    public void NotActivatedReportsNothing()
    {
        var block = Cycle(false, 3, 1, 32);
        Assert.False(block.Ready || block.Error);
        Assert.Equal((ushort)0x0000, block.DiagCode);
    }

    [Fact]
    public void AxisLeftAtMinus1ErrsInBothReaders()
    {
        // A null axis leaves S_AxisID at its cold-start -1; the block still reports Error with
        // 0xC001 even though both keys were seeded.
        var block = Cycle(true, null, 1, 32);
        Assert.True(block.Error);
        Assert.Equal((ushort)0xC001, block.DiagCode);
    }

    [Fact]
    public void DiagCodeIsThe2ByteReadersOnlyWhenItAloneErrs()
    {
        // Leaving out either seeded key alone gives not Ready, Error and 0xC001; seeding both
        // gives 0x8000.
        var only2Byte = Cycle(true, 3, null, 32);
        Assert.False(only2Byte.Ready);
        Assert.True(only2Byte.Error);
        Assert.Equal((ushort)0xC001, only2Byte.DiagCode);
        var onlyBasic = Cycle(true, 3, 1, null);
        Assert.False(onlyBasic.Ready);
        Assert.True(onlyBasic.Error);
        Assert.Equal((ushort)0xC001, onlyBasic.DiagCode);
        Assert.Equal((ushort)0x8000, Cycle(true, 3, 1, 32).DiagCode);
    }
}
