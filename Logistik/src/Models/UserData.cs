/*
 * Plain user record with the same user fields as the stored login row, plus a LogInState number
 * and without a table Id. It has no logic, and all strings and nullable times start null.
 */
using System;

namespace Logistik.Models
{
    public class UserData
    {
        public UserData() { }

        public int UserId { get; set; }

        public string Username { get; set; }

        public string Email { get; set; }

        public string Salesman_User { get; set; }

        public string Ourreference_User { get; set; }

        public string Password { get; set; }

        public string HandheldId { get; set; }

        public DateTime? LastTimeLoggedIn { get; set; }

        public DateTime? TimeToLogOut { get; set; }
        public DateTime? LastSleepTime { get; set; }

        public int LogInState { get; set; }

        public string PrintServiceStandardTemplate { get; set; }

        public string ShipmentStandardPrinter { get; set; }

        public bool RememberMe { get; set; }

        public bool IsCurrentUser { get; set; }
    }

}
