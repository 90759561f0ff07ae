// Part of the stand-in for the Phalanger runtime (PHP compiled to .NET), written from the callers
// in 002_PHP/src (own code, not the maker's): PHP conversions, loose comparison and the operators
// the compiled code calls (property and item access, arithmetic, concatenation, new).
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using System.Text;
using PHP.Core.Reflection;

namespace PHP.Core
{
	/// <summary>PHP's type juggling.</summary>
	public static class Convert
	{
		private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

		internal enum NumberKind { None, Integer, Double }

		private static bool IsWhite(char c) { return c == ' ' || c == '\t' || c == '\n' || c == '\r' || c == '\v' || c == '\f'; }
		private static bool IsDigit(char c) { return c >= '0' && c <= '9'; }

		/// <summary>
		/// The longest numeric prefix of s (leading white space, sign, digits, fraction, exponent).
		/// whole: the whole string is numeric (PHP 5's is_numeric_string).
		/// </summary>
		internal static NumberKind ParseNumber(string s, out long l, out double d, out bool whole)
		{
			l = 0; d = 0; whole = false;
			int i = 0, n = s.Length;
			while (i < n && IsWhite(s[i])) i++;
			int start = i;
			if (i < n && (s[i] == '+' || s[i] == '-')) i++;
			int digits = i;
			while (i < n && IsDigit(s[i])) i++;
			int intDigits = i - digits;
			bool isDouble = false;
			if (i < n && s[i] == '.')
			{
				int j = i + 1;
				while (j < n && IsDigit(s[j])) j++;
				if (intDigits > 0 || j > i + 1) { isDouble = true; i = j; }
			}
			if (intDigits == 0 && !isDouble) return NumberKind.None;
			if (i < n && (s[i] == 'e' || s[i] == 'E'))
			{
				int j = i + 1;
				if (j < n && (s[j] == '+' || s[j] == '-')) j++;
				int k = j;
				while (k < n && IsDigit(s[k])) k++;
				if (k > j) { isDouble = true; i = k; }
			}
			whole = i == n;
			string num = s.Substring(start, i - start);
			if (!isDouble && long.TryParse(num, NumberStyles.AllowLeadingSign, Inv, out l))
			{
				d = l;
				return NumberKind.Integer;
			}
			if (!double.TryParse(num, NumberStyles.Float, Inv, out d))
				d = num[0] == '-' ? double.NegativeInfinity : double.PositiveInfinity;   // overflow
			return NumberKind.Double;
		}

		/// <summary>(int)"..." as PHP 5 (strtol): leading white space, sign, digits; "12abc" is 12, "1e3" is 1.</summary>
		public static int StringToInteger(string s)
		{
			int i = 0, n = s.Length;
			while (i < n && IsWhite(s[i])) i++;
			bool neg = false;
			if (i < n && (s[i] == '+' || s[i] == '-')) { neg = s[i] == '-'; i++; }
			long v = 0;
			while (i < n && IsDigit(s[i]))
			{
				v = v * 10 + (s[i] - '0');
				if (v > (long)int.MaxValue + 1) break;
				i++;
			}
			if (neg) v = -v;
			return v > int.MaxValue ? int.MaxValue : v < int.MinValue ? int.MinValue : (int)v;
		}

		public static double StringToDouble(string s)
		{
			long l; double d; bool whole;
			return ParseNumber(s, out l, out d, out whole) == NumberKind.None ? 0.0 : d;
		}

		/// <summary>A double as PHP prints it (precision 14): 0.1+0.2 is "0.3", 1.0 is "1", 1e15 is "1.0E+15".</summary>
		public static string DoubleToString(double d)
		{
			if (double.IsNaN(d)) return "NAN";
			if (double.IsPositiveInfinity(d)) return "INF";
			if (double.IsNegativeInfinity(d)) return "-INF";
			if (d == 0) return 1 / d < 0 ? "-0" : "0";
			string s = d.ToString("G14", Inv);
			int e = s.IndexOf('E');
			if (e < 0) return s;
			string mantissa = s.Substring(0, e);
			if (mantissa.IndexOf('.') < 0) mantissa += ".0";
			int exp = int.Parse(s.Substring(e + 1), Inv);
			return mantissa + "E" + (exp < 0 ? "-" : "+") + Math.Abs(exp).ToString(Inv);
		}

		public static string ObjectToString(object obj)
		{
			obj = PhpVariable.Dereference(obj);
			if (obj == null) return "";
			string s = obj as string;
			if (s != null) return s;
			if (obj is bool) return (bool)obj ? "1" : "";
			if (obj is int) return ((int)obj).ToString(Inv);
			if (obj is long) return ((long)obj).ToString(Inv);
			if (obj is double) return DoubleToString((double)obj);
			IPhpConvertible conv = obj as IPhpConvertible;
			if (conv != null) return conv.ToString(false);
			if (obj is PhpArray) { PhpException.Throw(PhpError.Notice, "Array to string conversion"); return "Array"; }
			DObject o = obj as DObject;
			if (o != null)
			{
				ClrObject clr = o as ClrObject;
				if (clr != null) return System.Convert.ToString(clr.RealObject, Inv);
				if (o.TypeDesc.GetMethod("__toString") != null)
					return ObjectToString(o.InvokeMethod("__toString", ScriptContext.CurrentContext, new object[0]));
				PhpException.Throw(PhpError.RecoverableError, "Object of class " + o.TypeName + " could not be converted to string");
				return "";
			}
			if (obj is PhpResource) return obj.ToString();
			if (obj is float) return DoubleToString((float)obj);
			if (obj is decimal) return DoubleToString((double)(decimal)obj);
			if (obj is byte[]) return Encoding.UTF8.GetString((byte[])obj);
			IConvertible ic = obj as IConvertible;
			return ic != null ? ic.ToString(Inv) : obj.ToString();
		}

		public static int ObjectToInteger(object obj)
		{
			obj = PhpVariable.Dereference(obj);
			if (obj == null) return 0;
			if (obj is int) return (int)obj;
			if (obj is bool) return (bool)obj ? 1 : 0;
			string s = obj as string;
			if (s != null) return StringToInteger(s);
			if (obj is long) return unchecked((int)(long)obj);
			if (obj is double) return DoubleToInteger((double)obj);
			IPhpConvertible conv = obj as IPhpConvertible;
			if (conv != null) return conv.ToInteger();
			PhpArray a = obj as PhpArray;
			if (a != null) return a.Count > 0 ? 1 : 0;
			DObject o = obj as DObject;
			if (o != null)
			{
				PhpException.Throw(PhpError.Notice, "Object of class " + o.TypeName + " could not be converted to int");
				return 1;
			}
			PhpResource r = obj as PhpResource;
			if (r != null) return r.Id;
			IConvertible ic = obj as IConvertible;
			if (ic != null) return DoubleToInteger(ic.ToDouble(Inv));
			return 0;
		}

		private static int DoubleToInteger(double d)
		{
			if (double.IsNaN(d) || double.IsInfinity(d)) return 0;
			if (d >= int.MinValue && d <= int.MaxValue) return (int)d;
			return unchecked((int)(long)Math.IEEERemainder(Math.Truncate(d), 18446744073709551616.0));
		}

		public static double ObjectToDouble(object obj)
		{
			obj = PhpVariable.Dereference(obj);
			if (obj == null) return 0.0;
			if (obj is double) return (double)obj;
			if (obj is int) return (int)obj;
			if (obj is long) return (long)obj;
			if (obj is bool) return (bool)obj ? 1.0 : 0.0;
			string s = obj as string;
			if (s != null) return StringToDouble(s);
			IPhpConvertible conv = obj as IPhpConvertible;
			if (conv != null) return conv.ToDouble();
			PhpArray a = obj as PhpArray;
			if (a != null) return a.Count > 0 ? 1.0 : 0.0;
			DObject o = obj as DObject;
			if (o != null)
			{
				PhpException.Throw(PhpError.Notice, "Object of class " + o.TypeName + " could not be converted to float");
				return 1.0;
			}
			PhpResource r = obj as PhpResource;
			if (r != null) return r.Id;
			IConvertible ic = obj as IConvertible;
			return ic != null ? ic.ToDouble(Inv) : 0.0;
		}

		public static bool ObjectToBoolean(object obj)
		{
			obj = PhpVariable.Dereference(obj);
			if (obj == null) return false;
			if (obj is bool) return (bool)obj;
			if (obj is int) return (int)obj != 0;
			string s = obj as string;
			if (s != null) return s.Length != 0 && s != "0";
			if (obj is long) return (long)obj != 0;
			if (obj is double) return (double)obj != 0.0;
			PhpArray a = obj as PhpArray;
			if (a != null) return a.Count != 0;
			IPhpConvertible conv = obj as IPhpConvertible;
			if (conv != null) return conv.ToBoolean();
			if (obj is DObject || obj is PhpResource) return true;
			IConvertible ic = obj as IConvertible;
			return ic != null ? ic.ToDouble(Inv) != 0.0 : true;
		}

		/// <summary>
		/// The class named by a string (ApplicationContext.GetDeclaredType), or of an object. Unknown with
		/// ThrowErrors: PHP's fatal "Class not found" (PhpFatalException); else null.
		/// </summary>
		public static DTypeDesc ObjectToTypeDesc(object classNameOrObject, ResolveTypeFlags flags, DTypeDesc caller,
			ScriptContext context, NamingContext nameContext, DTypeDesc[] genericArgs)
		{
			object v = PhpVariable.Dereference(classNameOrObject);
			DTypeDesc desc = v as DTypeDesc;
			if (desc != null) return desc;
			DObject o = v as DObject;
			if (o != null) return o.TypeDesc;
			string name = ObjectToString(v);
			// Only the ThrowErrors bit of flags is read, and nameContext and genericArgs are
			// ignored. An unknown class is therefore never autoloaded here, unlike Phalanger,
			// which runs the autoloader when the flags ask for it.
			desc = (context ?? ScriptContext.CurrentContext).ApplicationContext.GetDeclaredType(name);
			if (desc != null) return desc;
			if ((flags & ResolveTypeFlags.ThrowErrors) != 0) throw new PhpFatalException("Class '" + name + "' not found");
			return null;
		}

		/// <summary>PHP's gettype() words, for messages.</summary>
		public static string TypeNameOf(object obj)
		{
			obj = PhpVariable.Dereference(obj);
			// null gives lower-case "null" here, where PHP's gettype() gives "NULL".
			if (obj == null) return "null";
			if (obj is bool) return "boolean";
			if (obj is int || obj is long) return "integer";
			if (obj is double) return "double";
			if (obj is string) return "string";
			if (obj is PhpArray) return "array";
			if (obj is PhpResource) return "resource";
			if (obj is DObject) return "object";
			return obj.GetType().Name;
		}
	}

	/// <summary>PHP 5's loose comparison (==, &lt;, &gt;).</summary>
	public static class PhpComparer
	{
		/// <summary>$x == $y</summary>
		public static bool CompareEq(object x, object y)
		{
			bool incomparable;
			return Compare(x, y, 0, out incomparable) == 0 && !incomparable;
		}

		/// <summary>-1, 0 or 1 as PHP's &lt;=&gt; with loose rules.</summary>
		public static int CompareOp(object x, object y)
		{
			bool incomparable;
			return Compare(x, y, 0, out incomparable);
		}

		public static int CompareOp(object x, object y, bool comparingWithConstant) { return CompareOp(x, y); }

		private static int CompareBool(bool a, bool b) { return a == b ? 0 : a ? 1 : -1; }

		private static bool IsNumber(object o) { return o is int || o is long || o is double; }

		/// <summary>The value as int/long/double when it is a number or a numeric-looking CLR value.</summary>
		private static int CompareNumbers(object x, object y)
		{
			if (!(x is double) && !(y is double))
			{
				long a = System.Convert.ToInt64(x), b = System.Convert.ToInt64(y);
				return a < b ? -1 : a > b ? 1 : 0;
			}
			double da = System.Convert.ToDouble(x), db = System.Convert.ToDouble(y);
			return da < db ? -1 : da > db ? 1 : da == db ? 0 : 1;
		}

		/// <summary>A string as a number (PHP 5: its numeric prefix, 0 when none).</summary>
		private static object StringToNumber(string s, out bool whole)
		{
			long l; double d;
			switch (Convert.ParseNumber(s, out l, out d, out whole))
			{
				case Convert.NumberKind.Integer: return l;
				case Convert.NumberKind.Double: return d;
				default: return 0L;
			}
		}

		private static object Normalize(object o)
		{
			o = PhpVariable.Dereference(o);
			if (o == null || o is bool || o is int || o is long || o is double || o is string || o is PhpArray || o is DObject) return o;
			PhpResource r = o as PhpResource;
			if (r != null) return r.Id;
			if (o is float || o is decimal) return System.Convert.ToDouble(o, CultureInfo.InvariantCulture);
			if (o is short || o is ushort || o is byte || o is sbyte || o is uint || o is ulong) return System.Convert.ToInt64(o, CultureInfo.InvariantCulture);
			if (o is char) return o.ToString();
			return Convert.ObjectToString(o);
		}

		internal static int Compare(object x, object y, int depth, out bool incomparable)
		{
			incomparable = false;
			x = Normalize(x); y = Normalize(y);
			if (x == null && y == null) return 0;

			string sx = x as string, sy = y as string;
			if (sx != null && y == null) return sx.Length == 0 ? 0 : 1;
			if (sy != null && x == null) return sy.Length == 0 ? 0 : -1;
			if (x is bool || y is bool || x == null || y == null)
				return CompareBool(Convert.ObjectToBoolean(x), Convert.ObjectToBoolean(y));

			if (sx != null && sy != null)
			{
				bool wx, wy;
				object nx = StringToNumber(sx, out wx), ny = StringToNumber(sy, out wy);
				if (wx && wy) return CompareNumbers(nx, ny);
				int c = string.CompareOrdinal(sx, sy);
				return c < 0 ? -1 : c > 0 ? 1 : 0;
			}
			if (IsNumber(x) && IsNumber(y)) return CompareNumbers(x, y);
			bool whole;
			if (sx != null && IsNumber(y)) return CompareNumbers(StringToNumber(sx, out whole), y);
			if (sy != null && IsNumber(x)) return CompareNumbers(x, StringToNumber(sy, out whole));

			PhpArray ax = x as PhpArray, ay = y as PhpArray;
			if (ax != null && ay != null) return CompareArrays(ax, ay, depth, out incomparable);
			if (ax != null) return 1;
			if (ay != null) return -1;

			DObject ox = x as DObject, oy = y as DObject;
			if (ox != null && oy != null)
			{
				if (ReferenceEquals(ox, oy)) return 0;
				IPhpConvertible cx = ox as IPhpConvertible, cy = oy as IPhpConvertible;
				if (cx != null && cy != null) return Compare(cx.ToString(false), cy.ToString(false), depth, out incomparable);
				if (ox.GetType() != oy.GetType()) { incomparable = true; return 1; }
				return CompareArrays(PropertiesOf(ox), PropertiesOf(oy), depth, out incomparable);
			}
			if (ox != null) return -CompareObjectWithScalar(ox, y, depth, out incomparable);
			return CompareObjectWithScalar(oy, x, depth, out incomparable);
		}

		/// <summary>scalar (number or string) compared with obj; the sign is scalar - obj.</summary>
		private static int CompareObjectWithScalar(DObject obj, object scalar, int depth, out bool incomparable)
		{
			incomparable = false;
			IPhpConvertible conv = obj as IPhpConvertible;
			if (scalar is string)
			{
				if (conv != null || obj.TypeDesc.GetMethod("__toString") != null)
					return Compare(scalar, Convert.ObjectToString(obj), depth, out incomparable);
				return -1;   // an object is greater than a string
			}
			object n = conv != null ? (scalar is double ? (object)conv.ToDouble() : conv.ToInteger()) : (object)Convert.ObjectToInteger(obj);
			return CompareNumbers(scalar, n);
		}

		private static PhpArray PropertiesOf(DObject o)
		{
			PhpArray a = new PhpArray();
			IDictionaryEnumerator e = o.GetForeachEnumerator(true, false, o.TypeDesc);
			while (e.MoveNext()) a[e.Key] = e.Value;
			return a;
		}

		private static int CompareArrays(PhpArray x, PhpArray y, int depth, out bool incomparable)
		{
			incomparable = false;
			if (x.Count != y.Count) return x.Count < y.Count ? -1 : 1;
			if (ReferenceEquals(x, y)) return 0;
			if (depth > 64) throw new PhpFatalException("Nesting level too deep - recursive dependency?");
			foreach (var p in x.Pairs)
			{
				object other;
				if (!y.TryGetValue(p.Key, out other)) { incomparable = true; return 1; }
				int c = Compare(p.Value, other, depth + 1, out incomparable);
				if (c != 0 || incomparable) return c;
			}
			return 0;
		}
	}

	/// <summary>Operators the compiled PHP code calls.</summary>
	public static class Operators
	{
		public enum GetItemKinds { Get, QuietGet }

		#region Properties

		/// <summary>$obj->name where name is a declared field of obj's class (the field passed directly).</summary>
		public static object GetObjectFieldDirect(DObject obj, PhpReference field, string name, DTypeDesc caller, bool quiet)
		{
			if (field != null && field.IsSet) return field.value;
			return GetObjectProperty(obj, name, caller, quiet);
		}

		public static void SetObjectFieldDirect(object value, DObject obj, PhpReference field, string name, DTypeDesc caller)
		{
			if (field == null) { SetObjectProperty(obj, name, value, caller); return; }
			field.value = PhpVariable.Dereference(value);
			field.IsSet = true;
		}

		/// <summary>$var->name (quiet: isset/empty semantics, no notices).</summary>
		public static object GetProperty(object var, string name, DTypeDesc caller, bool quiet)
		{
			var = PhpVariable.Dereference(var);
			DObject obj = var as DObject;
			if (obj != null) return GetObjectProperty(obj, name, caller, quiet);
			if (!quiet) PhpException.Throw(PhpError.Notice, "Trying to get property of non-object");
			return null;
		}

		internal static object GetObjectProperty(DObject obj, string name, DTypeDesc caller, bool quiet)
		{
			// caller is never checked here or in SetObjectProperty. Private and protected
			// properties can therefore be read and written from any class, where PHP ends such
			// access with a fatal error.
			DPropertyDesc p = obj.TypeDesc.GetProperty(name);
			if (p != null && !p.IsStatic)
			{
				PhpReference r = p.GetReference(obj);
				if (r != null && r.IsSet) return r.value;
			}
			return obj.GetRuntimeProperty(name, quiet);
		}

		/// <summary>$obj->name = value</summary>
		public static void SetObjectProperty(DObject obj, string name, object value, DTypeDesc caller)
		{
			value = PhpVariable.Dereference(value);
			DPropertyDesc p = obj.TypeDesc.GetProperty(name);
			if (p != null && !p.IsStatic)
			{
				PhpReference r = p.GetReference(obj);
				if (r != null) { r.value = value; r.IsSet = true; return; }
			}
			obj.SetRuntimeProperty(name, value);
		}

		/// <summary>$var->name = value; an empty $var becomes a stdClass as in PHP 5.</summary>
		public static void SetProperty(object value, ref object var, string name, DTypeDesc caller, ScriptContext context)
		{
			DObject obj = EnsureVariableIsObject(ref var, context);
			if (obj != null) SetObjectProperty(obj, name, value, caller);
		}

		/// <summary>$obj->name as an array for $obj->name[...] = ... (created when empty).</summary>
		public static PhpArray EnsurePropertyIsArray(DObject obj, string name, DTypeDesc caller)
		{
			if (obj == null) return null;
			DPropertyDesc p = obj.TypeDesc.GetProperty(name);
			PhpReference r = p != null && !p.IsStatic ? p.GetReference(obj) : null;
			if (r != null)
			{
				r.IsSet = true;
				return EnsureVariableIsArray(ref r.value);
			}
			object v = obj.GetRuntimeProperty(name, true);
			PhpArray a = v as PhpArray;
			if (a != null) return a;
			if (!IsEmptyForEnsure(v)) { PhpException.Throw(PhpError.Warning, "Cannot use a scalar value as an array"); return null; }
			a = new PhpArray();
			obj.SetRuntimeProperty(name, a);
			return a;
		}

		/// <summary>$obj->name as an object for $obj->name->p = ... (a stdClass is created when empty).</summary>
		public static DObject EnsurePropertyIsObject(DObject obj, string name, DTypeDesc caller, ScriptContext context)
		{
			if (obj == null) return null;
			DPropertyDesc p = obj.TypeDesc.GetProperty(name);
			PhpReference r = p != null && !p.IsStatic ? p.GetReference(obj) : null;
			if (r != null)
			{
				r.IsSet = true;
				return EnsureVariableIsObject(ref r.value, context);
			}
			object v = obj.GetRuntimeProperty(name, true);
			DObject o = v as DObject;
			if (o != null) return o;
			if (!IsEmptyForEnsure(v)) { PhpException.Throw(PhpError.Warning, "Attempt to assign property of non-object"); return null; }
			o = NewStdClass(context);
			obj.SetRuntimeProperty(name, o);
			return o;
		}

		/// <summary>null, false and "" turn into an array or object on write; other values do not.</summary>
		internal static bool IsEmptyForEnsure(object v)
		{
			return v == null || (v is bool && !(bool)v) || (v is string && ((string)v).Length == 0);
		}

		private static DObject NewStdClass(ScriptContext context)
		{
			PhpException.Throw(PhpError.Strict, "Creating default object from empty value");
			return new stdClass(context ?? ScriptContext.CurrentContext, true);
		}

		public static PhpArray EnsureVariableIsArray(ref object var)
		{
			PhpReference r = var as PhpReference;
			if (r != null) return EnsureVariableIsArray(ref r.value);
			PhpArray a = var as PhpArray;
			if (a != null) return a;
			if (IsEmptyForEnsure(var)) { a = new PhpArray(); var = a; return a; }
			if (var is DObject) throw new PhpFatalException("Cannot use object of type " + ((DObject)var).TypeName + " as array");
			PhpException.Throw(PhpError.Warning, "Cannot use a scalar value as an array");
			return null;
		}

		public static DObject EnsureVariableIsObject(ref object var, ScriptContext context)
		{
			PhpReference r = var as PhpReference;
			if (r != null) return EnsureVariableIsObject(ref r.value, context);
			DObject o = var as DObject;
			if (o != null) return o;
			if (IsEmptyForEnsure(var)) { o = NewStdClass(context); var = o; return o; }
			PhpException.Throw(PhpError.Warning, "Attempt to assign property of non-object");
			return null;
		}

		#endregion

		#region Static properties

		private static PhpReference StaticPropertyReference(DTypeDesc type, object propertyName, ScriptContext context)
		{
			// caller is not checked here either, so a private or protected static property is
			// reachable from any class, unlike in PHP.
			string name = Convert.ObjectToString(propertyName);
			if (type == null) throw new PhpFatalException("Access to undeclared static property: $" + name);
			type.EnsureStaticInit(context ?? ScriptContext.CurrentContext);
			DPropertyDesc p = type.GetProperty(name);
			if (p == null || !p.IsStatic)
				throw new PhpFatalException("Access to undeclared static property: " + type.MakeFullName() + "::$" + name);
			return p.GetReference(null);
		}

		/// <summary>Class::$name</summary>
		public static object GetStaticProperty(DTypeDesc type, object propertyName, DTypeDesc caller, ScriptContext context, bool quiet)
		{
			PhpReference r = StaticPropertyReference(type, propertyName, context);
			return r != null ? r.value : null;
		}

		/// <summary>Class::$name = value</summary>
		public static void SetStaticProperty(DTypeDesc type, object propertyName, object value, DTypeDesc caller, ScriptContext context)
		{
			PhpReference r = StaticPropertyReference(type, propertyName, context);
			if (r != null) r.value = PhpVariable.Dereference(value);
		}

		#endregion

		#region Items

		/// <summary>$var[key] (read).</summary>
		public static object GetItem(object var, object key, GetItemKinds kind)
		{
			var = PhpVariable.Dereference(var);
			PhpArray a = var as PhpArray;
			if (a != null)
			{
				object v;
				if (a.TryGetValue(key, out v)) return PhpVariable.Dereference(v);
				if (kind == GetItemKinds.Get)
				{
					object k = PhpArray.NormalizeKey(key);
					PhpException.Throw(PhpError.Notice, (k is int ? "Undefined offset: " : "Undefined index: ") + Convert.ObjectToString(k));
				}
				return null;
			}
			string s = var as string;
			if (s != null)
			{
				int i = Convert.ObjectToInteger(key);
				if (i >= 0 && i < s.Length) return s[i].ToString();
				if (kind == GetItemKinds.Get) PhpException.Throw(PhpError.Notice, "Uninitialized string offset: " + i);
				return kind == GetItemKinds.Get ? "" : null;
			}
			IPhpConvertible conv = var as IPhpConvertible;
			// Every object is refused here, even one that implements ArrayAccess. PHP reads such
			// an object through its offsetGet method.
			if (var is DObject)
			{
				if (kind == GetItemKinds.Get) PhpException.Throw(PhpError.Error, "Cannot use object of type " + ((DObject)var).TypeName + " as array");
				return null;
			}
			return null;   // null, bool and numbers read as null
		}

		public static object GetItemExact(object var, string key, GetItemKinds kind, int hashcode)
		{
			return GetItem(var, key, kind);
		}

		/// <summary>$var[] = value</summary>
		public static void SetItem(object value, ref object var)
		{
			PhpArray a = EnsureVariableIsArray(ref var);
			if (a != null) a.SetArrayItem(PhpVariable.Dereference(value));
		}

		/// <summary>$var[key] = value</summary>
		public static void SetItem(object value, object key, ref object var)
		{
			// For a non-empty string this gives only a warning and leaves the string as it was.
			// PHP instead writes the value into the string's character at that offset.
			PhpArray a = EnsureVariableIsArray(ref var);
			if (a == null) return;
			value = PhpVariable.Dereference(value);
			object stored;
			if (a.TryGetValue(key, out stored) && stored is PhpReference) ((PhpReference)stored).value = value;
			else a[key] = value;
		}

		public static void SetItemExact(object value, string key, ref object var, int hashcode)
		{
			SetItem(value, key, ref var);
		}

		#endregion

		#region Strings

		public static object Concat(object x, object y)
		{
			return string.Concat(Convert.ObjectToString(x), Convert.ObjectToString(y));
		}

		public static object Concat(params object[] args)
		{
			StringBuilder sb = new StringBuilder();
			foreach (object o in args) sb.Append(Convert.ObjectToString(o));
			return sb.ToString();
		}

		/// <summary>$x .= $y</summary>
		public static object Append(object x, object y)
		{
			return string.Concat(Convert.ObjectToString(x), Convert.ObjectToString(y));
		}

		public static object Append(object x, params object[] args)
		{
			StringBuilder sb = new StringBuilder(Convert.ObjectToString(x));
			foreach (object o in args) sb.Append(Convert.ObjectToString(o));
			return sb.ToString();
		}

		#endregion

		#region Arithmetic

		/// <summary>The operand as a PHP number: a long (isDouble false) or a double.</summary>
		private static bool ToNumber(object x, out long l, out double d)
		{
			x = PhpVariable.Dereference(x);
			l = 0; d = 0;
			if (x == null) return false;
			if (x is int) { l = (int)x; d = l; return false; }
			if (x is long) { l = (long)x; d = l; return false; }
			if (x is double) { d = (double)x; return true; }
			if (x is bool) { l = (bool)x ? 1 : 0; d = l; return false; }
			string s = x as string;
			if (s != null)
			{
				bool whole;
				switch (Convert.ParseNumber(s, out l, out d, out whole))
				{
					case Convert.NumberKind.Integer: return false;
					case Convert.NumberKind.Double: return true;
					default: l = 0; d = 0; return false;
				}
			}
			if (x is PhpArray) throw new PhpFatalException("Unsupported operand types");
			IPhpConvertible conv = x as IPhpConvertible;
			if (conv != null) { d = conv.ToDouble(); l = (long)d; return d != Math.Floor(d); }
			if (x is float || x is decimal) { d = System.Convert.ToDouble(x, CultureInfo.InvariantCulture); return true; }
			l = Convert.ObjectToInteger(x); d = l;
			return false;
		}

		/// <summary>An integer result as int when it fits, else long.</summary>
		private static object Int(long v) { return v >= int.MinValue && v <= int.MaxValue ? (object)(int)v : v; }

		public static object Add(object x, object y)
		{
			if (x is int && y is int) return Int((long)(int)x + (int)y);
			PhpArray ax = PhpVariable.Dereference(x) as PhpArray, ay = PhpVariable.Dereference(y) as PhpArray;
			if (ax != null && ay != null)
			{
				PhpArray union = ax.DeepCopy();
				foreach (var p in ay.Pairs) if (!union.ContainsKey(p.Key)) union[p.Key] = PhpVariable.Copy(p.Value, CopyReason.Assigned);
				return union;
			}
			long lx, ly; double dx, dy;
			bool fx = ToNumber(x, out lx, out dx), fy = ToNumber(y, out ly, out dy);
			if (fx || fy) return dx + dy;
			try { return Int(checked(lx + ly)); } catch (OverflowException) { return (double)lx + ly; }
		}

		public static object Subtract(object x, object y)
		{
			if (x is int && y is int) return Int((long)(int)x - (int)y);
			long lx, ly; double dx, dy;
			bool fx = ToNumber(x, out lx, out dx), fy = ToNumber(y, out ly, out dy);
			if (fx || fy) return dx - dy;
			try { return Int(checked(lx - ly)); } catch (OverflowException) { return (double)lx - ly; }
		}

		public static object Multiply(object x, object y)
		{
			long lx, ly; double dx, dy;
			bool fx = ToNumber(x, out lx, out dx), fy = ToNumber(y, out ly, out dy);
			if (fx || fy) return dx * dy;
			try { return Int(checked(lx * ly)); } catch (OverflowException) { return (double)lx * ly; }
		}

		/// <summary>x / y: an integer when both are integers and it divides exactly; false with a warning for 0.</summary>
		public static object Divide(object x, object y)
		{
			long lx, ly; double dx, dy;
			bool fx = ToNumber(x, out lx, out dx), fy = ToNumber(y, out ly, out dy);
			if (dy == 0) { PhpException.Throw(PhpError.Warning, "Division by zero"); return false; }
			if (!fx && !fy && lx % ly == 0 && !(lx == long.MinValue && ly == -1)) return Int(lx / ly);
			return dx / dy;
		}

		/// <summary>++$x: null becomes 1, numbers and numeric strings add 1, other strings step like "a" to "b", "z" to "aa".</summary>
		public static object Increment(object x)
		{
			x = PhpVariable.Dereference(x);
			if (x == null) return 1;
			if (x is int) return Int((long)(int)x + 1);
			string s = x as string;
			if (s != null)
			{
				if (s.Length == 0) return "1";
				long l; double d; bool whole;
				if (Convert.ParseNumber(s, out l, out d, out whole) != Convert.NumberKind.None && whole) return Add(s, 1);
				return IncrementString(s);
			}
			if (x is bool) return x;
			if (x is long || x is double) return Add(x, 1);
			return x;
		}

		public static object Decrement(object x)
		{
			x = PhpVariable.Dereference(x);
			if (x == null) return null;
			if (x is int) return Int((long)(int)x - 1);
			string s = x as string;
			if (s != null)
			{
				if (s.Length == 0) return -1;
				long l; double d; bool whole;
				if (Convert.ParseNumber(s, out l, out d, out whole) != Convert.NumberKind.None && whole) return Subtract(s, 1);
				return s;
			}
			if (x is bool) return x;
			if (x is long || x is double) return Subtract(x, 1);
			return x;
		}

		private static string IncrementString(string s)
		{
			char[] c = s.ToCharArray();
			for (int i = c.Length - 1; i >= 0; i--)
			{
				char ch = c[i];
				if ((ch >= 'a' && ch < 'z') || (ch >= 'A' && ch < 'Z') || (ch >= '0' && ch < '9')) { c[i]++; return new string(c); }
				if (ch == 'z') c[i] = 'a';
				else if (ch == 'Z') c[i] = 'A';
				else if (ch == '9') c[i] = '0';
				else return new string(c);
				if (i == 0)
				{
					char first = ch == 'z' ? 'a' : ch == 'Z' ? 'A' : '1';
					return first + new string(c);
				}
			}
			return new string(c);
		}

		#endregion

		/// <summary>
		/// new Class(...): the caller has pushed the constructor's arguments; the (ScriptContext, DTypeDesc)
		/// constructor runs __construct, which removes the frame.
		/// </summary>
		public static DObject New(DTypeDesc type, DTypeDesc caller, ScriptContext context, NamingContext nameContext)
		{
			if (context == null) context = ScriptContext.CurrentContext;
			if (type == null) { context.Stack.RemoveFrame(); return null; }
			Type t = type.RealType;
			if (t.IsAbstract || t.IsInterface)
			{
				context.Stack.RemoveFrame();
				throw new PhpFatalException("Cannot instantiate " + (t.IsInterface ? "interface " : "abstract class ") + type.MakeFullName());
			}
			type.EnsureStaticInit(context);
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			try
			{
				ConstructorInfo ctor = t.GetConstructor(flags, null, new[] { typeof(ScriptContext), typeof(DTypeDesc) }, null);
				if (ctor != null) return (DObject)ctor.Invoke(new object[] { context, caller });
				ctor = t.GetConstructor(flags, null, new[] { typeof(ScriptContext), typeof(bool) }, null);
				if (ctor == null)
				{
					context.Stack.RemoveFrame();
					throw new PhpFatalException("Class " + type.MakeFullName() + " cannot be instantiated");
				}
				DObject obj = (DObject)ctor.Invoke(new object[] { context, true });
				RoutineDelegate construct = type.GetMethod("__construct");
				if (construct != null) construct(obj, context.Stack);
				else context.Stack.RemoveFrame();
				return obj;
			}
			catch (TargetInvocationException e)
			{
				if (e.InnerException != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
				throw;
			}
		}
	}
}
