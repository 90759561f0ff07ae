// Part of the stand-in for the Phalanger runtime, written from the callers in 002_PHP/src
// (own code, not the maker's): PHP's DateTime object, microtime, date_create_from_format and date_format.
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using PHP.Core;

namespace PHP.Library
{
	/// <summary>PHP's DateTime: an instant (UTC), shown in the local time zone.</summary>
	[Serializable]
	public class __PHP__DateTime : PhpObject
	{
		internal DateTime Utc;

		public __PHP__DateTime(ScriptContext context, bool newInstance) : base(context, newInstance)
		{
			Utc = DateTime.UtcNow;
		}

		protected __PHP__DateTime(SerializationInfo info, StreamingContext context) : base(info, context) { }

		internal __PHP__DateTime(ScriptContext context, DateTime utc) : base(context, true)
		{
			Utc = utc;
		}
	}

	/// <summary>PHP's date functions that the server calls.</summary>
	public static class PhpDateTime
	{
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		/// <summary>microtime(): a float of seconds since the epoch, or PHP's "0.msec0000 sec" string.</summary>
		public static object MicroTime(bool getAsFloat)
		{
			long ticks = (DateTime.UtcNow - Epoch).Ticks;
			long seconds = ticks / TimeSpan.TicksPerSecond, micro = ticks % TimeSpan.TicksPerSecond / 10;
			if (getAsFloat) return seconds + micro / 1e6;
			return (micro / 1e6).ToString("0.00000000", CultureInfo.InvariantCulture) + " " + seconds.ToString(CultureInfo.InvariantCulture);
		}

		/// <summary>date_format($dateTime, $format); null when there is no object.</summary>
		public static string DateFormat(__PHP__DateTime dateTime, string format)
		{
			if (dateTime == null) {
				PhpException.Throw(PhpError.Warning, "date_format() expects parameter 1 to be DateTime, null given");
				return null;
			}
			return Format(format ?? "", dateTime.Utc);
		}

		/// <summary>The letters of the server's formats ("Y-m-d", "Y-m-d\\TH:i:sP") in the local time zone;
		/// a backslash escapes the next character.</summary>
		internal static string Format(string format, DateTime utc)
		{
			DateTime t = TimeZoneInfo.ConvertTimeFromUtc(utc, TimeZoneInfo.Local);
			CultureInfo inv = CultureInfo.InvariantCulture;
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < format.Length; i++) {
				char c = format[i];
				switch (c) {
					case 'd': sb.Append(t.Day.ToString("00", inv)); break;
					case 'm': sb.Append(t.Month.ToString("00", inv)); break;
					case 'Y': sb.Append(t.Year.ToString("0000", inv)); break;
					case 'H': sb.Append(t.Hour.ToString("00", inv)); break;
					case 'i': sb.Append(t.Minute.ToString("00", inv)); break;
					case 's': sb.Append(t.Second.ToString("00", inv)); break;
					case 'P': sb.Append(Offset(TimeZoneInfo.Local.GetUtcOffset(utc))); break;
					case '\\': if (i + 1 < format.Length) sb.Append(format[++i]); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}

		private static string Offset(TimeSpan offset)
		{
			TimeSpan a = offset.Duration();
			return (offset < TimeSpan.Zero ? "-" : "+") + a.Hours.ToString("00", CultureInfo.InvariantCulture) + ":" + a.Minutes.ToString("00", CultureInfo.InvariantCulture);
		}

		/// <summary>date_create_from_format($format, $time) with the letters of the server's formats
		/// ("Y-m-d", "!Y-m-d"): a DateTime, or false when the text does not match the format. The time of
		/// day is the current one, its microseconds 0, or with '!' 00:00:00; an out-of-range value rolls
		/// over (February 30 is March 1 or 2), as PHP does.</summary>
		public static object DateCreateFromFormat(ScriptContext context, string format, string time)
		{
			format = format ?? "";
			time = time ?? "";
			int? y = null, mo = null, d = null;
			int p = 0;
			bool reset = false;
			for (int i = 0; i < format.Length; i++) {
				char f = format[i];
				switch (f) {
					case 'd': if ((d = Number(time, ref p, 2)) == null) return false; break;
					case 'm': if ((mo = Number(time, ref p, 2)) == null) return false; break;
					case 'Y': if ((y = Number(time, ref p, 4)) == null) return false; break;
					case '!': reset = true; break;
					default:
						if (p >= time.Length || time[p] != f) return false;
						p++;
						break;
				}
			}
			if (p < time.Length) return false;

			DateTime now = reset ? new DateTime(1970, 1, 1) : TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, TimeZoneInfo.Local);
			try {
				DateTime local = new DateTime(y ?? now.Year, 1, 1).AddMonths((mo ?? now.Month) - 1).AddDays((d ?? now.Day) - 1)
					.AddHours(now.Hour).AddMinutes(now.Minute).AddSeconds(now.Second);
				return new __PHP__DateTime(context, DateTime.SpecifyKind(local - TimeZoneInfo.Local.GetUtcOffset(local), DateTimeKind.Utc));
			}
			catch (ArgumentOutOfRangeException) {
				return false;
			}
		}

		/// <summary>1 to max digits; null (no match) when there is none.</summary>
		private static int? Number(string text, ref int p, int max)
		{
			int start = p, value = 0;
			while (p < text.Length && p - start < max && text[p] >= '0' && text[p] <= '9') value = value * 10 + (text[p++] - '0');
			return p > start ? value : (int?)null;
		}
	}
}
