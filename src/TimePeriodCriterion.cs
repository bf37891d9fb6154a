/*
 * Matches a visitor while the server's local clock lies between a start and an end moment. Each
 * moment is built from an editor-set date and the time of day of a separate time value.
 */
using System;

using System.Security.Principal;
using System.ComponentModel.DataAnnotations;

using System.Web;

using EPiServer.Personalization.VisitorGroups;

namespace CriteriaPack.TimePeriodCriterion
{
    public class TimePeriodCriterionModel : CriterionModelBase
    {
        [Required]
        public DateTime StartDate { get; set; }
        [Required]
        public DateTime StartTime { get; set; }
        [Required]
        public DateTime EndDate { get; set; }
        [Required]
        public DateTime EndTime { get; set; }

        public override ICriterionModel Copy()
        {
            // The four properties shown are DateTime values, so a shallow copy duplicates them.
            return base.ShallowCopy();
        }
    }

    public class TimePeriodCriterion : CriterionBase<TimePeriodCriterionModel>
    {
        public override bool IsMatch(IPrincipal principal, HttpContextBase httpContext)
        {
            return DateTime.Now >= this.RangeStart && DateTime.Now <= this.RangeEnd;
        }

        protected DateTime RangeStart
        {
            get
            {
                DateTime start = Model.StartDate.Date;
                // Only StartTime's time of day counts, added to StartDate's date: a midnight
                // StartDate plus 14:30 gives 14:30 that day.
                return start.Add(Model.StartTime.TimeOfDay);
            }
        }

        protected DateTime RangeEnd
        {
            get
            {
                DateTime end = Model.EndDate.Date;
                // Built like RangeStart; the comparison in IsMatch is inclusive, so the end moment
                // itself still matches.
                return end.Add(Model.EndTime.TimeOfDay);
            }
        }
    }
}
