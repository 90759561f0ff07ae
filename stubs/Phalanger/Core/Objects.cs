// Part of the stand-in for the Phalanger runtime (PHP compiled to .NET), written from the callers
// in 002_PHP/src (own code, not the maker's): PHP objects, type descriptors (classes, their
// methods and properties) and the CLR interop helpers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;

namespace PHP.Core.Reflection
{
	[Flags]
	public enum PhpMemberAttributes
	{
		Public = 0,
		Private = 1,
		Protected = 2,
		VisibilityMask = 3,
		Static = 4,
		Constructor = 64,
	}

	/// <summary>A declared PHP property: its getter/setter return/replace the PhpReference field.</summary>
	public sealed class DPropertyDesc
	{
		public readonly string Name;
		public readonly PhpMemberAttributes Attributes;
		public readonly GetterDelegate Getter;
		public readonly SetterDelegate Setter;
		public readonly DTypeDesc DeclaringType;

		internal DPropertyDesc(string name, PhpMemberAttributes attributes, GetterDelegate getter, SetterDelegate setter, DTypeDesc declaringType)
		{
			Name = name; Attributes = attributes; Getter = getter; Setter = setter; DeclaringType = declaringType;
		}

		public bool IsStatic { get { return (Attributes & PhpMemberAttributes.Static) != 0; } }

		/// <summary>The property's slot for the instance (null instance for static ones).</summary>
		public PhpReference GetReference(object instance)
		{
			object v = Getter(IsStatic ? null : instance);
			PhpReference r = v as PhpReference;
			if (r == null && v == null && Setter != null)
			{
				r = new PhpSmartReference();
				Setter(IsStatic ? null : instance, r);
			}
			return r;
		}

		/// <summary>Whether a class context may see this property (PHP visibility).</summary>
		public bool IsVisibleFrom(DTypeDesc caller)
		{
			switch (Attributes & PhpMemberAttributes.VisibilityMask)
			{
				case PhpMemberAttributes.Private: return caller == DeclaringType;
				case PhpMemberAttributes.Protected: return caller != null && (caller.IsSubclassOf(DeclaringType) || DeclaringType.IsSubclassOf(caller));
				default: return true;
			}
		}
	}

	/// <summary>A PHP class: one per CLR type, with a link to the base class's descriptor.</summary>
	public class DTypeDesc
	{
		private static readonly Dictionary<Type, PhpTypeDesc> descs = new Dictionary<Type, PhpTypeDesc>();

		private readonly Type realType;
		private string phpName;
		private DTypeDesc baseDesc;
		private bool baseResolved;
		private volatile bool populated;
		private bool populating;

		private readonly Dictionary<string, RoutineDelegate> methods = new Dictionary<string, RoutineDelegate>(StringComparer.OrdinalIgnoreCase);
		private readonly List<DPropertyDesc> properties = new List<DPropertyDesc>();
		private readonly Dictionary<string, DPropertyDesc> propertiesByName = new Dictionary<string, DPropertyDesc>(StringComparer.Ordinal);
		internal Action<ScriptContext> staticInit;

		protected DTypeDesc(Type realType)
		{
			this.realType = realType;
			phpName = realType.Name;
		}

		public Type RealType { get { return realType; } }

		/// <summary>The PHP class name (the name given to ApplicationContext.DeclareType, else the CLR name).</summary>
		public string MakeFullName() { return phpName; }
		public string Name { get { return phpName; } internal set { phpName = value; } }

		/// <summary>The descriptor of a CLR type, created on first use.</summary>
		public static DTypeDesc Get(Type type) { return PhpTypeDesc.Create(type.TypeHandle); }

		internal static PhpTypeDesc GetOrCreate(Type type)
		{
			lock (descs)
			{
				PhpTypeDesc desc;
				if (!descs.TryGetValue(type, out desc)) descs[type] = desc = new PhpTypeDesc(type);
				return desc;
			}
		}

		/// <summary>The parent class (null for the root PHP classes).</summary>
		public DTypeDesc Base
		{
			get
			{
				if (!baseResolved)
				{
					Type bt = realType.BaseType;
					baseDesc = bt != null && typeof(DObject).IsAssignableFrom(bt) && bt != typeof(DObject) && bt != typeof(PhpObject) ? Get(bt) : null;
					baseResolved = true;
				}
				return baseDesc;
			}
		}

		public bool IsSubclassOf(DTypeDesc other)
		{
			for (DTypeDesc d = this; d != null; d = d.Base) if (d == other) return true;
			return false;
		}

		/// <summary>Runs the class's private static __PopulateTypeDesc(PhpTypeDesc) once.</summary>
		protected void EnsurePopulated()
		{
			if (populated) return;
			lock (this)
			{
				if (populated || populating) return;
				populating = true;
				try
				{
					MethodInfo m = realType.GetMethod("__PopulateTypeDesc", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
						null, new[] { typeof(PhpTypeDesc) }, null);
					if (m != null) m.Invoke(null, new object[] { this });
				}
				catch (TargetInvocationException e) { throw e.InnerException ?? e; }
				finally { populating = false; populated = true; }
			}
		}

		internal void AddMethodCore(string name, RoutineDelegate routine) { methods[name] = routine; }
		internal void AddPropertyCore(DPropertyDesc prop)
		{
			DPropertyDesc old;
			if (propertiesByName.TryGetValue(prop.Name, out old)) properties.Remove(old);
			properties.Add(prop);
			propertiesByName[prop.Name] = prop;
		}

		/// <summary>The routine named name (case-insensitive) in this class or an ancestor.</summary>
		public RoutineDelegate GetMethod(string name)
		{
			for (DTypeDesc d = this; d != null; d = d.Base)
			{
				d.EnsurePopulated();
				RoutineDelegate r;
				if (d.methods.TryGetValue(name, out r)) return r;
			}
			return null;
		}

		/// <summary>The declared property named name (case-sensitive) in this class or an ancestor.</summary>
		public DPropertyDesc GetProperty(string name)
		{
			for (DTypeDesc d = this; d != null; d = d.Base)
			{
				d.EnsurePopulated();
				DPropertyDesc p;
				if (d.propertiesByName.TryGetValue(name, out p)) return p;
			}
			return null;
		}

		/// <summary>Instance properties, ancestors' first, each name once (the most derived declaration wins).</summary>
		public List<DPropertyDesc> GetInstanceProperties()
		{
			var chain = new List<DTypeDesc>();
			for (DTypeDesc d = this; d != null; d = d.Base) { d.EnsurePopulated(); chain.Insert(0, d); }
			var result = new List<DPropertyDesc>();
			var seen = new Dictionary<string, int>(StringComparer.Ordinal);
			foreach (DTypeDesc d in chain)
				foreach (DPropertyDesc p in d.properties)
				{
					if (p.IsStatic) continue;
					int at;
					if (seen.TryGetValue(p.Name, out at)) result[at] = p;
					else { seen[p.Name] = result.Count; result.Add(p); }
				}
			return result;
		}

		/// <summary>Runs the SetStaticInit actions of this class and its ancestors for the context (once per context).</summary>
		internal void EnsureStaticInit(ScriptContext context)
		{
			for (DTypeDesc d = this; d != null; d = d.Base)
				if (d.staticInit != null && context.MarkStaticInit(d)) d.staticInit(context);
		}

		public override string ToString() { return phpName; }
	}

	public class PhpTypeDesc : DTypeDesc
	{
		internal PhpTypeDesc(Type realType) : base(realType) { }

		/// <summary>The one descriptor of the type.</summary>
		public static PhpTypeDesc Create(RuntimeTypeHandle handle) { return GetOrCreate(Type.GetTypeFromHandle(handle)); }

		public void AddMethod(string name, PhpMemberAttributes attributes, RoutineDelegate routine) { AddMethodCore(name, routine); }

		public void AddProperty(string name, PhpMemberAttributes attributes, GetterDelegate getter, SetterDelegate setter)
		{
			AddPropertyCore(new DPropertyDesc(name, attributes, getter, setter, this));
		}

		/// <summary>The compiled code reads class constants as CLR constants: nothing looks them up by name.</summary>
		public void AddConstant(string name, object value) { }

		public void SetStaticInit(Action<ScriptContext> init) { staticInit = init; }
	}

	/// <summary>
	/// Base of every PHP object. Declared properties live in PhpReference fields registered in the type
	/// descriptor; others in the runtime fields. Property access, method calls and foreach go through the
	/// virtual hooks, which library classes (SimpleXMLElement ...) override.
	/// </summary>
	[Serializable]
	public abstract class DObject : IPhpEnumerable, IDisposable
	{
		protected DTypeDesc typeDesc;
		private PhpArray runtimeFields;

		protected DObject(ScriptContext context, bool newInstance) { }

		protected DObject(SerializationInfo info, StreamingContext context) { }

		public DTypeDesc TypeDesc { get { return typeDesc ?? (typeDesc = DTypeDesc.Get(GetType())); } }

		/// <summary>The PHP class name.</summary>
		public string TypeName { get { return TypeDesc.MakeFullName(); } }

		public virtual object GetRuntimeProperty(string name, bool quiet)
		{
			object v;
			if (runtimeFields != null && runtimeFields.TryGetValue(name, out v)) return PhpVariable.Dereference(v);
			if (!quiet) PhpException.Throw(PhpError.Notice, "Undefined property: " + TypeName + "::$" + name);
			return null;
		}

		public virtual void SetRuntimeProperty(string name, object value)
		{
			if (runtimeFields == null) runtimeFields = new PhpArray();
			object old;
			if (runtimeFields.TryGetValue(name, out old) && old is PhpReference) ((PhpReference)old).value = value;
			else runtimeFields[name] = value;
		}

		/// <summary>Calls the PHP method name (case-insensitive) with the args pushed as a frame.</summary>
		public virtual object InvokeMethod(string name, ScriptContext context, object[] args)
		{
			RoutineDelegate routine = TypeDesc.GetMethod(name);
			if (routine == null)
				throw new PhpFatalException("Call to undefined method " + TypeName + "::" + name + "()");
			if (context == null) context = ScriptContext.CurrentContext;
			context.Stack.AddFrame(args ?? new object[0]);
			return PhpVariable.Dereference(routine(this, context.Stack));
		}

		/// <summary>foreach over the object: visible declared properties, then runtime fields, as (name, value).</summary>
		public virtual IDictionaryEnumerator GetForeachEnumerator(bool keyed, bool aliasedValues, DTypeDesc caller)
		{
			var items = new List<DictionaryEntry>();
			foreach (DPropertyDesc p in TypeDesc.GetInstanceProperties())
			{
				if (!p.IsVisibleFrom(caller)) continue;
				PhpReference r = p.GetReference(this);
				if (r == null || !r.IsSet) continue;
				items.Add(new DictionaryEntry(p.Name, aliasedValues ? (object)r : r.value));
			}
			if (runtimeFields != null)
			{
				IDictionaryEnumerator e = runtimeFields.GetForeachEnumerator(true, aliasedValues, caller);
				while (e.MoveNext()) items.Add(new DictionaryEntry(Convert.ObjectToString(e.Key), e.Value));
			}
			return new ListDictionaryEnumerator(items);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) { }

		public override string ToString() { return TypeName; }
	}

	/// <summary>A CLR object seen from PHP.</summary>
	[Serializable]
	public sealed class ClrObject : DObject
	{
		private readonly object realObject;

		private ClrObject(object realObject) : base(ScriptContext.CurrentContext, true) { this.realObject = realObject; }

		public object RealObject { get { return realObject; } }

		/// <summary>PHP values (null, bool, numbers, strings, arrays, PHP objects, resources) pass unchanged; other CLR objects are wrapped.</summary>
		public static object WrapDynamic(object obj)
		{
			if (obj == null || obj is bool || obj is int || obj is long || obj is double || obj is string
				|| obj is PhpArray || obj is DObject || obj is PhpReference || obj is PhpResource) return obj;
			if (obj is short || obj is byte || obj is sbyte || obj is ushort || obj is char) return System.Convert.ToInt32(obj);
			if (obj is float || obj is decimal) return System.Convert.ToDouble(obj);
			return new ClrObject(obj);
		}
	}
}

namespace PHP.Core
{
	using PHP.Core.Reflection;

	/// <summary>Base of the PHP classes compiled from scripts.</summary>
	[Serializable]
	public abstract class PhpObject : DObject
	{
		protected PhpObject(ScriptContext context, bool newInstance) : base(context, newInstance) { }
		protected PhpObject(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>PHP's stdClass: an object with runtime properties only.</summary>
	[Serializable]
	[ImplementsType]
	public class stdClass : PhpObject
	{
		public stdClass(ScriptContext context, bool newInstance) : base(context, newInstance) { }
		public stdClass(ScriptContext context, DTypeDesc caller) : this(context, true) { context.Stack.RemoveFrame(); }
		public stdClass() : this(ScriptContext.CurrentContext, true) { }
		protected stdClass(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>PHP value to CLR value.</summary>
	public static class ConvertToClr
	{
		public enum ConversionStrictness : byte { ImplExactMatch, Failed }

		public static T TryObjectToClass<T>(object obj, out ConversionStrictness strictness) where T : class
		{
			obj = PhpVariable.Dereference(obj);
			ClrObject clr = obj as ClrObject;
			if (clr != null) obj = clr.RealObject;
			if (obj == null) { strictness = ConversionStrictness.ImplExactMatch; return null; }
			T result = obj as T;
			strictness = result != null ? ConversionStrictness.ImplExactMatch : ConversionStrictness.Failed;
			return result;
		}
	}
}

namespace PHP.Core.Emit
{
	/// <summary>The server sources import this namespace; nothing of it is called.</summary>
	internal static class EmitNamespace { }
}

namespace PHP.Core.InteropServices
{
	/// <summary>The server sources import this namespace; nothing of it is called.</summary>
	internal static class InteropNamespace { }
}
