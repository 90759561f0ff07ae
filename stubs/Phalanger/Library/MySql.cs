// Part of the stand-in for the Phalanger runtime, written from the callers in 002_PHP/src
// (own code, not the maker's): PHP's mysql_* functions as BDMysql.cs calls them, over MySqlConnector.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using MySqlConnector;
using PHP.Core;

namespace PHP.Library.Data
{
	/// <summary>A mysql link: one MySqlConnection, plus the last error text seen on it.</summary>
	public sealed class MySqlLink : PhpResource
	{
		internal MySqlConnection Connection;
		internal string LastError = "";
		internal long LastInsertId;

		internal MySqlLink(MySqlConnection connection) { Connection = connection; }

		public override void Close()
		{
			if (Connection != null) { Connection.Dispose(); Connection = null; }
			base.Close();
		}
	}

	/// <summary>A buffered result: every row read into memory (MySQL text or null), with a row cursor.</summary>
	public sealed class MySqlResult : PhpResource
	{
		internal readonly string[] Columns;
		internal readonly List<string[]> Rows = new List<string[]>();
		internal int Cursor;

		internal MySqlResult(string[] columns) { Columns = columns; }

		public override void Close()
		{
			Rows.Clear();
			base.Close();
		}
	}

	/// <summary>PHP's mysql extension: the members BDMysql calls (mysql_connect, mysql_query, ...).</summary>
	public static class MySql
	{
		private static MySqlLink AsLink(PhpResource link, string function)
		{
			MySqlLink l = link as MySqlLink;
			if (l == null || l.Connection == null || !l.IsValid) {
				PhpException.Throw(PhpError.Warning, function + "(): supplied argument is not a valid MySQL-Link resource");
				return null;
			}
			return l;
		}

		private static MySqlResult AsResult(PhpResource result, string function)
		{
			MySqlResult r = result as MySqlResult;
			if (r == null || !r.IsValid) {
				PhpException.Throw(PhpError.Warning, function + "(): supplied argument is not a valid MySQL result resource");
				return null;
			}
			return r;
		}

		/// <summary>mysql_connect(host, user, password): a new link, or null (with a warning) on failure.
		/// host may be "name", "name:port" or "name:/path/to/socket", as PHP takes it.</summary>
		public static PhpResource Connect(string server, string user, string password)
		{
			MySqlConnectionStringBuilder b = new MySqlConnectionStringBuilder();
			string host = string.IsNullOrEmpty(server) ? "localhost" : server;
			int colon = host.IndexOf(':');
			if (colon >= 0) {
				string rest = host.Substring(colon + 1);
				host = colon == 0 ? "localhost" : host.Substring(0, colon);
				uint port;
				if (uint.TryParse(rest, NumberStyles.None, CultureInfo.InvariantCulture, out port)) b.Port = port;
				else if (rest.Length > 0) { host = rest; b.ConnectionProtocol = MySqlConnectionProtocol.UnixSocket; }
			}
			b.Server = host;
			b.UserID = user ?? "";
			b.Password = password ?? "";
			b.CharacterSet = "utf8";
			b.AllowUserVariables = true;
			// Values are handed to PHP as MySQL prints them: zero dates stay "0000-00-00", TINYINT(1)
			// stays a number and CHAR(36) a string.
			b.AllowZeroDateTime = true;
			b.TreatTinyAsBoolean = false;
			b.GuidFormat = MySqlGuidFormat.None;
			// Pooled connections are reset when a link takes them, so no session state (database,
			// SET NAMES, user variables) passes from one link to the next.
			b.ConnectionReset = true;
			// Each statement commits on its own, as in PHP: the link never joins an ambient
			// System.Transactions transaction of the thread (mono's ServiceHost.Open leaves one,
			// never completed, on the thread that opens it, and a pool thread keeps it).
			b.AutoEnlist = false;
			MySqlConnection connection = new MySqlConnection(b.ConnectionString);
			try {
				connection.Open();
			}
			catch (Exception e) {
				connection.Dispose();
				PhpException.Throw(PhpError.Warning, "mysql_connect(): " + e.Message);
				return null;
			}
			return new MySqlLink(connection);
		}

		/// <summary>mysql_select_db(name, link).</summary>
		public static bool SelectDb(string databaseName, PhpResource linkIdentifier)
		{
			MySqlLink link = AsLink(linkIdentifier, "mysql_select_db");
			if (link == null) return false;
			try {
				link.Connection.ChangeDatabase(databaseName);
				link.LastError = "";
				return true;
			}
			catch (Exception e) {
				link.LastError = e.Message;
				return false;
			}
		}

		/// <summary>mysql_query(sql, link): a result resource for a statement returning rows, true for
		/// any other statement, false on error (the text is kept for mysql_error).</summary>
		public static object Query(object query, PhpResource linkIdentifier)
		{
			return Query(query, linkIdentifier, null);
		}

		/// <summary>mysql_query with values: the n-th ? of the sql takes values[n] as a MySqlParameter
		/// (PHP null is SQL NULL). Answers as mysql_query does.</summary>
		public static object Query(object query, PhpResource linkIdentifier, object[] values)
		{
			string sql = PHP.Core.Convert.ObjectToString(query);
			MySqlLink link = AsLink(linkIdentifier, "mysql_query");
			if (link == null) return false;
			try {
				using (MySqlCommand command = new MySqlCommand(sql, link.Connection) { CommandTimeout = 0 }) {
					if (values != null)
						foreach (object value in values)
							command.Parameters.Add(new MySqlParameter { Value = value ?? DBNull.Value });
					using (MySqlDataReader reader = command.ExecuteReader()) {
						MySqlResult result = null;
						if (reader.FieldCount > 0) {
							string[] columns = new string[reader.FieldCount], types = new string[columns.Length];
							int[] fractions = new int[columns.Length];
							var schema = reader.GetColumnSchema();
							for (int i = 0; i < columns.Length; i++) {
								columns[i] = reader.GetName(i);
								types[i] = reader.GetDataTypeName(i).ToUpperInvariant();
								// DATETIME(n), TIMESTAMP(n) and TIME(n) carry n fraction digits past their basic width.
								int basic = types[i] == "TIME" ? 10 : 19, size = schema[i].ColumnSize ?? 0;
								bool timed = types[i] == "DATETIME" || types[i] == "TIMESTAMP" || types[i] == "TIME";
								fractions[i] = timed && size > basic + 1 ? System.Math.Min(6, size - basic - 1) : 0;
							}
							result = new MySqlResult(columns);
							while (reader.Read()) {
								string[] row = new string[columns.Length];
								for (int i = 0; i < row.Length; i++) row[i] = ValueText(reader, i, types[i], fractions[i]);
								result.Rows.Add(row);
							}
						}
						while (reader.NextResult()) { }
						link.LastError = "";
						if (result != null) return result;
						link.LastInsertId = System.Math.Max(0, command.LastInsertedId);
						return true;
					}
				}
			}
			catch (Exception e) {
				link.LastError = e.Message;
				return false;
			}
		}

		/// <summary>A column value as the MySQL text protocol gives it; null for SQL NULL.</summary>
		private static string ValueText(MySqlDataReader reader, int i, string type, int digits)
		{
			if (reader.IsDBNull(i)) return null;
			if (type == "DECIMAL" || type == "NEWDECIMAL") return reader.GetMySqlDecimal(i).ToString();
			object value = reader.GetValue(i);
			switch (value) {
				case string s: return s;
				case MySqlDateTime d: return DateText(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second, d.Microsecond, type, digits);
				case DateTime d: return DateText(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second, (int)(d.Ticks % TimeSpan.TicksPerSecond / 10), type, digits);
				case TimeSpan t: {
					long us = System.Math.Abs(t.Ticks) / 10;
					string text = (t.Ticks < 0 ? "-" : "") + (us / 3600000000L).ToString("00", CultureInfo.InvariantCulture)
						+ (us / 1000000 % 3600 / 60).ToString(":00", CultureInfo.InvariantCulture)
						+ (us / 1000000 % 60).ToString(":00", CultureInfo.InvariantCulture);
					return digits > 0 ? text + "." + (us % 1000000).ToString("000000", CultureInfo.InvariantCulture).Substring(0, digits) : text;
				}
				case float f: return FloatText(f.ToString("R", CultureInfo.InvariantCulture));
				case double f: return FloatText(f.ToString("R", CultureInfo.InvariantCulture));
				case decimal m: return m.ToString(CultureInfo.InvariantCulture);
				case byte[] bytes: return Encoding.UTF8.GetString(bytes);
				case bool flag: return flag ? "1" : "0";
				case IFormattable n: return n.ToString(null, CultureInfo.InvariantCulture);
				default: return value.ToString();
			}
		}

		private static string DateText(int y, int mo, int d, int h, int mi, int s, int us, string type, int digits)
		{
			string text = y.ToString("0000", CultureInfo.InvariantCulture) + "-" + mo.ToString("00", CultureInfo.InvariantCulture) + "-" + d.ToString("00", CultureInfo.InvariantCulture);
			if (type == "DATE" || type == "NEWDATE") return text;
			text += " " + h.ToString("00", CultureInfo.InvariantCulture) + ":" + mi.ToString("00", CultureInfo.InvariantCulture) + ":" + s.ToString("00", CultureInfo.InvariantCulture);
			return digits > 0 ? text + "." + us.ToString("000000", CultureInfo.InvariantCulture).Substring(0, digits) : text;
		}

		/// <summary>MySQL prints floats as "1e20" and "1.5e-7" where .NET prints "1E+20", "1.5E-07".</summary>
		private static string FloatText(string text)
		{
			int e = text.IndexOf('E');
			if (e < 0) return text;
			string exponent = text.Substring(e + 1).TrimStart('+');
			bool negative = exponent.StartsWith("-");
			exponent = exponent.TrimStart('-').TrimStart('0');
			return text.Substring(0, e) + "e" + (negative ? "-" : "") + (exponent.Length == 0 ? "0" : exponent);
		}

		/// <summary>mysql_fetch_assoc(result): the next row, column name to value (strings, null for
		/// NULL; a later column of the same name wins), or null past the last row.</summary>
		public static PhpArray FetchAssoc(PhpResource resultHandle)
		{
			MySqlResult result = AsResult(resultHandle, "mysql_fetch_assoc");
			if (result == null || result.Cursor >= result.Rows.Count) return null;
			string[] row = result.Rows[result.Cursor++];
			PhpArray array = new PhpArray(0, row.Length);
			for (int i = 0; i < row.Length; i++) array[result.Columns[i]] = row[i];
			return array;
		}

		/// <summary>mysql_num_rows(result).</summary>
		public static int GetRowCount(PhpResource resultHandle)
		{
			MySqlResult result = AsResult(resultHandle, "mysql_num_rows");
			return result == null ? 0 : result.Rows.Count;
		}

		/// <summary>mysql_insert_id(link): the AUTO_INCREMENT id of the link's last statement (0 if none).</summary>
		public static int GetLastInsertedId(PhpResource linkIdentifier)
		{
			MySqlLink link = AsLink(linkIdentifier, "mysql_insert_id");
			return link == null ? 0 : unchecked((int)link.LastInsertId);
		}

		/// <summary>mysql_error(link): the text of the last error on the link, "" if the last call succeeded.</summary>
		public static string LastErrorMessage(PhpResource linkIdentifier)
		{
			MySqlLink link = AsLink(linkIdentifier, "mysql_error");
			return link == null ? "" : link.LastError;
		}

		/// <summary>mysql_real_escape_string: backslash before NUL, \n, \r, \, ', " and Ctrl-Z.</summary>
		public static string EscapeString(string unescapedString)
		{
			if (unescapedString == null) return "";
			StringBuilder sb = new StringBuilder(unescapedString.Length + 8);
			foreach (char c in unescapedString) {
				switch (c) {
					case '\0': sb.Append("\\0"); break;
					case '\n': sb.Append("\\n"); break;
					case '\r': sb.Append("\\r"); break;
					case '\\': sb.Append("\\\\"); break;
					case '\'': sb.Append("\\'"); break;
					case '"': sb.Append("\\\""); break;
					case '\x1a': sb.Append("\\Z"); break;
					default: sb.Append(c); break;
				}
			}
			return sb.ToString();
		}

		/// <summary>mysql_close(link).</summary>
		public static bool Close(PhpResource linkIdentifier)
		{
			MySqlLink link = AsLink(linkIdentifier, "mysql_close");
			if (link == null) return false;
			link.Close();
			return true;
		}
	}
}
