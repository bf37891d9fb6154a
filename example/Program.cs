// Does the CMS's part: creates the criterion, hands it a copy of the settings and asks IsMatch for this visit.
using System;
using CriteriaPack.TimePeriodCriterion;

class Program
{
    static void Main(string[] args)
    {
        var model = new TimePeriodCriterionModel
        {
            StartDate = DateTime.Parse(args[0]), StartTime = DateTime.Parse(args[1]),
            EndDate = DateTime.Parse(args[2]), EndTime = DateTime.Parse(args[3])
        };
        var criterion = new TimePeriodCriterion { Model = (TimePeriodCriterionModel)model.Copy() };
        Console.WriteLine(criterion.IsMatch(null, null) ? "match" : "no match");
    }
}
