/*
 * Shows a date picker dialog set to today's date. When the user picks a date, it logs the date and
 * passes it as a DateTime to the callback given to NewInstance. Building the fragment with its
 * plain constructor leaves the default empty delegate in place, so a picked date goes nowhere. A
 * separate static helper rewrites six-digit yyMMdd text into yyyy-MM-dd form.
 */
using System;
using AndroidX.Fragment.App;
using Android.Util;
using Android.App;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Logistik.Helpers
{
    public class DatePickerFragment : DialogFragment, DatePickerDialog.IOnDateSetListener
    {
        // TAG can be any string of your choice.
        public static readonly string TAG = "X:" + typeof(DatePickerFragment).Name.ToUpper();

        // Initialize this value to prevent NullReferenceExceptions.
        Action<DateTime> _dateSelectedHandler = delegate { };

        public static DatePickerFragment NewInstance(Action<DateTime> onDateSelected)
        {
            DatePickerFragment frag = new DatePickerFragment();
            frag._dateSelectedHandler = onDateSelected;
            return frag;
        }
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // DatePickerDialog counts months from zero, so the current month is passed lowered by
            // one: March (3) goes in as 2.
            DateTime currently = DateTime.Now;
            // set widget methods for the DatePicker init (year, month, day)
            return new DatePickerDialog(Activity,this, currently.Year, currently.Month - 1, currently.Day);
        }

        public void OnDateSet(DatePicker view, int year, int monthOfYear, int dayOfMonth)
        {
            // Note: monthOfYear is a value between 0 and 11, not 1 and 12!
            DateTime selectedDate = new DateTime(year, monthOfYear + 1, dayOfMonth);
            Log.Debug(TAG, selectedDate.ToLongDateString());
            // The callback runs on every date set, after logging, with the month already shifted
            // back to the 1–12 range.
            _dateSelectedHandler(selectedDate);

        }

        /// <summary>
        /// Parses with the current culture's two-digit-year rule. It returns an empty string, and
        /// logs the error message, for null input, text that is not exactly six yyMMdd digits, or
        /// an impossible day.
        /// </summary>
        public static string GetDateByFormat(string date)
        {
            try
            {
                DateTime parsed = DateTime.ParseExact(date, "yyMMdd", null);
                return parsed.ToString("yyyy-MM-dd");
            }
            catch(Exception ex)
            {
                Log.Error("Logistik-GetDateByFormat", ex.Message);
            }
            return String.Empty;
        }
    }
}
