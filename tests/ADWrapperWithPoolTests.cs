/*
 * xUnit facts that set ADWrapperWithPool's public fields, call its methods in a fixed order and
 * check the counters, strings and flags left behind, plus the exceptions on default or bad input.
 * Each fact builds a fresh wrapper, so no state leaks between tests. Within a fact, later methods
 * read fields that earlier calls wrote, so reordering calls changes the expected numbers.
 */
using System;
using UnitySafe.AD;
using Xunit;

public class ADWrapperWithPoolTests
{
    [Fact]
    public void CountersKeepRunningSumsAndQuotients()
    {
        var wrapper = new ADWrapperWithPool();
        wrapper.LoopCount = 3;
        wrapper.Multiplier = 2;
        wrapper.StepCount = 2;
        wrapper.Cycles = 2;
        wrapper.Level = 3;
        wrapper.Text = "k{0}";
        wrapper.Initialize();
        // With LoopCount 3, Initialize leaves Progress at 6, and Doubled is Multiplier 2 added to
        // itself.
        Assert.Equal(1 + 2 + 3, wrapper.Progress);
        Assert.Equal(4, wrapper.Doubled);
        wrapper.UpdateFlags();
        Assert.Equal(3 + 4, wrapper.Average);
        wrapper.Recalculate();
        // 7 / 3 truncates to 2; Doubled 4 runs Index 1..4 into totalSteps.
        Assert.Equal(2, wrapper.LoopCount);
        Assert.Equal(1 + 2 + 3 + 4, wrapper.totalSteps);
        // Initialize runs a second time on the same wrapper, so Progress starts from 6, not zero.
        wrapper.Initialize();
        // Counter goes on from 3 for the new LoopCount.
        Assert.Equal(6 + 4 + 5, wrapper.Progress);
    }

    [Fact]
    public void RefreshTextGivesAllScalesTwiceScaleYLessScaleZ()
    {
        var wrapper = new ADWrapperWithPool();
        wrapper.scaleZ = 5968;
        wrapper.Minimum = 1;
        wrapper.suffix = "[{0}]";
        // The expected 4 below holds only for Initialize, then Aggregate, then RefreshText, in
        // that order.
        wrapper.Initialize();
        wrapper.Aggregate();
        wrapper.RefreshText();
        // ratio 5968 / 2984 = 2, scaleY 2986, then 2 * 2986 - 5968.
        Assert.Equal(4d, wrapper.scaleZ);
    }

    [Fact]
    public void TextPrefixAndSuffixAreFormatted()
    {
        var wrapper = new ADWrapperWithPool();
        wrapper.Text = "ad";
        wrapper.prefix = "[{0}]";
        wrapper.suffix = "<{0}>";
        wrapper.ApplyPrefix();
        Assert.Equal("[ad]", wrapper.Text);
        // FormatMessage works on the strings that SwapStrings left, so these two calls must stay
        // in this order.
        wrapper.SwapStrings();
        wrapper.FormatMessage();
        Assert.Equal("<{0}>", wrapper.prefix);
        Assert.Equal("[[{0}]]", wrapper.Text);
        Assert.Equal("[[{0}]]", wrapper.suffix);
    }

    [Fact]
    public void UpdateFlagsAndToggleLockSetTheFlags()
    {
        var wrapper = new ADWrapperWithPool();
        wrapper.isSelected = true;
        wrapper.isEnabled = true;
        wrapper.isActive = true;
        wrapper.IsLocked = true;
        // With all four flags set beforehand, UpdateFlags leaves both isActive and isVisible true.
        wrapper.UpdateFlags();
        Assert.True(wrapper.isActive);
        Assert.True(wrapper.isVisible);
        wrapper.ToggleLock();
        Assert.False(wrapper.IsLocked);
        wrapper.UpdateFlags();
        // isActive now reads the cleared isLocked.
        Assert.False(wrapper.isActive);
        Assert.False(wrapper.isVisible);
    }

    [Fact]
    public void ErrorPaths()
    {
        // A new wrapper's default fields leave a zero integer divisor for Recalculate.
        Assert.Throws<DivideByZeroException>(() => new ADWrapperWithPool().Recalculate());
        // The default format string is null, and string.Format rejects a null format with
        // ArgumentNullException.
        Assert.Throws<ArgumentNullException>(() => new ADWrapperWithPool().ApplyFormat());
        var wrapper = new ADWrapperWithPool();
        // "{1}" asks for a second argument, but only one is passed, so string.Format throws
        // FormatException.
        wrapper.suffix = "{1}";
        Assert.Throws<FormatException>(() => wrapper.ApplyFormat());
        // Unchecked int sum: Multiplier + Multiplier wraps instead of throwing.
        wrapper.Multiplier = int.MaxValue;
        wrapper.Initialize();
        // int.MaxValue + int.MaxValue wraps to -2.
        Assert.Equal(-2, wrapper.Doubled);
    }
}
