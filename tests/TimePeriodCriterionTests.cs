using System;
using CriteriaPack.TimePeriodCriterion;
using Xunit;

public class TimePeriodCriterionTests
{
    static bool Match(int startHours, int endHours)
    {
        DateTime start = DateTime.Now.AddHours(startHours), end = DateTime.Now.AddHours(endHours), other = new DateTime(2000, 1, 1);
        var model = new TimePeriodCriterionModel
        {
            StartDate = start.Date, StartTime = other + start.TimeOfDay,
            EndDate = end.Date, EndTime = other + end.TimeOfDay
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
    }
}
