/*
 * Checks Module1's checked-arithmetic helpers, the Win32-to-HRESULT mapping and alignment
 * rounding. Each add or multiply helper returns 0 and writes the 32-bit result when it fits, or
 * returns the Overflow code when it does not.
 */
using Xunit;

public unsafe class ArithmeticTests
{
    /// <summary>
    /// The code that every failing add or multiply in these tests is expected to return.
    /// </summary>
    private const int Overflow = unchecked((int)0x80070216);

    [Fact]
    public void UnsignedMultiplyGivesTheProductOrOverflow()
    {
        uint result;
        // 65536 × 65535 = 4294901760 still fits in a uint, while 65536 × 65536 = 2^32 is one past
        // uint.MaxValue.
        Assert.Equal(0, Module1.ULongMultiply(&result, 65536u, 65535u));
        Assert.Equal(4294901760u, result);
        Assert.Equal(Overflow, Module1.ULongMultiply(&result, 65536u, 65536u));
        Assert.Equal(0, Module1.SizeTMultiply(&result, 3u, 7u));
        Assert.Equal(21u, result);
        // 2 × 2147483648 = 2^32, so SizeTMultiply overflows at the same 32-bit limit as
        // ULongMultiply.
        Assert.Equal(Overflow, Module1.SizeTMultiply(&result, 2u, 2147483648u));
    }

    [Fact]
    public void AddGivesTheSumOrOverflow()
    {
        uint sum;
        // 4294967294 + 1 lands exactly on uint.MaxValue; adding 1 to uint.MaxValue would wrap, so
        // it is reported instead.
        Assert.Equal(0, Module1.UIntAdd(&sum, 4294967294u, 1u));
        Assert.Equal(4294967295u, sum);
        Assert.Equal(Overflow, Module1.UIntAdd(&sum, 4294967295u, 1u));
        Assert.Equal(0, Module1.SizeTAdd(&sum, 40u, 2u));
        Assert.Equal(42u, sum);
        Assert.Equal(Overflow, Module1.SizeTAdd(&sum, 2u, 4294967295u));
        int signed;
        Assert.Equal(0, Module1.IntAdd(&signed, int.MaxValue - 1, 1));
        Assert.Equal(int.MaxValue, signed);
        Assert.Equal(Overflow, Module1.IntAdd(&signed, int.MaxValue, 1));
    }

    [Fact]
    public void HresultFromWin32MapsErrorsAndKeepsSuccess()
    {
        // A nonzero Win32 code gets the severity bit and facility 7 over its low 16 bits, so 5
        // becomes 0x80070005, while 0 stays success.
        Assert.Equal(unchecked((int)0x80070005), Module1.HRESULT_FROM_WIN32(5u));
        Assert.Equal(0, Module1.HRESULT_FROM_WIN32(0u));
    }

    [Fact]
    public void AlignUpRoundsToTheNextMultiple()
    {
        // 13 rounded up to the next multiple of 8 is 16.
        Assert.Equal(16, Module1.AlignUp(13, 8u));
    }
}
