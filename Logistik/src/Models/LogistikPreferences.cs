/*
 * Holds one preference entry as a key, a string value and a type label.
 */
using System;

namespace Logistik.Models
{
    public class LogistikPreferences
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string Type { get; set; }
    }
}
