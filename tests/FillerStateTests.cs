/*
 * xUnit facts that drive FillerState's numbered step methods through its public fields. They check
 * that running sums carry across repeated calls, that TextD is rewrapped by its own pattern, how
 * Step13 flips Toggle, and which exceptions bad or default input raises.
 */
using System;
using Xunit;

public class FillerStateTests
{
    [Fact]
    public void StepsKeepRunningSumsAcrossCalls()
    {
        var state = new FillerState();
        state.TextD = "<{0}>";
        state.Count9 = 2;
        state.IntC = 1;
        state.Step09();
        state.Step02();
        // Count3 = 2 + 2; IntC runs 2..5, so Count11 = 2+3+4+5; Count24 writes IntB.
        Assert.Equal(4, state.Count3);
        Assert.Equal(14, state.Count11);
        // 10993 is the value Step02 leaves in IntB, and Step03 later starts from it.
        Assert.Equal(10993, state.IntB);
        state.Step02();
        // IntC goes on from 5: Count11 = 14 + 6+7+8+9.
        Assert.Equal(9, state.IntC);
        Assert.Equal(44, state.Count11);
        state.Count26 = 2;
        state.Step03();
        // Count24, which is IntB, is raised twice and each new value is added to Count8.
        Assert.Equal(10995, state.IntB);
        Assert.Equal(10994 + 10995, state.Count8);
    }

    [Fact]
    public void TextIsBuiltThroughFormatAndConcatenation()
    {
        var state = new FillerState();
        state.TextD = "<{0}>";
        state.Count10 = 1;
        state.Step11();
        // Step11 and then Step12 wrap "<{0}>" in its own pattern once more.
        state.Step12();
        Assert.Equal("<<{0}>>", state.TextD);
    }

    [Fact]
    public void Step13FlipsToggleOnceOrTwiceWhenFlagBIsSet()
    {
        var state = new FillerState();
        state.Toggle = true;
        state.Step13();
        Assert.False(state.Toggle);
        state.Toggle = true;
        state.FlagB = true;
        // With FlagB set, Toggle flips twice, so it ends back at true.
        state.Step13();
        Assert.True(state.Toggle);
    }

    [Fact]
    public void ErrorPaths()
    {
        // Default fields leave a zero integer divisor in Step01.
        Assert.Throws<DivideByZeroException>(() => new FillerState().Step01());
        Assert.Throws<ArgumentNullException>(() => new FillerState().Step02());
        var state = new FillerState();
        // "{1}" refers to a missing second argument.
        state.TextD = "{1}";
        state.Count10 = 1;
        Assert.Throws<FormatException>(() => state.Step11());
        // Unchecked int sum: IntB + Count1 wraps instead of throwing.
        state = new FillerState();
        state.IntB = int.MaxValue;
        state.Count1 = 1;
        // 2147483647 + 1 wraps to -2147483648.
        state.Step05();
        Assert.Equal(int.MinValue, state.Count13);
    }
}
