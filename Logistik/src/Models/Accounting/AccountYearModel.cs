using System;

namespace Logistik.Models.Accounting
{
    /// <summary>
    /// An accounting year; StartDate and EndDate are both inside the year.
    /// </summary>
    public class AccountYearModel
    {
        public int YearId { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public bool Locked { get; set; }
    }
}
