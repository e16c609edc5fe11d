/*
 * SQLite row holding one stored login: credentials, user identity fields, session timestamps, and
 * the user's default print template and shipment printer.
 */
using SQLite;
using System;

namespace Logistik.Models
{
    public class LoginModel
    {
        [AutoIncrement, PrimaryKey, NotNull]
        public int Id { get; set; }

        [MaxLength(50)]
        public string Username { get; set; }

        [MaxLength(50)]
        public string Password { get; set; }

        public DateTime LoginDate { get; set; }

        [MaxLength(70)]
        public string Email { get; set; }

        [MaxLength(10)]
        public string SalesMan { get; set; }

        [MaxLength(50)]
        public string OurRef { get; set; }

        public bool RememberMe { get; set; }

        public bool IsCurrentUser { get; set; }
        public string HandheldId { get; set; }

        /// <summary>
        /// The three session times are nullable, so null stands for a time not yet recorded.
        /// </summary>
        public DateTime? LastTimeLoggedIn { get; set; }
        public DateTime? TimeToLogOut { get; set; }

        public DateTime? LastSleepTime { get; set; }

        /// <summary>
        /// UserId is a value separate from the table's auto-increment Id.
        /// </summary>
        public int UserId { get; set; }

        public string PrintServiceStandardTemplate { get; set; }

        public string ShipmentStandardPrinter { get; set; }
    }
}
