/*
 * Tests the time-period criterion against windows set in hour offsets from now, which Match splits
 * into date and time-of-day fields.
 */
using System;
using CriteriaPack.TimePeriodCriterion;
using Xunit;

public class TimePeriodCriterionTests
{
    static bool Match(int startHours, int endHours, int dateHours = 0)
    {
        // Time fields sit on an unrelated fixed date, leaving only their time of day.
        DateTime start = DateTime.Now.AddHours(startHours), end = DateTime.Now.AddHours(endHours), other = new DateTime(2000, 1, 1);
        var model = new TimePeriodCriterionModel
        {
            StartDate = start.Date.AddHours(dateHours), StartTime = other + start.TimeOfDay,
            EndDate = end.Date.AddHours(dateHours), EndTime = other + end.TimeOfDay
        };
        var criterion = new TimePeriodCriterion { Model = (TimePeriodCriterionModel)model.Copy() };
        return criterion.IsMatch(null, null);
    }

    [Fact]
    public void MatchesOnlyWithinThePeriod()
    {
        Assert.True(Match(-1, 1));
        Assert.False(Match(1, 2));
        Assert.False(Match(-2, -1));
        // Offset 12 sets noon on the date fields; results are expected unchanged.
        Assert.True(Match(-1, 1, 12));
        Assert.False(Match(-2, -1, 12));
    }
}
