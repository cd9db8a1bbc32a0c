/*
 * Checks the per-second counter TimeAverageValue, the TimeAverageValueLookup dictionaries and the
 * TimeEx clock. A helper counts events and moves a counter's window start one second into the
 * past. This lets Calculate be tested at a window rollover and again within a window, without
 * waiting a real second.
 */
using System;
using System.Threading;
using Il2CppInterop.Runtime;
using Network;
using StandIn;
using Xunit;

public class TimeTests
{
    /// <summary>Counts n events, then moves the window's start a second back, as if a second had passed.</summary>
    private static TimeAverageValue CountedASecondAgo(int n)
    {
        var value = new TimeAverageValue();
        for (int i = 0; i < n; i++) value.Increment();
        // refreshTime is set on the local data and the whole data is assigned back through
        // value.data, so the counter sees the earlier start.
        TimeAverageValueData data = value.data;
        data.refreshTime = TimeEx.realtimeSinceStartup - 1;
        value.data = data;
        return value;
    }

    [Fact]
    public void CalculateReturnsTheCountOfTheSecondThatPassed()
    {
        TimeAverageValue value = CountedASecondAgo(5);

        // A second has passed, so Calculate rolls the window over. It returns the 5 counted events
        // and leaves counterNext at 0 for the new window.
        Assert.Equal(5ul, value.Calculate());
        Assert.Equal(0ul, value.data.counterNext);
    }

    [Fact]
    public void CalculateWithinTheSecondReturnsThePreviousWindow()
    {
        TimeAverageValue value = CountedASecondAgo(3);
        value.Calculate();
        value.Increment();
        value.Increment();

        // Trace: Calculate rolls 3 into the finished window and clears counterNext. Two increments
        // then raise counterNext to 2. This second Calculate falls within the second, so it
        // returns the stored 3 and leaves the 2 counted.
        Assert.Equal(3ul, value.Calculate());
        Assert.Equal(2ul, value.data.counterNext);
    }

    [Fact]
    public void ResetZeroesTheData()
    {
        TimeAverageValue value = CountedASecondAgo(4);
        value.Calculate();

        value.Reset();

        Assert.Equal(default(TimeAverageValueData), value.data);
    }

    [Fact]
    public void LookupByValueKeyHoldsWhatWasAddedUntilCleared()
    {
        var lookup = new TimeAverageValueLookup<uint>();
        var value = new TimeAverageValue();

        lookup.dict.Add(7u, value);

        Assert.Equal(1, lookup.dict.Count);
        Assert.Equal(value.Pointer, lookup.dict[7u].Pointer);
        lookup.Clear();
        Assert.Equal(0, lookup.dict.Count);
    }

    [Fact]
    public void LookupByConnectionFindsOnlyThatConnection()
    {
        var lookup = new TimeAverageValueLookup<Connection>();
        var connection = new Connection(Host.New("Network.Connection"));
        var value = new TimeAverageValue();
        lookup.dict.Add(connection, value);

        Assert.Equal(value.Pointer, lookup.dict[connection].Pointer);
        // A second Connection of the same host type is a different key, so indexing with it
        // throws. Adding the same key twice also throws, and the count stays at 1.
        Assert.Throws<Il2CppException>(() => lookup.dict[new Connection(Host.New("Network.Connection"))]);
        Assert.Throws<Il2CppException>(() => lookup.dict.Add(connection, new TimeAverageValue()));
        Assert.Equal(1, lookup.dict.Count);
    }

    [Fact]
    public void TheClockRunsOnItsStopwatchAndTheTimestampIsTheMachinesClock()
    {
        double before = TimeEx.realtimeSinceStartup;
        Thread.Sleep(20);
        long milliseconds = TimeEx.stopwatch.ElapsedMilliseconds;
        double after = TimeEx.realtimeSinceStartup;

        // The sleep is 20 ms, but only 15 ms is required, leaving room for coarse timer
        // resolution.
        Assert.True(after - before >= 0.015, $"{before} -> {after}");
        // The stopwatch read falls between the two clock reads scaled to milliseconds. The +1
        // covers the truncation of the upper bound.
        Assert.InRange(milliseconds, (long)(before * 1000), (long)(after * 1000) + 1);
        // currentTimestamp is in Unix seconds and must lie within five seconds of the UTC time
        // now.
        Assert.InRange(TimeEx.currentTimestamp, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 5);
    }
}
