/*
 * Holds a server version as four integers, copied one for one from the service's
 * GetServerVersionResponse by CreateFrom.
 */
using System;

namespace Logistik.Models.OrderEntry
{
    public class Version
    {
        public Version()
        {

        }
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }

        public int Release { get; set; }


        public static Version CreateFrom(OO4Service.GetServerVersionResponse resp)
        {
            // No range or ordering check is made, so the values pass through as the response gives
            // them.
            return new Version()
            {
                Build = resp.Build,
                Major = resp.Major,
                Minor = resp.Minor,
                Release = resp.Release
            };
        }
    }
}
