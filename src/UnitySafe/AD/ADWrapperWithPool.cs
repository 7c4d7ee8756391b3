/*
 * Keeps a set of numeric, boolean and string fields on the instance, and its void methods read and
 * overwrite them in place. The methods mix fixed assignments, arithmetic between fields, string
 * concatenation or string.Format, conditional flag toggles and counting loops. All state is shared
 * through the instance, so a call's result depends on which methods ran before it. For example,
 * Initialize sets Doubled, which then bounds the loop in Recalculate and feeds baseCount and Limit
 * in ApplyOffsets. Integer divisions throw on a zero divisor left by an earlier call, while float
 * and double divisions yield infinity or NaN instead.
 */
using System;
using UnityEngine;

namespace UnitySafe.AD
{
    class ADWrapperWithPool
    {
        /// <summary>
        /// Numbers start at zero, flags at false and strings at null until a method assigns them. A
        /// null string concatenates as empty, but string.Format throws ArgumentNullException when
        /// it is used as the format.
        /// </summary>
        private bool isPaused;
        private string cachedLabel;
        public float width;
        private string currentKey;
        public bool isEnabled;
        private string formatText;
        public string prefix;
        public bool isActive;
        public bool isVisible;
        public int baseCount;
        private double ratio;
        public float height;
        public float depth;
        private bool isDirty;
        public int totalSteps;
        private double scaleX;
        private double scaleY;
        private string message;
        public bool isSelected;
        private string title;
        private bool isLocked;
        private bool isPending;
        public double scaleZ;
        public bool isCompleted;
        private bool isExpanded;
        public float offset;
        public string suffix;
        public float speed;
        private string text;
        private int remainder;

        public int Counter { get; set; }
        public int StepCount { get; set; }

        /// <summary>
        /// Text reads and writes the private text field, so assigning either name changes the same
        /// value.
        /// </summary>
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        public int Level { get; set; }
        public int Score { get; set; }

        public int Iterations { get; set; }
        public int Limit { get; set; }

        /// <summary>
        /// IsLocked shares storage with isLocked, so a toggle through either name flips the one
        /// flag.
        /// </summary>
        public bool IsLocked
        {
            get { return isLocked; }
            set { isLocked = value; }
        }

        public int Index { get; set; }

        public int Total { get; set; }

        public int LoopCount { get; set; }

        public int Quotient { get; set; }
        public int Sum { get; set; }

        public int Repeat { get; set; }

        public int Accumulator { get; set; }
        public int Delta { get; set; }

        public int Product { get; set; }
        public int Multiplier { get; set; }

        public int Difference { get; set; }

        public int Average { get; set; }
        public int Capacity { get; set; }

        public int Progress { get; set; }
        public int Divisor { get; set; }

        public int Cycles { get; set; }
        public int Bonus { get; set; }

        public int Amount { get; set; }
        public int Maximum { get; set; }

        public int Minimum { get; set; }
        public int Balance { get; set; }

        public int Doubled { get; set; }

        public void Initialize()
        {
            ratio = 6554;
            scaleY = 2984;
            scaleX = 7476;

            currentKey = message + text;
            height = speed * width;
            title = prefix + title;
            // scaleZ is divided by the 2984 just stored, so a scaleZ of 0 gives ratio 0, and
            // scaleY then becomes 0 + 2984 = 2984.
            ratio = scaleZ / scaleY;

            // A locked instance that is enabled becomes unlocked here, while an unlocked one stays
            // unlocked whatever isEnabled holds.
            if (isLocked)
            {
                isLocked = !isEnabled;
            }

            // Doubled is twice Multiplier (5 gives 10) and later bounds the loop in Recalculate.
            Doubled = Multiplier + Multiplier;
            scaleY = ratio + scaleY;

            // Each pass adds the freshly incremented Counter to Progress. From Counter 0 with
            // LoopCount 3, Counter ends at 3 and Progress grows by 1+2+3 = 6. A LoopCount of zero
            // or below skips the loop.
            for (int i = 0; i < LoopCount; i++)
            {
                Counter++;
                Progress += Counter;
            }

            // Flips isPaused whenever either flag is set, so a paused instance is unpaused even
            // when isExpanded is false.
            if (isExpanded || isPaused)
            {
                isPaused = !isPaused;
            }
        }

        public void UpdateFlags()
        {
            scaleX = ratio - scaleX;
            // Once isDirty is true it stays true in this method.
            isDirty = isDirty || isActive;

            for (int i = 0; i < Cycles; i++)
            {
                StepCount++;
                Average += StepCount;
            }

            // The two isExpanded toggles combine. When isSelected is set and the old isPending was
            // true, isExpanded flips twice and ends unchanged; with the old isPending false, it
            // flips once. Unselected, it flips only if already expanded, so it ends false.
            if (isSelected && isPending)
            {
                isExpanded = !isExpanded;
            }

            isActive = isSelected && isLocked;

            // If the subtraction above left scaleX at zero, this double division gives infinity or
            // NaN, and the multiply carries that through.
            scaleX = scaleY / scaleX;
            scaleX = scaleX * scaleY;

            if (isEnabled)
            {
                isVisible = !isVisible;
            }

            isPending = isDirty || isSelected;

            if (isSelected || isExpanded)
            {
                isExpanded = !isExpanded;
            }
        }

        public void RefreshText()
        {
            // formatText is the format and text the argument, and the result is written back to
            // text. A null formatText throws before any field below changes.
            Text = string.Format(formatText, text);

            if (isCompleted && isDirty)
            {
                isLocked = !isLocked;
            }
            
            ratio = scaleY + scaleY;

            if (isExpanded || isPaused)
            {
                isPaused = !isPaused;
            }

            width = 1082;
            offset = 1009;
            offset = 4872;

            depth = depth - width;

            isDirty = isLocked;
            // scaleY becomes twice its old value minus scaleZ, and scaleZ and scaleX copy it. For
            // example, scaleY 10 and scaleZ 4 give ratio 20 and all three scales 16.
            scaleY = ratio - scaleZ;
            scaleZ = scaleY;
            scaleX = scaleY;

            if (isPending)
            {
                isVisible = !isCompleted;
            }
        }

        public void ApplyFormat()
        {
            Text = string.Format(suffix, currentKey);
            offset = speed + height;

            // isDirty survives both checks only when it was set and neither isSelected nor
            // isCompleted is set.
            if (isDirty)
            {
                isDirty = !isSelected;
            }

            if (isDirty)
            {
                isDirty = !isCompleted;
            }
            
            speed = speed + width;

            if (isEnabled && isSelected)
            {
                isEnabled = !isEnabled;
            }

            // Divides by speed after width was added to it; a zero sum gives infinity or NaN.
            height = height / speed;
            // isEnabled and isExpanded end equal, both true only when the instance is locked and
            // completed.
            isEnabled = IsLocked && isCompleted;
            isExpanded = isEnabled;
            speed = depth * depth;
        }

        public void Recalculate()
        {
            Balance = Difference + Level;
            depth = offset * speed;
            // Integer division truncates toward zero, so Average 7 and Level 2 give 3. A Level of
            // 0 throws DivideByZeroException after Balance and depth have already changed.
            LoopCount = Average / Level;

            // Counts Index up once per Doubled and adds each new Index to totalSteps.
            for (int i = 0; i < Doubled; i++)
            {
                Index++;
                totalSteps += Index;
            }

            // Text is the format here, so a null Text throws ArgumentNullException.
            message = string.Format(Text, currentKey);

            isCompleted = isExpanded && isEnabled;

            scaleY = ratio + scaleX;
            height = depth;
            width = depth;
            cachedLabel = currentKey;
        }

        public void SyncValues()
        {
            Index = Amount;
            Level = Amount;
            cachedLabel = prefix + prefix;
            depth = offset + width;
            ratio = ratio + scaleZ;
            // width copies offset before the product, so speed ends as height times offset. For
            // example, height 2 and offset 3 give speed 6 and width 3.
            speed = offset;
            width = offset;
            speed = height * width;
            message = string.Format(Text, suffix);

            if (isVisible)
            {
                isPending = !isActive;
            }

            // An active instance always becomes inactive here, and an inactive one becomes active
            // only when dirty.
            if (isDirty || isActive)
            {
                isActive = !isActive;
            }

            Balance = Bonus - Counter;
        }

        public void Reset()
        {
            speed = depth / depth;
            speed = width + width;
            // Reads scaleY and scaleZ before they are reset to fixed values below.
            ratio = scaleY - scaleZ;

            Capacity = 65772;
            remainder = 55121;
            Counter = 13395;
            // Ordering matters here. message first takes the old formatText, then Text and
            // formatText take the old currentKey. currentKey then reads text, which already holds
            // that key, so currentKey, formatText, text and message all end with the old
            // currentKey.
            message = formatText;
            Text = currentKey;
            formatText = currentKey;
            offset = offset - height;
            currentKey = text;
            message = text;
            scaleY = 8761;
            scaleZ = 5140;
            scaleX = 9533;
            depth = 6935;
            width = 7542;
            height = 9720;
        }

        public void ComposeKey()
        {
            formatText = title + formatText;

            if (isLocked && isActive)
            {
                isLocked = !isLocked;
            }
            // suffix is the format string and cachedLabel the argument.
            currentKey = string.Format(suffix, cachedLabel);

            // All three scales take scaleY over scaleZ, and then scaleY adds ratio. For example,
            // scaleY 10, scaleZ 2 and ratio 1 give scaleX 5, scaleZ 5 and scaleY 6.
            scaleX = scaleY / scaleZ;
            scaleY = scaleX;
            scaleZ = scaleX;

            Delta = Score - Delta;

            Cycles = Maximum + LoopCount;

            prefix = currentKey + message;
            Bonus = 70511;
            Minimum = 98548;
            Divisor = 516;
            scaleY = scaleX + ratio;
        }

        public void LoadDefaults()
        {
            IsLocked = isVisible && isPaused;
            scaleY = 2579;
            scaleX = 3380;
            scaleX = 3409;
            // The second assignment decides width, as speed times depth.
            width = offset * speed;
            width = speed * depth;
            suffix = cachedLabel + message;
            isDirty = isExpanded || isCompleted;
            scaleX = scaleY;
            offset = 4586;
            offset = 9701;
            height = 9885;
            message = cachedLabel + cachedLabel;
            Index = 48014;
            Cycles = 66584;
            Cycles = 89878;
        }

        public void ScaleValues()
        {
            if (isActive && isPaused)
            {
                isEnabled = !isEnabled;
            }
            // depth becomes 0 for any finite height, and multiplying by height below keeps it 0.
            depth = height - height;

            if (isSelected && IsLocked)
            {
                isSelected = !isSelected;
            }
            ratio = scaleZ * scaleZ;
            height = width + height;
            ratio = scaleZ;
            scaleX = scaleZ;
            // Since scaleX equals scaleZ, for nonzero finite values scaleY ends as 1 over its old
            // value. For example, scaleZ 4 and scaleY 2 give 4/2 = 2, then 2/4 = 0.5.
            scaleY = scaleZ / scaleY;
            scaleY = scaleY / scaleX;
            isCompleted = isDirty && IsLocked;
            depth = depth * height;
        }

        public void RestoreText()
        {
            title = text;
            Text = text;
            // Progress 10, Difference 3 and StepCount 2 give remainder 7 and Quotient 3. A
            // StepCount of 0 throws after title, text, remainder and depth have changed.
            remainder = Progress - Difference;
            depth = depth * offset;
            Quotient = remainder / StepCount;
            speed = width;
            scaleZ = scaleZ / scaleZ;
            // text and Text are the same storage, so both end as cachedLabel.
            text = cachedLabel;
            Text = cachedLabel;
            offset = 1061;
            depth = 7638;
            speed = 280;

            if (isVisible && IsLocked)
            {
                isEnabled = !isEnabled;
            }
            scaleY = 4520;
            scaleZ = 958;
            scaleZ = 8735;
        }

        public void ApplyPrefix()
        {
            scaleY = ratio * scaleY;
            width = 6297;
            height = 3732;
            offset = 8736;
            // prefix is the format and the current text the argument.
            text = string.Format(prefix, Text);

            // The isCompleted branch below reads this newly computed isSelected.
            isSelected = isExpanded || isPaused;
            Delta = Limit + Accumulator;

            if (isCompleted && isPending)
            {
                isExpanded = !isExpanded;
            }

            if (isCompleted)
            {
                isLocked = !isSelected;
            }

            height = depth + depth;
            scaleZ = scaleX / ratio;

            if (isSelected)
            {
                isVisible = !isDirty;
            }
        }

        public void SwapStrings()
        {
            // text and cachedLabel take prefix before prefix is replaced by suffix.
            text = prefix;
            cachedLabel = prefix;
            height = offset / width;
            prefix = suffix;
            message = suffix;
            scaleX = scaleX / scaleZ;
            depth = offset / height;
            depth = speed * height;

            if (isActive)
            {
                // Flips the lock through the property, since it shares storage with isLocked.
                IsLocked = !isLocked;
            }

            if (isCompleted)
            {
                isEnabled = !isEnabled;
            }

            if (isEnabled && isSelected)
            {
                isPending = !isPending;
            }

            Product = Quotient + Score;
        }

        public void ResetScales()
        {
            // A Maximum of 0 throws before any field changes, and a LoopCount of 0 at the last
            // step throws after all the others.
            Sum = Doubled / Maximum;
            totalSteps = Counter * Total;
            scaleX = 104;
            scaleY = 3396;
            scaleZ = 566;
            prefix = cachedLabel;
            suffix = cachedLabel;

            // A visible instance is unpaused, but when isCompleted is set the later branch decides
            // isPaused from isLocked.
            if (isVisible)
            {
                isPaused = !isVisible;
            }

            if (isCompleted)
            {
                isPaused = !isLocked;
            }

            formatText = string.Format(suffix, title);
            offset = offset + speed;
            depth = 4475;
            width = 8352;
            speed = 1544;
            Product = Delta / LoopCount;
        }

        public void Normalize()
        {
            if (isSelected)
            {
                isPending = !IsLocked;
            }

            // width takes the old speed, speed becomes 0 and width its negation, so speed 5 ends
            // as speed 0 and width -5. offset uses the old speed.
            width = speed;
            offset = speed * height;
            remainder = totalSteps + Product;
            speed = width - speed;
            width = speed - width;
            // Integer division; a Minimum of 0 throws after the float and remainder updates.
            Average = Amount / Minimum;

            if (isActive)
            {
                IsLocked = !IsLocked;
            }

            Text = message + message;
            isCompleted = isPending && isLocked;
        }

        public void ResetCounters()
        {
            depth = speed - height;
            Delta = 51401;
            Cycles = 25620;
            StepCount = 83933;

            Text = suffix;
            title = suffix;
            // A Divisor of 0 throws after Delta, Cycles, StepCount, Text and title are set.
            Average = Quotient / Divisor;
            speed = width * speed;
            Score = 30573;
            Level = 38883;
            Sum = 65122;
            scaleY = scaleX / scaleZ;
            speed = speed - speed;
            speed = 8079;
            offset = 7428;
            depth = 7404;
            Bonus = 24927;
            Level = 62015;
            Delta = 41294;
        }

        public void BuildLabel()
        {
            message = text;

            if (isEnabled)
            {
                isDirty = !isCompleted;
            }
            
            // title is the format and formatText the argument.
            cachedLabel = string.Format(title, formatText);
            scaleY = scaleX;

            if (isEnabled)
            {
                isVisible = !isVisible;
            }

            if (isEnabled)
            {
                IsLocked = !isPaused;
            }

            Total = Score;
            Maximum = Score;
            scaleZ = scaleZ + scaleZ;
            // isLocked stays set only when isDirty is also set.
            isLocked = isDirty && isLocked;
            speed = width + depth;
        }

        public void BuildTitle()
        {
            width = speed;
            // Text is the format, read before Text is replaced by prefix.
            title = string.Format(Text, cachedLabel);
            Text = prefix;
            suffix = prefix;
            message = title + currentKey;
            width = offset / depth;

            if (isSelected)
            {
                isActive = !isPending;
            }

            message = currentKey;
            suffix = currentKey;

            // Level 2 with Iterations 2 ends at Level 4, adding 3 + 4 = 7 to Accumulator.
            for (int i = 0; i < Iterations; i++)
            {
                Level++;
                Accumulator += Level;
            }

            speed = 5326;
            height = 8764;
            height = 2783;
            Bonus = Minimum - Progress;
        }

        public void Divide()
        {
            // depth takes width before width is replaced, and speed and height copy that old
            // width. For example, width 6 and speed 3 give depth 6, width 0.5, speed 6 and height
            // 6.
            offset = width / offset;
            height = depth / height;
            scaleY = scaleY - scaleX;
            depth = width;
            width = speed / width;
            Repeat = Average;
            Product = Average;
            speed = depth;
            height = depth;
            cachedLabel = title + suffix;
            ratio = 42;
            ratio = 2535;
            scaleY = 1340;
        }

        public void ClearValues()
        {
            formatText = cachedLabel;
            suffix = cachedLabel;
            // For a finite offset, speed, width and height all become 0, and the later products
            // stay 0.
            speed = offset - offset;
            width = speed;
            height = speed;
            Cycles = Score * Multiplier;
            Bonus = Bonus * Quotient;
            speed = offset * width;
            cachedLabel = message + suffix;
            message = suffix;
            title = suffix;

            if (isPending)
            {
                isEnabled = !isPaused;
            }

            height = depth * height;
        }

        public void ApplyPresets()
        {
            if (isSelected && isDirty)
            {
                isCompleted = !isCompleted;
            }

            Product = Multiplier * Accumulator;
            formatText = message + cachedLabel;
            depth = 4595;
            offset = 9234;
            depth = 7063;
            height = 7122;
            offset = 6574;
            width = 3916;
            depth = height;
            suffix = prefix;
            // text is the format and cachedLabel the argument.
            title = string.Format(text, cachedLabel);
            text = Text;
            // An Average of 0 throws after every other field here has changed.
            Balance = Maximum / Average;
        }

        public void Rebuild()
        {
            height = speed;
            scaleX = scaleX / ratio;
            cachedLabel = currentKey + formatText;
            // Text is the format and the old formatText is its argument.
            formatText = string.Format(Text, formatText);
            isPaused = IsLocked || isDirty;
            speed = 3396;
            offset = 5988;
            height = 6779;
            Product = Capacity + LoopCount;
            scaleX = 9685;
            ratio = 1454;
            scaleX = 1826;
            isPending = isVisible || isDirty;

            // A completed instance becomes not completed, and an uncompleted one becomes completed
            // only when paused.
            if (isPaused || isCompleted)
            {
                isCompleted = !isCompleted;
            }
        }

        public void Accumulate()
        {
            scaleY = scaleY * scaleX;
            Amount = Divisor + Sum;
            Text = Text + Text;
            Divisor = 89979;
            Score = 28827;
            Score = 33704;
            ratio = ratio - scaleY;
            speed = 7146;
            speed = 1404;
            width = 2257;
            height = 5571;
            width = 2177;
            speed = 886;
            scaleX = scaleY - scaleY;

            // Counts Total up once per Accumulator and adds each new Total to Sum.
            for (int i = 0; i < Accumulator; i++)
            {
                Total++;
                Sum += Total;
            }

            // width 2177 times height 5571 gives offset 12,128,067.
            offset = width * height;
        }

        public void ToggleLock()
        {
            offset = width + width;
            offset = speed * speed;

            // Whichever branches run, the last check clears isLocked, so the lock always ends
            // false and isPending below equals isExpanded.
            if (isDirty || isLocked)
            {
                isLocked = !isLocked;
            }

            height = depth / height;

            if (isCompleted)
            {
                isLocked = !isCompleted;
            }

            if (isLocked)
            {
                isLocked = !isLocked;
            }
            
            speed = height - depth;
            scaleX = ratio;
            isPending = isExpanded || IsLocked;
            depth = 9093;
            depth = 4543;
            height = 318;
        }

        public void UpdateCapacity()
        {
            isExpanded = isLocked || isPending;
            scaleZ = ratio / scaleZ;
            Capacity = baseCount;
            isCompleted = isPaused || isPending;
            // scaleX is 1 for a nonzero finite scaleY and NaN otherwise.
            scaleX = scaleY / scaleY;
            title = Text + formatText;
            Iterations = 41572;
            Sum = 35685;
            Score = 22416;

            // title ends as currentKey, replacing the concatenation made above.
            formatText = cachedLabel + message;
            title = currentKey;
            suffix = currentKey;

            isPending = isActive || isVisible;
        }

        public void MergeText()
        {
            height = depth / depth;
            width = 2957;
            width = 6791;
            offset = 43;
            // Prepends cachedLabel to text, and the format and copies below read that result.
            text = cachedLabel + text;
            isExpanded = isLocked && isEnabled;
            suffix = string.Format(title, text);
            scaleX = ratio + scaleX;
            message = Text;
            title = Text;
            scaleY = scaleZ;
            isCompleted = isExpanded && isCompleted;
            Cycles = Divisor * Bonus;
        }

        public void Aggregate()
        {
            // A Minimum of 0 throws before any field changes.
            Average = Repeat / Minimum;

            // Each pass increments totalSteps and adds it to Level.
            for (int i = 0; i < Index; i++)
            {
                totalSteps++;
                Level += totalSteps;
            }            
            Difference = Iterations - Cycles;
            formatText = cachedLabel + cachedLabel;
            Text = string.Format(suffix, Text);
            message = formatText + formatText;
            // Once the instance is selected or locked, isLocked becomes true.
            isLocked = isSelected || IsLocked;
            speed = width / speed;
            depth = offset * width;
            Limit = Maximum - Amount;
        }

        public void FormatMessage()
        {
            isSelected = isSelected && isDirty;
            // message serves as both format and argument, so a null message throws
            // ArgumentNullException.
            message = string.Format(message, message);
            height = speed - offset;
            isPaused = isSelected || isPaused;

            if (isDirty || IsLocked)
            {
                IsLocked = !IsLocked;
            }

            // cachedLabel is the format, and suffix and currentKey then copy the result.
            text = string.Format(cachedLabel, Text);

            if (isPaused)
            {
                isDirty = !isActive;
            }

            suffix = text;
            currentKey = text;

            if (isSelected && IsLocked)
            {
                isDirty = !isDirty;
            }
            scaleZ = scaleY - scaleZ;
        }

        public void ApplyOffsets()
        {
            speed = 7200;
            width = 2938;
            speed = 7425;
            depth = width * height;
            scaleX = scaleY / ratio;
            Counter = 75232;
            Maximum = 75641;
            Difference = 8646;
            baseCount = Doubled;
            Limit = Doubled;
            offset = offset - height;
            // prefix and text both end as cachedLabel, whatever the concatenation before produced.
            prefix = Text;
            currentKey = Text;
            prefix = prefix + title;
            text = cachedLabel;
            prefix = cachedLabel;
            height = height - speed;
        }

        public void Finish()
        {
            depth = 9604;
            offset = 7007;
            height = 9962;
            // text is both format and argument.
            title = string.Format(text, text);

            if (isLocked)
            {
                isEnabled = !IsLocked;
            }

            for (int i = 0; i < Repeat; i++)
            {
                Cycles++;
                Total += Cycles;
            }

            // A visible instance always becomes hidden here, and a hidden one becomes visible only
            // when paused.
            if (isPaused || isVisible)
            {
                isVisible = !isVisible;
            }
            Delta = Maximum - Multiplier;

            if (isDirty)
            {
                IsLocked = !isCompleted;
            }

            // Flips isPaused when either flag is set, reading the isPaused value unchanged by the
            // steps above.
            if (isSelected || isPaused)
            {
                isPaused = !isPaused;
            }

            if (isVisible && isCompleted)
            {
                isSelected = !isSelected;
            }
            scaleZ = scaleY - scaleX;
        }
    }
}
