using System;
using UnitySafe.AD;

// Does the engine's part: sets the public members that the steps read, then calls the steps.
var state = new FillerState();
state.TextD = "<{0}>";
state.Count9 = 2;
state.IntC = 1;
state.Step09();
state.Step02();
Console.WriteLine("FillerState: Count3 {0}, Count11 {1}, IntC {2}, IntB {3}, TextD {4}",
    state.Count3, state.Count11, state.IntC, state.IntB, state.TextD);

var wrapper = new ADWrapperWithPool();
wrapper.LoopCount = 3;
wrapper.Multiplier = 4;
wrapper.scaleZ = 5968;
wrapper.Minimum = 1;
wrapper.suffix = "[{0}]";
wrapper.Initialize();
wrapper.Aggregate();
wrapper.RefreshText();
Console.WriteLine("ADWrapperWithPool: Progress {0}, Doubled {1}, scaleZ {2}, Text \"{3}\"",
    wrapper.Progress, wrapper.Doubled, wrapper.scaleZ, wrapper.Text);
