/*
 * Turns a scanned GS1 element string into an AiCode. It strips an optional symbology identifier,
 * splits the rest into (AI, value) pairs against a table of known application identifiers,
 * validates each pair and copies selected values onto a fresh AiCode. Match fills the table
 * through Init when it is still null, so callers need not call Init first. SplitBracketed handles
 * text that starts with "(" and SplitRaw handles everything else; Validate and then Assign run on
 * each element in order. The last result is kept in aiCode for GetAiCode, and each Match call
 * replaces it, with an empty AiCode on any failure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace SE.DPAB.ScannerLib
{
    /// <summary>
    /// Parses GS1 element strings (GS1-128, GS1 DataMatrix, GS1 QR, GS1 DataBar) into an AiCode.
    /// Accepts the raw form with a symbology identifier ("]C1", "]d2", "]Q3", "]e0", "]J1"),
    /// a leading FNC1, group separators (0x1D) after variable-length fields, and the
    /// human-readable form with the AIs in parentheses, e.g. "(01)07312345678903(10)ABC".
    /// </summary>
    public class AiParser
    {
        /// <summary>Group separator, sent by the scanner in place of FNC1.</summary>
        public const char GS = (char)0x1D;

        /// <summary>
        /// Every identifier here is three characters long, which Match relies on when it cuts the
        /// prefix with Substring(3).
        /// </summary>
        private static readonly string[] GS1SymbologyIds = { "]C1", "]d2", "]Q3", "]e0", "]J1" };

        /// <summary>
        /// Keys are AI texts of two to four digits, and the dictionary is null until Init runs.
        /// Lookup takes the first hit among the 2-, 3- and 4-character prefixes, so a key that is a
        /// prefix of a longer key would hide it; the current table has no such pair (for example
        /// there is no "31" next to "3103").
        /// </summary>
        private Dictionary<string, AiDefinition> definitions;
        /// <summary>
        /// Replaced on every Match call and published only after the whole barcode validates.
        /// </summary>
        private AiCode aiCode = new AiCode();

        /// <summary>
        /// FixedLength &gt; 0 marks a fixed field, whose MaxLength equals its length and which is
        /// always numeric. FixedLength 0 marks a variable field that runs to the next GS or the end
        /// of the text, capped by MaxLength in Validate.
        /// </summary>
        private class AiDefinition
        {
            public int FixedLength;   // data length of a fixed-length AI, else 0
            public int MaxLength;     // maximum data length of a variable-length AI
            public bool Numeric;
        }

        /// <summary>
        /// Sets up the table of application identifiers and clears the last result.
        /// </summary>
        public void Init()
        {
            definitions = new Dictionary<string, AiDefinition>();

            Fixed("00", 18);
            Fixed("01", 14);
            Fixed("02", 14);
            Fixed("03", 14);
            Fixed("04", 16);
            Variable("10", 20, false);
            // Dates in yyMMdd form; Validate runs NormalizeDate on every two-digit AI starting
            // with '1' except 10, which means exactly these six keys.
            foreach (var date in new[] { "11", "12", "13", "15", "16", "17" })
                Fixed(date, 6);
            Fixed("20", 2);
            Variable("21", 20, false);
            Variable("22", 20, false);
            Variable("30", 8, true);
            Variable("37", 8, true);
            // Internal AIs 90 to 99 share one rule: alphanumeric, up to 90 characters.
            for (int i = 90; i <= 99; i++)
                Variable(i.ToString(CultureInfo.InvariantCulture), 90, false);

            Variable("235", 28, false);
            Variable("240", 30, false);
            Variable("241", 30, false);
            Variable("242", 6, true);
            Variable("243", 20, false);
            Variable("250", 30, false);
            Variable("251", 30, false);
            Variable("253", 30, false);
            Variable("254", 20, false);
            Variable("255", 25, true);
            Variable("400", 30, false);
            Variable("401", 30, false);
            Fixed("402", 17);
            Variable("403", 30, false);
            for (int i = 410; i <= 417; i++)
                Fixed(i.ToString(CultureInfo.InvariantCulture), 13);
            Variable("420", 20, false);
            Variable("421", 12, false);
            Fixed("422", 3);
            Variable("423", 15, true);
            Fixed("424", 3);
            Variable("425", 15, true);
            Fixed("426", 3);

            // Trade and logistic measures 310n-369n: six digits, n = number of decimals.
            for (int i = 310; i <= 369; i++)
                for (int n = 0; n <= 9; n++)
                    Fixed(i.ToString(CultureInfo.InvariantCulture) + n, 6);
            // Amounts 390n-393n.
            for (int n = 0; n <= 9; n++)
            {
                // Forty amount keys. Assign copies none of them, so they are only validated.
                Variable("390" + n, 15, true);
                Variable("391" + n, 18, true);
                Variable("392" + n, 15, true);
                Variable("393" + n, 18, true);
            }
            Fixed("7001", 13);
            Fixed("7003", 10);
            Fixed("8005", 6);
            Fixed("8006", 18);
            Variable("8020", 25, false);

            // Init also drops the last result, so calling it after a Match empties what GetAiCode
            // returns.
            aiCode = new AiCode();
        }

        /// <summary>
        /// Parses the barcode. True when the whole text is made of known application identifiers
        /// and the text is marked as GS1 (symbology identifier, FNC1/GS, parentheses) or begins
        /// with AI 00, 01 or 02. The values are read with GetAiCode().
        /// </summary>
        public bool Match(string barcode)
        {
            if (definitions == null)
                Init();

            // Reset before any early return, so a failed scan never leaves the previous barcode's
            // values readable.
            aiCode = new AiCode();
            if (string.IsNullOrEmpty(barcode))
                return false;

            string data = barcode.Trim('\r', '\n');
            bool markedAsGS1 = false;

            // A leading ']' must be one of the GS1 identifiers. For example "]E0..." returns false
            // here, while a two-character "]C" skips this block and fails later in SplitRaw
            // because "]C" is no AI.
            if (data.Length >= 3 && data[0] == ']')
            {
                bool gs1Id = false;
                foreach (var id in GS1SymbologyIds)
                    if (data.StartsWith(id, StringComparison.Ordinal))
                        gs1Id = true;
                if (!gs1Id)
                    return false;
                data = data.Substring(3);
                markedAsGS1 = true;
            }

            List<KeyValuePair<string, string>> elements;
            if (data.StartsWith("(", StringComparison.Ordinal))
            {
                elements = SplitBracketed(data);
                markedAsGS1 = true;
            }
            else
            {
                // Any GS anywhere counts as GS1 marking. Leading GS characters, the transmitted
                // form of a starting FNC1, are trimmed so that Lookup starts on an AI.
                if (data.IndexOf(GS) >= 0)
                    markedAsGS1 = true;
                elements = SplitRaw(data.TrimStart(GS));
            }

            if (elements == null || elements.Count == 0)
                return false;
            // Unmarked text is accepted only when it begins with AI 00, 01 or 02. For example,
            // plain "10ABC" is rejected here, while "]C110ABC" passes and gives Batchnr "ABC".
            if (!markedAsGS1 && elements[0].Key != "00" && elements[0].Key != "01" && elements[0].Key != "02")
                return false;

            // Values go into a new AiCode that is assigned to aiCode only after every element
            // passes, so a half-filled result is never visible.
            var code = new AiCode();
            foreach (var element in elements)
            {
                if (!Validate(element.Key, element.Value))
                    return false;
                Assign(code, element.Key, element.Value);
            }
            aiCode = code;
            return true;
        }

        /// <summary>
        /// The values of the last barcode that matched; empty when the last one did not.
        /// </summary>
        public AiCode GetAiCode()
        {
            return aiCode;
        }

        private void Fixed(string ai, int length)
        {
            definitions[ai] = new AiDefinition { FixedLength = length, MaxLength = length, Numeric = true };
        }

        private void Variable(string ai, int maxLength, bool numeric)
        {
            definitions[ai] = new AiDefinition { FixedLength = 0, MaxLength = maxLength, Numeric = numeric };
        }

        /// <summary>
        /// Tries prefixes of 2, 3 and 4 characters at pos and stops early when the text is too
        /// short. Returns null with ai null when none of them is a known AI.
        /// </summary>
        private AiDefinition Lookup(string text, int pos, out string ai)
        {
            ai = null;
            for (int len = 2; len <= 4; len++)
            {
                if (pos + len > text.Length)
                    break;
                AiDefinition def;
                string candidate = text.Substring(pos, len);
                if (definitions.TryGetValue(candidate, out def))
                {
                    ai = candidate;
                    return def;
                }
            }
            return null;
        }

        private List<KeyValuePair<string, string>> SplitRaw(string data)
        {
            var result = new List<KeyValuePair<string, string>>();
            int pos = 0;
            while (pos < data.Length)
            {
                string ai;
                var def = Lookup(data, pos, out ai);
                if (def == null)
                    return null;
                pos += ai.Length;

                string value;
                if (def.FixedLength > 0)
                {
                    // A fixed field that runs past the end rejects the whole barcode. Fixed fields
                    // need no separator because exactly FixedLength characters are taken.
                    if (pos + def.FixedLength > data.Length)
                        return null;
                    value = data.Substring(pos, def.FixedLength);
                    pos += def.FixedLength;
                }
                else
                {
                    // A variable value ends at the next GS or at the end of the text. Its length
                    // is checked only later in Validate, and a GS right after the AI yields "",
                    // which Validate rejects. For example "10ABC", GS, "17250131" gives ("10",
                    // "ABC") and ("17", "250131").
                    int end = data.IndexOf(GS, pos);
                    if (end < 0)
                        end = data.Length;
                    value = data.Substring(pos, end - pos);
                    pos = end;
                }
                // A separator after a field (needed after a variable one, allowed after a fixed one).
                if (pos < data.Length && data[pos] == GS)
                    pos++;

                result.Add(new KeyValuePair<string, string>(ai, value));
            }
            return result;
        }

        private List<KeyValuePair<string, string>> SplitBracketed(string data)
        {
            var result = new List<KeyValuePair<string, string>>();
            // Each match is "(" plus 2 to 4 digits plus ")" and then everything up to the next
            // "(", so a value can never contain "(".
            var matches = Regex.Matches(data, @"\((\d{2,4})\)([^(]*)");
            int covered = 0;
            foreach (Match m in matches)
            {
                // The matches must be back to back from index 0, and covered must reach the end.
                // Any text before the first "(" or between matches therefore makes the result
                // null. For example "(01)07312345678903(10)ABC" gives matches at 0 and 18, and
                // covered ends at 25, the full length.
                if (m.Index != covered)
                    return null;
                covered += m.Length;
                string ai = m.Groups[1].Value;
                // The bracketed AI is looked up as written, not through Lookup, so an unknown AI
                // such as "(3)" or "(99999)" fails here or in the regex.
                if (!definitions.ContainsKey(ai))
                    return null;
                result.Add(new KeyValuePair<string, string>(ai, m.Groups[2].Value.TrimEnd(GS)));
            }
            return covered == data.Length ? result : null;
        }

        private bool Validate(string ai, string value)
        {
            // The key always exists, because both splitters emit only AIs found in definitions.
            var def = definitions[ai];
            if (value.Length == 0 || value.Length > def.MaxLength)
                return false;
            // A fixed value can only be the wrong length in the bracketed form; for example
            // "(01)123" fails here. SplitRaw always cuts exactly FixedLength characters.
            if (def.FixedLength > 0 && value.Length != def.FixedLength)
                return false;
            if (def.Numeric)
            {
                foreach (char c in value)
                    if (c < '0' || c > '9')
                        return false;
            }
            // The GS1 mod-10 check digit is checked for 00 to 03 only.
            if (ai == "00" || ai == "01" || ai == "02" || ai == "03")
                return EANParser.CheckDigitIsValid(value);
            if (ai.Length == 2 && ai[0] == '1' && ai != "10")
                return NormalizeDate(value) != null;
            return true;
        }

        private static void Assign(AiCode code, string ai, string value)
        {
            switch (ai)
            {
                case "00": code.SSCC = value; return;
                case "01": code.GTIN = value; return;
                case "02": code.GTINorContent = value; return;
                case "10": code.Batchnr = value; return;
                case "21": code.Serial = value; return;
                case "15": code.BestByDate = NormalizeDate(value); return;
                case "17": code.ExpireDate = NormalizeDate(value); return;
                // AI 37 always wins over AI 30 whatever their order. "(30)5(37)12" ends with 12
                // and "(37)12(30)5" keeps 12, because 30 fills ItemCount only while it is still 0.
                // Both values are at most 8 digits after Validate, so int.Parse fits.
                case "37":
                    code.ItemCount = int.Parse(value, CultureInfo.InvariantCulture);
                    return;
                case "30":
                    if (code.ItemCount == 0)
                        code.ItemCount = int.Parse(value, CultureInfo.InvariantCulture);
                    return;
            }
            if (ai.Length == 4)
            {
                // The fourth digit is the decimal count; for example "3103" with "001255" gives
                // NetWeightKg "1.255".
                int decimals = ai[3] - '0';
                switch (ai.Substring(0, 3))
                {
                    case "310": code.NetWeightKg = Measure(value, decimals, 1m); break;
                    case "311": code.LengthMeters = Measure(value, decimals, 1m); break;
                    // The divisor of 1000 scales 315n before it is stored as NetVolumeM3. For
                    // example "3152" with "001500" gives "0.015". The value is written only when
                    // NetVolumeM3 is still empty, so 316n takes precedence in either order.
                    case "315":
                        if (string.IsNullOrEmpty(code.NetVolumeM3))
                            code.NetVolumeM3 = Measure(value, decimals, 1000m);
                        break;
                    case "316": code.NetVolumeM3 = Measure(value, decimals, 1m); break;
                }
            }
        }

        /// <summary>
        /// Six digits with n implied decimals, e.g. "001250" with 3 decimals is "1.250".
        /// </summary>
        private static string Measure(string digits, int decimals, decimal divisor)
        {
            // The digits contain no sign or separator after Validate, so the parse cannot fail.
            // The value is divided by ten once per implied decimal and then by divisor.
            decimal value = decimal.Parse(digits, CultureInfo.InvariantCulture);
            for (int i = 0; i < decimals; i++)
                value /= 10m;
            value /= divisor;
            return value.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// yyMMdd; a day of 00 stands for the last day of the month. Null when not a date.
        /// </summary>
        private static string NormalizeDate(string yyMMdd)
        {
            if (yyMMdd == null || yyMMdd.Length != 6)
                return null;
            int yy, mm, dd;
            // NumberStyles.None rejects signs and spaces, so only the digits 0 to 9 pass.
            if (!int.TryParse(yyMMdd.Substring(0, 2), NumberStyles.None, CultureInfo.InvariantCulture, out yy)
                || !int.TryParse(yyMMdd.Substring(2, 2), NumberStyles.None, CultureInfo.InvariantCulture, out mm)
                || !int.TryParse(yyMMdd.Substring(4, 2), NumberStyles.None, CultureInfo.InvariantCulture, out dd))
                return null;
            if (mm < 1 || mm > 12)
                return null;
            DateTime date;
            // The year and month are parsed with day 01 only to get the month length; the century
            // comes from the two-digit-year rule of the invariant calendar.
            if (!DateTime.TryParseExact(yyMMdd.Substring(0, 4) + "01", "yyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return null;
            int daysInMonth = DateTime.DaysInMonth(date.Year, date.Month);
            // Day 00 becomes the last day of the month. For example "240200" becomes "240229",
            // while "250231" is rejected below because February of that year has 28 days.
            if (dd == 0)
                dd = daysInMonth;
            if (dd > daysInMonth)
                return null;
            return yyMMdd.Substring(0, 4) + dd.ToString("00", CultureInfo.InvariantCulture);
        }
    }
}
