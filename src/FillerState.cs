/// <summary>
/// Holds a block of int, float, double, bool and string state and thirty parameterless Step methods
/// that each read and overwrite parts of it, taking no arguments and returning nothing. All data
/// moves between steps through the shared fields, so what a step computes depends on which steps
/// ran before it and in what order. Count24 and Toggle have no storage of their own and alias IntB
/// and flagH, so a write under either name changes both. Several steps divide ints by fields that
/// start at zero and pass string fields that start null to string.Format, so on a fresh instance
/// some steps throw until earlier steps have set those fields.
/// </summary>
class FillerState
{
    private float floatA;
    private bool flagA;
    private int intA;
    public float FloatB;
    public bool FlagB;
    private float floatC;
    private double doubleA;
    public float FloatD;
    public double DoubleB;
    private double doubleC;
    private bool flagC;
    public float FloatE;
    public int IntB;
    /// <summary>
    /// All four string fields start null and each serves, in some step, as the format argument of
    /// string.Format. A null format there throws ArgumentNullException, and a placeholder index
    /// beyond the supplied arguments throws FormatException.
    /// </summary>
    private string textA;
    private string textB;
    private double doubleD;
    public bool FlagD;
    public int IntC;
    private bool flagE;
    private bool flagF;
    private float floatF;
    private int intD;
    private float floatG;
    private float floatH;
    private string textC;
    public string TextD;
    private float floatI;
    private bool flagG;
    private double doubleE;
    private bool flagH;

    public FillerState() { }

    public int Count1 { get; set; }
    public int Count2 { get; set; }
    public int Count3 { get; set; }
    public int Count4 { get; set; }
    public int Count5 { get; set; }
    public int Count6 { get; set; }
    public int Count7 { get; set; }
    public int Count8 { get; set; }
    public int Count9 { get; set; }
    public int Count10 { get; set; }
    public int Count11 { get; set; }
    public int Count12 { get; set; }
    public int Count13 { get; set; }
    public int Count14 { get; set; }
    public int Count15 { get; set; }
    public int Count16 { get; set; }
    public int Count17 { get; set; }
    public int Count18 { get; set; }
    public int Count19 { get; set; }
    public int Count20 { get; set; }
    public int Count21 { get; set; }
    public int Count22 { get; set; }
    public int Count23 { get; set; }
    /// <summary>
    /// Reads and writes IntB directly, so Step02 assigning 10993 here also sets IntB, and the
    /// Count24 loops in Step03 and Step17 raise IntB.
    /// </summary>
    public int Count24 { get { return IntB; } set { IntB = value; } }
    /// <summary>
    /// Backed by flagH, so any condition or assignment naming both Toggle and flagH works on one
    /// value.
    /// </summary>
    public bool Toggle { get { return flagH; } set { flagH = value; } }
    public int Count25 { get; set; }
    public int Count26 { get; set; }
    public int Count27 { get; set; }
    public int Count28 { get; set; }
    public int Count29 { get; set; }

    public void Step01()
    {
        floatH = floatF;
        floatA = floatF;
        if (flagE && flagA)
        {
            Toggle = !Toggle;
        }
        // Since Toggle is flagH, this is flagH = flagH || flagG: it can set flagH but never clears
        // the value toggled just above.
        flagH = Toggle || flagG;
        Count3 = intD * Count24;
        // Integer division throws DivideByZeroException while Count8 is zero, its initial value.
        // The result is replaced on the next write to Count9 below.
        Count9 = Count10 / Count8;
        if (flagH && FlagB)
        {
            flagF = !flagF;
        }
        // floatH was copied from floatF at the top, so this doubles floatF; floatF 1.5 gives
        // floatA 3.
        floatA = floatH + floatH;
        // Throws when Count5 is zero. Step05 copies IntB into Count5, so running it first with a
        // nonzero IntB avoids the throw.
        Count9 = intD / Count5;
        textA = textC;
        doubleA = doubleD * DoubleB;
    }

    public void Step02()
    {
        doubleC = doubleA - doubleE;
        // textA is the format and the old TextD the only argument. The result is overwritten a few
        // lines below, but a bad format still throws here.
        TextD = string.Format(textA, TextD);
        // Runs Count3 times and is skipped when Count3 is zero or negative. With IntC at 0 and
        // Count3 at 3, IntC becomes 1, 2, 3 and Count11 grows by 6.
        for (int a = 0; a < Count3; a++)
        {
            IntC++;
            Count11 += IntC;
        }
        textC = textA;
        TextD = textA;
        // Float division by zero does not throw; it gives infinity, or NaN when FloatD is also
        // zero.
        floatF = FloatD / floatG;
        Count17 = 42136;
        Count24 = 10993;
        Count25 = 62330;
        // Throws when Count11 is zero, as it is unless the loop above ran or Count11 was set
        // earlier.
        Count26 = intD / Count11;
        floatA = floatH;
        FloatE = floatH;
        doubleD = DoubleB;
        doubleC = DoubleB;
        doubleA = DoubleB;
    }

    public void Step03()
    {
        FloatD = floatA;
        if (Toggle)
        {
            flagH = !flagF;
        }
        doubleE = doubleE * doubleE;
        Count10 = Count29 - Count9;
        textC = textA + textA;
        textA = textB;
        textC = textB;
        Count22 = Count22 + Count5;
        // Each pass raises IntB through Count24 and adds it to Count8. With IntB at 10993 and
        // Count26 at 2, Count8 grows by 10994 + 10995 = 21989. Int sums wrap on overflow in the
        // default unchecked context.
        for (int a = 0; a < Count26; a++)
        {
            Count24++;
            Count8 += Count24;
        }
        if (flagF)
        {
            flagA = !flagG;
        }
        doubleE = DoubleB;
    }

    public void Step04()
    {
        // Replaces whatever IntB gathered through the Count24 loop in Step03 before the Count15
        // loop adds to it.
        IntB = Count26 * Count6;
        for (int a = 0; a < Count15; a++)
        {
            Count2++;
            IntB += Count2;
        }
        if (flagH)
        {
            flagC = !flagG;
        }
        floatF = floatI;
        doubleD = 7714d;
        doubleC = 4626d;
        doubleC = 7495d;
        Count8 = Count27;
        Count12 = Count27;
        if (flagF || FlagD)
        {
            FlagD = !FlagD;
        }
        // Only the later constant assigned to doubleC survives, so doubleD and doubleE both become
        // 7495.
        doubleD = doubleC;
        doubleE = doubleC;
        FloatD = FloatD + floatC;
        doubleC = doubleA + doubleA;
    }

    public void Step05()
    {
        floatA = FloatE - FloatD;
        // A zero doubleD gives infinity or NaN instead of throwing.
        doubleD = doubleC / doubleD;
        Count19 = 23594;
        Count19 = 81608;
        Count17 = 75965;
        flagG = flagF && flagG;
        doubleC = doubleD - doubleA;
        Count13 = IntB + Count1;
        Count18 = Count29 - Count3;
        Count23 = IntB;
        Count5 = IntB;
        floatA = floatG * FloatD;
        floatF = 1751f;
        FloatB = 8801f;
        floatI = 2197f;
    }

    public void Step06()
    {
        FloatE = floatI * floatF;
        Count19 = Count3 + Count27;
        doubleC = 9986d;
        DoubleB = 9877d;
        doubleA = 178d;
        flagA = flagF || flagC;
        Count8 = Count10 * Count25;
        // The two toggles below act in sequence: when both conditions hold, the second sees the
        // value the first produced.
        if (flagG && Toggle)
        {
            Toggle = !Toggle;
        }
        if (FlagD && flagH)
        {
            Toggle = !Toggle;
        }
        for (int a = 0; a < Count2; a++)
        {
            Count19++;
            Count26 += Count19;
        }
        FloatE = 4455f;
        floatI = 3421f;
        FloatB = 878f;
        floatI = floatF + floatH;
    }

    public void Step07()
    {
        // Throws when Count29 is zero. Step12 and Step28 are the steps that assign Count29.
        Count17 = IntB / Count29;
        floatH = floatG * floatC;
        doubleD = DoubleB - DoubleB;
        FloatE = floatC / floatI;
        if (flagC)
        {
            flagG = !flagH;
        }
        floatC = FloatE * floatI;
        floatH = floatF - FloatE;
        // floatC was just set to FloatE * floatI, so this reads the freshly computed product, not
        // the value floatC held on entry.
        floatH = floatI / floatC;
        floatG = floatA;
        FloatB = floatA;
        Count7 = Count11 + Count7;
    }

    public void Step08()
    {
        FlagB = flagG || flagC;
        FloatD = floatC + FloatE;
        doubleD = doubleA - DoubleB;
        if (flagH && FlagD)
        {
            FlagB = !FlagB;
        }
        // Toggle is backed by flagH, so this also sets flagH.
        Toggle = flagF;
        intA = 78614;
        IntB = 15580;
        Count16 = 42475;
        if (flagG && flagA)
        {
            flagA = !flagA;
        }
        FlagD = flagC || FlagB;
        doubleD = 5501d;
        doubleA = 4489d;
        DoubleB = 8670d;
        doubleC = 985d;
        doubleE = 8685d;
        doubleE = 1984d;
    }

    public void Step09()
    {
        textC = TextD + textC;
        textA = textC;
        floatF = floatH - floatI;
        // Doubles Count9; Count9 at 7 gives Count3 14.
        Count3 = Count9 + Count9;
        if (Toggle && flagG)
        {
            flagG = !flagG;
        }
        doubleE = doubleC / doubleD;
        textA = textB + textC;
        DoubleB = doubleE * doubleC;
        TextD = textC;
        // Gives 1 for any finite nonzero FloatB, and NaN for zero, infinity or NaN.
        floatA = FloatB / FloatB;
    }

    public void Step10()
    {
        // After Step11 sets Count10 to 87156, this runs 87156 times. With Count14 at 0, Count19
        // would gain about 3.8 billion, past int.MaxValue, so it wraps.
        for (int a = 0; a < Count10; a++)
        {
            Count14++;
            Count19 += Count14;
        }
        doubleA = doubleA + DoubleB;
        doubleE = doubleC * doubleA;
        doubleA = doubleD + doubleD;
        textB = TextD + textB;
        Count17 = Count5 + Count17;
        TextD = textB;
        intA = Count24 + IntB;
        Count3 = Count2 * Count9;
        FloatD = FloatE - floatA;
    }

    public void Step11()
    {
        textB = TextD + textA;
        // Throws when Count10 is zero. Count10 is set to 87156 only further down this step, so it
        // does not protect this division on the first call.
        Count27 = Count29 / Count10;
        textC = TextD;
        textB = string.Format(TextD, textC);
        floatG = FloatB + FloatB;
        textB = textC;
        TextD = textC;
        Count16 = 84870;
        Count10 = 87156;
        Count25 = 60929;
        textB = string.Format(textC, textB);
        flagH = FlagB && flagG;
        if (FlagD && FlagB)
        {
            flagF = !flagF;
        }
    }

    public void Step12()
    {
        if (FlagB || flagF)
        {
            flagF = !flagF;
        }
        TextD = textA + textB;
        doubleE = 7219d;
        doubleC = 7829d;
        DoubleB = 80d;
        // Uses the constant just written to doubleC; a zero doubleD gives infinity.
        doubleA = doubleC / doubleD;
        TextD = textB;
        if (flagG && flagA)
        {
            flagC = !flagC;
        }
        textC = TextD + textA;
        Count29 = Count7;
        Count13 = Count7;
        Count29 = Count15 + Count28;
        FloatB = floatI + floatH;
    }

    public void Step13()
    {
        // Both checks flip flagH, and the second sees the result of the first, so flagH may flip
        // twice and end unchanged.
        if (flagG || flagH)
        {
            flagH = !flagH;
        }
        Count20 = 9171;
        Count8 = 28211;
        Count7 = 57016;
        if (FlagB || flagH)
        {
            flagH = !flagH;
        }
        TextD = textB + textC;
        FlagD = FlagB && flagC;
        flagG = flagC || flagE;
        Count1 = Count16 - IntB;
        flagA = flagE && FlagD;
        if (flagG && flagH)
        {
            flagF = !flagF;
        }
    }

    public void Step14()
    {
        FloatB = floatC * floatA;
        // floatA at zero gives infinity or NaN.
        floatI = floatF / floatA;
        floatG = FloatD + FloatE;
        if (flagE && flagF)
        {
            flagG = !flagG;
        }
        doubleC = 2164d;
        doubleA = 4798d;
        doubleC = 1681d;
        textC = textB;
        TextD = textB;
        if (flagE)
        {
            Toggle = !flagF;
        }
        doubleD = 23d;
        doubleD = 8714d;
        doubleE = 1995d;
        textC = textB + textA;
        if (FlagD)
        {
            flagG = !Toggle;
        }
    }

    public void Step15()
    {
        textC = textA;
        doubleD = 7946d;
        doubleA = 7677d;
        doubleA = 922d;
        floatC = floatI;
        FloatE = floatI;
        // Equals 1 for any nonzero Count16 and throws when it is zero; the same holds for Count2
        // below.
        Count25 = Count16 / Count16;
        textB = textC + textA;
        textB = textC;
        Count3 = Count2 / Count2;
        flagE = flagH && flagA;
        // textB is both the format and its argument.
        textA = string.Format(textB, textB);
        for (int a = 0; a < Count18; a++)
        {
            Count21++;
            Count15 += Count21;
        }
    }

    public void Step16()
    {
        textB = TextD + textB;
        doubleA = 2033d;
        doubleD = 8113d;
        doubleD = 2605d;
        doubleD = 8059d;
        doubleE = 2335d;
        doubleE = 1513d;
        Count14 = Count23 + Count18;
        Count12 = IntC;
        Count8 = IntC;
        flagA = FlagD && Toggle;
        doubleA = 3856d;
        doubleD = 6818d;
        DoubleB = 5065d;
        textA = textB;
        textC = textB;
        textC = textA;
        TextD = textA;
        // Zero for finite doubleC, NaN when doubleC is infinite or NaN.
        doubleD = doubleC - doubleC;
    }

    public void Step17()
    {
        // Throws when Count16 is zero.
        Count1 = Count28 / Count16;
        doubleD = doubleE - doubleA;
        doubleC = doubleD;
        TextD = string.Format(TextD, textC);
        Count14 = Count21 * Count27;
        floatI = floatG - floatI;
        doubleD = doubleC;
        // Loops Count2 times; each pass raises Count27 and adds it to IntB through Count24.
        for (int a = 0; a < Count2; a++)
        {
            Count27++;
            Count24 += Count27;
        }
        if (flagC || FlagB)
        {
            FlagB = !FlagB;
        }
        textA = TextD;
        textC = TextD;
    }

    public void Step18()
    {
        Count27 = Count28 * Count23;
        doubleA = doubleE - doubleC;
        doubleA = doubleE * doubleD;
        doubleA = doubleA / DoubleB;
        doubleA = doubleA + doubleE;
        textB = TextD;
        textA = TextD;
        TextD = textA;
        textC = textA;
        textC = TextD + TextD;
        Count18 = Count20 + Count20;
        floatG = 8893f;
        FloatE = 9564f;
        floatI = 2526f;
    }

    public void Step19()
    {
        flagC = FlagB || flagH;
        intD = Count23 - intA;
        FloatB = floatI;
        // The second division reads the quotient the first just stored. With doubleA 6 and DoubleB
        // 2, DoubleB becomes 3 and then 2 again.
        DoubleB = doubleA / DoubleB;
        DoubleB = doubleA / DoubleB;
        textC = textA;
        textB = textA;
        floatC = FloatB - floatG;
        doubleD = doubleC + doubleE;
        floatF = FloatB - floatF;
        floatC = floatF * FloatE;
    }

    public void Step20()
    {
        doubleD = doubleC - doubleD;
        if (flagC)
        {
            flagC = !flagG;
        }
        DoubleB = doubleE;
        textC = string.Format(textA, TextD);
        // 1 for finite nonzero DoubleB, otherwise NaN.
        doubleC = DoubleB / DoubleB;
        doubleD = 788d;
        doubleD = 1819d;
        doubleE = 5259d;
        if (Toggle || flagE)
        {
            flagE = !flagE;
        }
        doubleD = doubleE + DoubleB;
        if (flagC && FlagD)
        {
            flagA = !flagA;
        }
    }

    public void Step21()
    {
        Count10 = Count11 + Count3;
        doubleC = doubleC / doubleE;
        if (flagG)
        {
            FlagD = !flagF;
        }
        // Toggle is flagH, so this leaves flagH unchanged.
        flagH = flagH && Toggle;
        if (flagA && flagG)
        {
            flagH = !flagH;
        }
        FloatE = floatC + floatH;
        // Count10 was just set to Count11 + Count3, so this throws when that sum is zero.
        Count22 = Count11 / Count10;
        if (flagG && flagE)
        {
            flagC = !flagC;
        }
        if (FlagD || FlagB)
        {
            FlagB = !FlagB;
        }
        doubleC = doubleE;
        DoubleB = doubleE;
    }

    public void Step22()
    {
        if (flagA && flagF)
        {
            Toggle = !Toggle;
        }
        textB = textA;
        textC = textA;
        for (int a = 0; a < Count28; a++)
        {
            Count17++;
            Count9 += Count17;
        }
        doubleC = doubleA + doubleA;
        TextD = textA;
        // Scales Count16 before the IntB loop below adds to it. After Step08 sets IntB to 15580,
        // that loop runs 15580 times.
        Count16 = Count3 * Count16;
        for (int b = 0; b < IntB; b++)
        {
            Count16++;
            Count19 += Count16;
        }
        flagH = flagE;
        doubleC = 441d;
        doubleD = 2242d;
        doubleD = 4727d;
        textC = string.Format(TextD, textA);
    }

    public void Step23()
    {
        if (flagF)
        {
            Toggle = !flagG;
        }
        FloatD = 1837f;
        FloatB = 1007f;
        floatF = 9246f;
        textB = string.Format(textA, textC);
        doubleD = doubleC - doubleA;
        floatI = floatI * floatI;
        Count21 = Count27;
        Count3 = Count27;
        FloatB = FloatE - floatA;
        doubleE = 1165d;
        doubleD = 2500d;
        DoubleB = 9117d;
        // Int subtraction wraps on overflow rather than throwing.
        Count17 = Count16 - Count29;
        textA = string.Format(textC, textC);
    }

    public void Step24()
    {
        FlagD = Toggle || flagA;
        // Throws when Count20 is zero. Step13 sets Count20 to 9171.
        Count19 = Count13 / Count20;
        DoubleB = doubleA;
        doubleD = doubleA;
        floatC = FloatB + floatI;
        FloatE = FloatE / floatG;
        floatI = 5361f;
        floatH = 7099f;
        floatG = 1472f;
        textC = string.Format(TextD, textB);
        FlagD = flagH || FlagB;
        if (flagA && Toggle)
        {
            flagA = !flagA;
        }
    }

    public void Step25()
    {
        if (FlagD || flagH)
        {
            flagH = !flagH;
        }
        doubleA = doubleE - DoubleB;
        // TextD grows on every call. With TextD "ab" and textB "c", it becomes "ababc" before it
        // is used as a format below.
        TextD = TextD + TextD;
        floatC = floatF;
        if (flagC && flagG)
        {
            flagC = !flagC;
        }
        FlagD = flagH || flagE;
        intD = Count13 - Count25;
        TextD = TextD + textB;
        FloatE = 8828f;
        FloatE = 9915f;
        FloatE = 6946f;
        textB = string.Format(TextD, textA);
    }

    public void Step26()
    {
        doubleA = doubleD;
        DoubleB = doubleD;
        doubleC = doubleA * doubleC;
        textC = TextD;
        floatG = floatC;
        floatG = FloatB * floatI;
        textA = textC + textA;
        IntC = 23066;
        Count7 = 67228;
        Count9 = 45530;
        Count28 = Count5 + Count19;
        doubleA = 5852d;
        doubleE = 2431d;
        DoubleB = 7692d;
        // Multiplies the two constants just assigned, so DoubleB ends as 5852 × 7692 whatever it
        // held before.
        DoubleB = doubleA * DoubleB;
    }

    public void Step27()
    {
        if (flagC)
        {
            flagC = !Toggle;
        }
        FlagB = Toggle || FlagD;
        floatF = floatA - floatA;
        FloatB = floatA;
        FloatD = floatA;
        Count22 = Count2 * Count25;
        FloatD = 5774f;
        FloatB = 7309f;
        floatC = 8017f;
        // Throws when Count23 is zero.
        Count15 = IntB / Count23;
        floatA = floatF;
        floatG = floatF;
        floatF = floatC + floatF;
        IntC = Count15 + Count9;
    }

    public void Step28()
    {
        if (FlagD && flagE)
        {
            FlagB = !FlagB;
        }
        DoubleB = 1289d;
        doubleD = 1056d;
        doubleD = 4425d;
        textA = textC + textC;
        if (flagC || flagH)
        {
            flagH = !flagH;
        }
        // Overwrites the constant assigned to DoubleB a few lines above.
        DoubleB = doubleE + doubleC;
        Count29 = 5652;
        Count17 = 95557;
        Count7 = 6174;
        textC = string.Format(textB, textA);
        floatH = floatH * floatI;
        floatA = floatG;
        FloatE = floatG;
        floatA = FloatD * floatC;
    }

    public void Step29()
    {
        floatA = 96f;
        floatF = 8857f;
        floatC = 3941f;
        if (flagA)
        {
            Toggle = !flagH;
        }
        flagG = flagC && flagG;
        textC = textB;
        doubleC = doubleA / DoubleB;
        Count23 = Count2 - Count12;
        Count1 = Count13 + Count7;
        if (FlagB)
        {
            FlagD = !Toggle;
        }
        FloatB = floatA;
        floatH = floatA;
        // intD feeds Count3 in Step01 and Count26 in Step02, so this product steers the lengths of
        // later loops.
        intD = IntC * Count11;
    }

    public void Step30()
    {
        FloatD = 6156f;
        FloatD = 2895f;
        floatC = 1316f;
        floatC = floatF - FloatE;
        // Both operands read flagH. When it is true, the toggle clears it, so flagH is false after
        // this check.
        if (flagH || Toggle)
        {
            Toggle = !Toggle;
        }
        textA = string.Format(TextD, TextD);
        TextD = string.Format(textC, TextD);
        textB = textC;
        floatI = FloatD + FloatD;
        TextD = string.Format(textC, TextD);
        // Count6 later scales IntB in Step04.
        Count6 = Count3 * Count9;
        floatC = floatA * floatH;
    }
}
