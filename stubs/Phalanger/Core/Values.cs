// Part of the stand-in for the Phalanger runtime (PHP compiled to .NET), written from the callers
// in 002_PHP/src (own code, not the maker's): references, PHP's ordered array, resources, the
// marker interfaces and attributes, PhpVariable.
using System;
using System.Collections;
using System.Collections.Generic;
using PHP.Core.Reflection;

namespace PHP.Core
{
	/// <summary>A PHP variable slot that can be shared (by-reference args, declared fields).</summary>
	[Serializable]
	public class PhpReference
	{
		public object value;
		private bool isSet = true;

		public PhpReference() { }
		public PhpReference(object value) { this.value = value; }

		public object Value { get { return value; } set { this.value = value; } }

		/// <summary>False only after the variable has been unset.</summary>
		public bool IsSet { get { return isSet; } set { isSet = value; } }

		public override string ToString() { return Convert.ObjectToString(value); }
	}

	[Serializable]
	public class PhpSmartReference : PhpReference
	{
		public PhpSmartReference() { }
		public PhpSmartReference(object value) : base(value) { }
	}

	/// <summary>Sentinel for an optional argument that was not passed.</summary>
	public static class Arg
	{
		private sealed class DefaultArg { public override string ToString() { return "<default>"; } }
		public static readonly object Default = new DefaultArg();
	}

	public enum CopyReason { Unknown, Assigned, PassedByCopy, ReturnedByCopy }

	public interface IPhpEnumerable
	{
		IDictionaryEnumerator GetForeachEnumerator(bool keyed, bool aliasedValues, DTypeDesc caller);
	}

	public interface IPhpConvertible
	{
		int ToInteger();
		double ToDouble();
		bool ToBoolean();
		string ToString(bool throwOnError);
	}

	public interface IPhpDestructable
	{
		object __destruct(ScriptContext context);
	}

	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
	public sealed class ImplementsTypeAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class PhpHasInitValueAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class DTypeSpecAttribute : Attribute
	{
		public DTypeSpecAttribute(int data0, int data1) { }
	}

	public delegate object RoutineDelegate(object instance, PhpStack stack);
	public delegate object GetterDelegate(object instance);
	public delegate void SetterDelegate(object instance, object value);

	/// <summary>PHP resource (mysql link, result ...).</summary>
	[Serializable]
	public abstract class PhpResource
	{
		private static int lastId;
		private bool isValid = true;
		public readonly int Id;

		protected PhpResource()
		{
			Id = System.Threading.Interlocked.Increment(ref lastId);
		}

		public bool IsValid { get { return isValid; } }

		public virtual void Close() { isValid = false; }

		public override string ToString() { return "Resource id #" + Id; }
	}

	/// <summary>
	/// PHP's ordered map: int and string keys ("5" is the int 5), insertion order, appends take the
	/// next integer key. Arrays are values: PhpVariable.Copy gives an independent copy.
	/// </summary>
	[Serializable]
	public class PhpArray : IPhpEnumerable, IEnumerable<KeyValuePair<object, object>>
	{
		private struct Entry { public object Key; public object Value; }

		private List<Entry> entries;
		private Dictionary<object, int> index;
		private int count;
		private int nextIndex;

		/// <summary>Set by code returning a fresh array: the next ReturnedByCopy copy is skipped.</summary>
		public bool InplaceCopyOnReturn { get; set; }

		public PhpArray() : this(0, 0) { }

		public PhpArray(int intCapacity, int stringCapacity)
		{
			entries = new List<Entry>(intCapacity + stringCapacity);
			index = new Dictionary<object, int>(intCapacity + stringCapacity);
		}

		public int Count { get { return count; } }

		/// <summary>PHP's key rules: canonical decimal strings, bools and doubles become ints, null is "".</summary>
		public static object NormalizeKey(object key)
		{
			key = PhpVariable.Dereference(key);
			if (key is int) return key;
			string s = key as string;
			if (s != null)
			{
				int i;
				return IsIntegerKey(s, out i) ? (object)i : s;
			}
			if (key == null) return "";
			if (key is bool) return (bool)key ? 1 : 0;
			if (key is long) return (int)(long)key;
			if (key is double) return (int)(double)key;
			if (key is PhpResource) return ((PhpResource)key).Id;
			PhpException.Throw(PhpError.Warning, "Illegal offset type");
			return null;
		}

		private static bool IsIntegerKey(string s, out int value)
		{
			value = 0;
			int n = s.Length;
			if (n == 0 || n > 11) return false;
			int p = s[0] == '-' ? 1 : 0;
			if (p == n) return false;
			if (s[p] == '0' && n > p + 1) return false;      // "01"
			if (s[p] == '0' && p == 1) return false;         // "-0"
			for (int i = p; i < n; i++) if (s[i] < '0' || s[i] > '9') return false;
			long l = long.Parse(s, System.Globalization.CultureInfo.InvariantCulture);
			if (l < int.MinValue || l > int.MaxValue) return false;
			value = (int)l;
			return true;
		}

		public object this[object key]
		{
			get { object k = NormalizeKey(key); int i; return k != null && index.TryGetValue(k, out i) ? PhpVariable.Dereference(entries[i].Value) : null; }
			set { object k = NormalizeKey(key); if (k != null) Put(k, value); }
		}

		private void Put(object key, object value)
		{
			int i;
			if (index.TryGetValue(key, out i))
			{
				Entry e = entries[i]; e.Value = value; entries[i] = e;
				return;
			}
			index[key] = entries.Count;
			entries.Add(new Entry { Key = key, Value = value });
			count++;
			if (key is int && (int)key >= nextIndex) nextIndex = (int)key + 1;
		}

		/// <summary>Gets the raw stored item (a PhpReference when the element is aliased); false when missing.</summary>
		public bool TryGetValue(object key, out object value)
		{
			object k = NormalizeKey(key); int i;
			if (k != null && index.TryGetValue(k, out i)) { value = entries[i].Value; return true; }
			value = null;
			return false;
		}

		/// <summary>$a[] = value (carroDao.nuevo, through a dynamic call).</summary>
		public void Add(object value) { SetArrayItem(value); }

		/// <summary>$a[] = value</summary>
		public void SetArrayItem(object value)
		{
			if (nextIndex == int.MaxValue) { PhpException.Throw(PhpError.Warning, "Cannot add element to the array as the next element is already occupied"); return; }
			Put(nextIndex, value);
		}

		public void SetArrayItem(object key, object value) { this[key] = value; }

		/// <summary>$a["key"] = value with a key the compiler already knows is a string key.</summary>
		public void SetArrayItemExact(string key, object value, int hashcode) { this[key] = value; }

		public bool ContainsKey(object key) { object k = NormalizeKey(key); return k != null && index.ContainsKey(k); }

		/// <summary>Item as an array for $a[key][...] = ...: creates one where the item is empty.</summary>
		public PhpArray EnsureItemIsArray(object key)
		{
			object k = NormalizeKey(key);
			if (k == null) return null;
			int i;
			if (index.TryGetValue(k, out i))
			{
				object v = entries[i].Value;
				PhpReference r = v as PhpReference;
				object inner = r != null ? r.value : v;
				PhpArray a = inner as PhpArray;
				if (a != null) return a;
				if (!Operators.IsEmptyForEnsure(inner))
				{
					PhpException.Throw(PhpError.Warning, "Cannot use a scalar value as an array");
					return null;
				}
				a = new PhpArray();
				if (r != null) r.value = a; else Put(k, a);
				return a;
			}
			PhpArray created = new PhpArray();
			Put(k, created);
			return created;
		}

		/// <summary>Item as an object for $a[key]->p = ...: creates a stdClass where the item is empty.</summary>
		public DObject EnsureItemIsObject(object key, ScriptContext context)
		{
			object k = NormalizeKey(key);
			if (k == null) return null;
			int i;
			PhpReference r = null;
			if (index.TryGetValue(k, out i))
			{
				object v = entries[i].Value;
				r = v as PhpReference;
				object inner = r != null ? r.value : v;
				DObject o = inner as DObject;
				if (o != null) return o;
				if (!Operators.IsEmptyForEnsure(inner))
				{
					PhpException.Throw(PhpError.Warning, "Attempt to assign property of non-object");
					return null;
				}
			}
			DObject created = new stdClass(context ?? ScriptContext.CurrentContext, true);
			PhpException.Throw(PhpError.Strict, "Creating default object from empty value");
			if (r != null) r.value = created; else Put(k, created);
			return created;
		}

		/// <summary>Keys and values in order (values as stored, PhpReference for aliased items).</summary>
		public IEnumerable<KeyValuePair<object, object>> Pairs
		{
			get
			{
				for (int i = 0; i < entries.Count; i++)
					yield return new KeyValuePair<object, object>(entries[i].Key, entries[i].Value);
			}
		}

		/// <summary>The values in order, dereferenced.</summary>
		public IEnumerable<object> Values { get { foreach (var p in Pairs) yield return PhpVariable.Dereference(p.Value); } }

		public IEnumerator<KeyValuePair<object, object>> GetEnumerator() { return Pairs.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

		/// <summary>PHP copy: nested arrays are copied too, objects and references stay shared.</summary>
		public PhpArray DeepCopy()
		{
			PhpArray copy = new PhpArray(count, 0);
			foreach (var e in entries)
			{
				object v = e.Value;
				PhpArray a = v as PhpArray;
				copy.index[e.Key] = copy.entries.Count;
				copy.entries.Add(new Entry { Key = e.Key, Value = a != null ? a.DeepCopy() : v });
			}
			copy.count = count;
			copy.nextIndex = nextIndex;
			return copy;
		}

		/// <summary>foreach: works on a snapshot, so changing the array inside the loop does not disturb it.</summary>
		public IDictionaryEnumerator GetForeachEnumerator(bool keyed, bool aliasedValues, DTypeDesc caller)
		{
			var items = new List<DictionaryEntry>(count);
			for (int i = 0; i < entries.Count; i++)
			{
				Entry e = entries[i];
				object v = e.Value;
				if (aliasedValues && !(v is PhpReference))
				{
					PhpReference r = new PhpReference(v);
					e.Value = r; entries[i] = e;
					v = r;
				}
				else if (!aliasedValues)
				{
					v = PhpVariable.Dereference(v);
				}
				items.Add(new DictionaryEntry(e.Key, v));
			}
			return new ListDictionaryEnumerator(items);
		}

		public override string ToString() { return "Array"; }
	}

	/// <summary>IDictionaryEnumerator over a list of entries.</summary>
	internal sealed class ListDictionaryEnumerator : IDictionaryEnumerator
	{
		private readonly List<DictionaryEntry> items;
		private int pos = -1;
		public ListDictionaryEnumerator(List<DictionaryEntry> items) { this.items = items; }
		public bool MoveNext() { return ++pos < items.Count; }
		public void Reset() { pos = -1; }
		public DictionaryEntry Entry { get { return items[pos]; } }
		public object Key { get { return items[pos].Key; } }
		public object Value { get { return items[pos].Value; } }
		public object Current { get { return items[pos]; } }
	}

	public static class PhpVariable
	{
		/// <summary>PHP's null.</summary>
		public static readonly object Null = null;

		public static object Dereference(object value)
		{
			PhpReference r = value as PhpReference;
			return r != null ? r.value : value;
		}

		/// <summary>Assignment by value: arrays are copied, everything else (objects are handles) is shared.</summary>
		public static object Copy(object value, CopyReason reason)
		{
			value = Dereference(value);
			PhpArray a = value as PhpArray;
			if (a == null) return value;
			if (reason == CopyReason.ReturnedByCopy && a.InplaceCopyOnReturn)
			{
				a.InplaceCopyOnReturn = false;
				return a;
			}
			return a.DeepCopy();
		}

		/// <summary>PHP's empty(): null, false, 0, 0.0, "", "0", empty array; convertible objects by ToBoolean.</summary>
		public static bool IsEmpty(object value)
		{
			return !Convert.ObjectToBoolean(value);
		}
	}
}
