// Part of the stand-in for the Phalanger runtime, written from the callers in 002_PHP/src
// (own code, not the maker's): PHP's DateTime object, microtime, date_create_from_format and date_format.
using System;
using System.Globalization;
using System.Runtime.Serialization;
using System.Text;
using PHP.Core;

namespace PHP.Library
{
	/// <summary>PHP's DateTime: an instant (UTC) and the time zone it is shown in.</summary>
	[Serializable]
	public class __PHP__DateTime : PhpObject
	{
		internal DateTime Utc;
		internal TimeZoneInfo Zone = TimeZoneInfo.Local;

		public __PHP__DateTime(ScriptContext context, bool newInstance) : base(context, newInstance)
		{
			Utc = DateTime.UtcNow;
		}

		protected __PHP__DateTime(SerializationInfo info, StreamingContext context) : base(info, context) { }

		internal __PHP__DateTime(ScriptContext context, DateTime utc, TimeZoneInfo zone) : base(context, true)
		{
			Utc = utc;
			Zone = zone;
		}
	}

	/// <summary>PHP's date functions that the server calls.</summary>
	public static class PhpDateTime
	{
		private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
		private static readonly string[] Months = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
		private static readonly string[] Days = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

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
			return Format(format ?? "", dateTime.Utc, dateTime.Zone);
		}

		internal static string Format(string format, DateTime utc, TimeZoneInfo zone)
		{
			DateTime t = TimeZoneInfo.ConvertTimeFromUtc(utc, zone);
			TimeSpan offset = zone.GetUtcOffset(utc);
			CultureInfo inv = CultureInfo.InvariantCulture;
			int isoDay = ((int)t.DayOfWeek + 6) % 7 + 1;
			DateTime thursday = t.Date.AddDays(4 - isoDay);
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < format.Length; i++) {
				char c = format[i];
				switch (c) {
					case 'd': sb.Append(t.Day.ToString("00", inv)); break;
					case 'D': sb.Append(Days[(int)t.DayOfWeek], 0, 3); break;
					case 'j': sb.Append(t.Day.ToString(inv)); break;
					case 'l': sb.Append(Days[(int)t.DayOfWeek]); break;
					case 'N': sb.Append(isoDay.ToString(inv)); break;
					case 'S': sb.Append(t.Day % 10 == 1 && t.Day != 11 ? "st" : t.Day % 10 == 2 && t.Day != 12 ? "nd" : t.Day % 10 == 3 && t.Day != 13 ? "rd" : "th"); break;
					case 'w': sb.Append(((int)t.DayOfWeek).ToString(inv)); break;
					case 'z': sb.Append((t.DayOfYear - 1).ToString(inv)); break;
					case 'W': sb.Append(((thursday.DayOfYear - 1) / 7 + 1).ToString("00", inv)); break;
					case 'F': sb.Append(Months[t.Month - 1]); break;
					case 'm': sb.Append(t.Month.ToString("00", inv)); break;
					case 'M': sb.Append(Months[t.Month - 1], 0, 3); break;
					case 'n': sb.Append(t.Month.ToString(inv)); break;
					case 't': sb.Append(DateTime.DaysInMonth(t.Year, t.Month).ToString(inv)); break;
					case 'L': sb.Append(DateTime.IsLeapYear(t.Year) ? '1' : '0'); break;
					case 'o': sb.Append(thursday.Year.ToString(inv)); break;
					case 'Y': sb.Append(t.Year.ToString("0000", inv)); break;
					case 'y': sb.Append((t.Year % 100).ToString("00", inv)); break;
					case 'a': sb.Append(t.Hour < 12 ? "am" : "pm"); break;
					case 'A': sb.Append(t.Hour < 12 ? "AM" : "PM"); break;
					case 'B': {
						long secondsOfDay = ((long)(utc - Epoch).TotalSeconds % 86400 + 86400 + 3600) % 86400;
						sb.Append((secondsOfDay * 10 / 864).ToString("000", inv));
						break;
					}
					case 'g': sb.Append(((t.Hour + 11) % 12 + 1).ToString(inv)); break;
					case 'G': sb.Append(t.Hour.ToString(inv)); break;
					case 'h': sb.Append(((t.Hour + 11) % 12 + 1).ToString("00", inv)); break;
					case 'H': sb.Append(t.Hour.ToString("00", inv)); break;
					case 'i': sb.Append(t.Minute.ToString("00", inv)); break;
					case 's': sb.Append(t.Second.ToString("00", inv)); break;
					case 'u': sb.Append((t.Ticks % TimeSpan.TicksPerSecond / 10).ToString("000000", inv)); break;
					case 'v': sb.Append(t.Millisecond.ToString("000", inv)); break;
					case 'e': sb.Append(zone == TimeZoneInfo.Utc ? "UTC" : zone.Id); break;
					case 'I': sb.Append(zone.IsDaylightSavingTime(utc) ? '1' : '0'); break;
					case 'O': sb.Append(Offset(offset, false)); break;
					case 'P': sb.Append(Offset(offset, true)); break;
					case 'T': {
						string name = zone == TimeZoneInfo.Utc ? "UTC" : zone.IsDaylightSavingTime(utc) ? zone.DaylightName : zone.StandardName;
						sb.Append(!string.IsNullOrEmpty(name) && name.Length <= 6 && name.IndexOf(' ') < 0 ? name : Offset(offset, true));
						break;
					}
					case 'Z': sb.Append(((int)offset.TotalSeconds).ToString(inv)); break;
					case 'c': sb.Append(Format("Y-m-d\\TH:i:sP", utc, zone)); break;
					case 'r': sb.Append(Format("D, d M Y H:i:s O", utc, zone)); break;
					case 'U': sb.Append(((long)System.Math.Floor((utc - Epoch).TotalSeconds)).ToString(inv)); break;
					case '\\': if (i + 1 < format.Length) sb.Append(format[++i]); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}

		private static string Offset(TimeSpan offset, bool colon)
		{
			TimeSpan a = offset.Duration();
			return (offset < TimeSpan.Zero ? "-" : "+") + a.Hours.ToString("00", CultureInfo.InvariantCulture) + (colon ? ":" : "") + a.Minutes.ToString("00", CultureInfo.InvariantCulture);
		}

		/// <summary>date_create_from_format($format, $time): a DateTime, or false when the text does not
		/// match the format. Fields the format does not give come from the current time (all of them
		/// after "!", none after "|"); a time of day given in part has the rest set to 0; an out-of-range
		/// value rolls over (February 30 is March 1 or 2), as PHP does.</summary>
		public static object DateCreateFromFormat(ScriptContext context, string format, string time)
		{
			format = format ?? "";
			time = time ?? "";
			int? y = null, mo = null, d = null, h = null, mi = null, s = null, us = null, doy = null, meridian = null;
			long? unix = null;
			TimeZoneInfo zone = null;
			bool reset = false, resetUnset = false, allowTrailing = false;
			int p = 0;
			for (int i = 0; i < format.Length; i++) {
				char f = format[i];
				int? n;
				switch (f) {
					case 'd': case 'j': if ((d = Number(time, ref p, 2)) == null) return false; break;
					case 'z': if ((doy = Number(time, ref p, 3)) == null) return false; break;
					case 'm': case 'n': if ((mo = Number(time, ref p, 2)) == null) return false; break;
					case 'Y': if ((y = Number(time, ref p, 4)) == null) return false; break;
					case 'y': if ((n = Number(time, ref p, 2)) == null) return false; y = n < 70 ? 2000 + n : 1900 + n; break;
					case 'g': case 'h': case 'G': case 'H': if ((h = Number(time, ref p, 2)) == null) return false; break;
					case 'i': if ((mi = Number(time, ref p, 2)) == null) return false; break;
					case 's': if ((s = Number(time, ref p, 2)) == null) return false; break;
					case 'u': case 'v': {
						int start = p;
						if ((n = Number(time, ref p, f == 'u' ? 6 : 3)) == null) return false;
						us = n * (int)System.Math.Pow(10, 6 - (p - start));
						break;
					}
					case 'a': case 'A': {
						if (h == null || p + 2 > time.Length) return false;
						string m = time.Substring(p, 2).ToLowerInvariant();
						if (m != "am" && m != "pm") return false;
						meridian = m == "pm" ? 12 : 0;
						p += 2;
						break;
					}
					case 'M': case 'F': {
						int start = p;
						while (p < time.Length && char.IsLetter(time[p])) p++;
						string word = time.Substring(start, p - start);
						int k = Array.FindIndex(Months, x => word.Length >= 3 && (string.Equals(x, word, StringComparison.OrdinalIgnoreCase) || string.Equals(x.Substring(0, 3), word, StringComparison.OrdinalIgnoreCase)));
						if (k < 0) return false;
						mo = k + 1;
						break;
					}
					case 'D': case 'l': {
						int start = p;
						while (p < time.Length && char.IsLetter(time[p])) p++;
						string word = time.Substring(start, p - start);
						if (Array.FindIndex(Days, x => word.Length >= 3 && (string.Equals(x, word, StringComparison.OrdinalIgnoreCase) || string.Equals(x.Substring(0, 3), word, StringComparison.OrdinalIgnoreCase))) < 0) return false;
						break;
					}
					case 'S':
						if (p + 2 > time.Length || Array.IndexOf(new[] { "st", "nd", "rd", "th" }, time.Substring(p, 2).ToLowerInvariant()) < 0) return false;
						p += 2;
						break;
					case 'U': {
						int start = p;
						if (p < time.Length && (time[p] == '-' || time[p] == '+')) p++;
						while (p < time.Length && char.IsDigit(time[p])) p++;
						long value;
						if (!long.TryParse(time.Substring(start, p - start), NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out value)) return false;
						unix = value;
						break;
					}
					case 'e': case 'T': case 'O': case 'P':
						if ((zone = ParseZone(time, ref p)) == null) return false;
						break;
					case '#':
						if (p >= time.Length || ";:/.,-()".IndexOf(time[p]) < 0) return false;
						p++;
						break;
					case '?': if (p >= time.Length) return false; p++; break;
					case '*': while (p < time.Length && !char.IsDigit(time[p]) && " ,;:/.-()".IndexOf(time[p]) < 0) p++; break;
					case '!': reset = true; y = mo = d = h = mi = s = us = doy = null; unix = null; zone = null; break;
					case '|': resetUnset = true; break;
					case '+': allowTrailing = true; break;
					case '\\':
						if (++i >= format.Length || p >= time.Length || time[p] != format[i]) return false;
						p++;
						break;
					default:
						if (p >= time.Length || time[p] != f) return false;
						p++;
						break;
				}
			}
			if (p < time.Length && !allowTrailing) return false;
			if (unix != null) return new __PHP__DateTime(context, Epoch.AddSeconds(unix.Value), TimeZoneInfo.CreateCustomTimeZone("+00:00", TimeSpan.Zero, "+00:00", "+00:00"));

			zone = zone ?? TimeZoneInfo.Local;
			// A time of day given in part has its other parts 0; microseconds are 0 once any field is given.
			if (h != null || mi != null || s != null || us != null) { h = h ?? 0; mi = mi ?? 0; s = s ?? 0; us = us ?? 0; }
			if (y != null || mo != null || d != null || doy != null) us = us ?? 0;
			DateTime now = reset ? new DateTime(1970, 1, 1) : resetUnset ? new DateTime(1, 1, 1) : TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, zone);
			if (resetUnset) { y = y ?? 1970; mo = mo ?? 1; d = d ?? 1; }
			if (doy != null) { mo = 1; d = doy + 1; }
			try {
				int hour = h ?? now.Hour;
				if (meridian != null) hour = hour % 12 + meridian.Value;
				DateTime local = new DateTime(y ?? now.Year, 1, 1).AddMonths((mo ?? now.Month) - 1).AddDays((d ?? now.Day) - 1)
					.AddHours(hour).AddMinutes(mi ?? now.Minute).AddSeconds(s ?? now.Second)
					.AddTicks((us ?? (int)(now.Ticks % TimeSpan.TicksPerSecond / 10)) * 10L);
				return new __PHP__DateTime(context, DateTime.SpecifyKind(local - zone.GetUtcOffset(local), DateTimeKind.Utc), zone);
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

		/// <summary>"Z", "UTC"/"GMT", "+hh:mm", "+hhmm", "+hh" or a time zone identifier.</summary>
		private static TimeZoneInfo ParseZone(string text, ref int p)
		{
			if (p < text.Length && (text[p] == '+' || text[p] == '-')) {
				int sign = text[p++] == '-' ? -1 : 1, start = p;
				int? hours = Number(text, ref p, 2);
				if (hours == null) return null;
				if (p < text.Length && text[p] == ':') p++;
				int minutes = Number(text, ref p, 2) ?? 0;
				TimeSpan offset = new TimeSpan(sign * hours.Value, sign * minutes, 0);
				string name = Offset(offset, true);
				return TimeZoneInfo.CreateCustomTimeZone(name, offset, name, name);
			}
			int begin = p;
			while (p < text.Length && (char.IsLetter(text[p]) || text[p] == '/' || text[p] == '_')) p++;
			string id = text.Substring(begin, p - begin);
			if (id == "Z" || id == "z" || id.Equals("UTC", StringComparison.OrdinalIgnoreCase) || id.Equals("GMT", StringComparison.OrdinalIgnoreCase)) return TimeZoneInfo.Utc;
			try { return id.Length == 0 ? null : TimeZoneInfo.FindSystemTimeZoneById(id); }
			catch (Exception) { return null; }
		}
	}
}
