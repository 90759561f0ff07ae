// Part of the stand-in for the Phalanger runtime (PHP compiled to .NET), written from the callers
// in 002_PHP/src (own code, not the maker's): script and application context, the argument
// stack, PHP errors.
using System;
using System.Collections.Generic;
using System.Reflection;
using PHP.Core.Reflection;

namespace PHP.Core
{
	public enum PhpError
	{
		Error = 1, Warning = 2, Notice = 8, Strict = 2048, RecoverableError = 4096,
	}

	/// <summary>PHP errors that do not stop the script: a line on Console.Error, then execution goes on.</summary>
	public static class PhpException
	{
		public static void Throw(PhpError error, string message)
		{
			string kind;
			switch (error)
			{
				case PhpError.Error: case PhpError.RecoverableError: kind = "Error"; break;
				case PhpError.Warning: kind = "Warning"; break;
				case PhpError.Notice: kind = "Notice"; break;
				case PhpError.Strict: kind = "Strict Standards"; break;
				default: kind = error.ToString(); break;
			}
			Console.Error.WriteLine("PHP " + kind + ":  " + message);
		}

		public static void InvalidArgumentType(string argName, string typeName)
		{
			Throw(PhpError.Warning, "Argument '" + argName + "' must be of type " + typeName);
		}

		public static void InvalidForeachArgument()
		{
			Throw(PhpError.Warning, "Invalid argument supplied for foreach()");
		}

		public static void InvalidImplicitCast(object value, string targetType, string functionName)
		{
			Throw(PhpError.Warning, functionName + "() expects parameter to be " + targetType + ", " + Convert.TypeNameOf(value) + " given");
		}
	}

	/// <summary>exit()/die(): ends the script; Message is the text given.</summary>
	[Serializable]
	public class ScriptDiedException : Exception
	{
		public ScriptDiedException(string message) : base(message ?? "") { }
	}

	/// <summary>A PHP fatal error (call to a method of a non-object, unknown class ...): ends the script.</summary>
	[Serializable]
	public class PhpFatalException : Exception
	{
		public PhpFatalException(string message) : base(message) { }
	}

	[Flags]
	public enum ResolveTypeFlags { UseAutoload = 1, ThrowErrors = 2 }

	/// <summary>Namespace and alias context of a class-name lookup (not used by this stand-in).</summary>
	public sealed class NamingContext { }

	/// <summary>
	/// Argument frames of PHP calls: the caller pushes the arguments (AddFrame), the routine reads them
	/// (PeekValue, 1-based) and removes the frame before running its body.
	/// </summary>
	public sealed class PhpStack
	{
		private readonly List<object[]> frames = new List<object[]>();
		private readonly ScriptContext context;

		internal PhpStack(ScriptContext context) { this.context = context; }

		public ScriptContext Context { get { return context; } }

		/// <summary>Name of the routine being called, for warnings.</summary>
		public string CalleeName { get; set; }

		public void AddFrame(params object[] args) { frames.Add(args ?? new object[0]); }

		public void RemoveFrame()
		{
			if (frames.Count > 0) frames.RemoveAt(frames.Count - 1);
		}

		private object[] Top { get { return frames.Count > 0 ? frames[frames.Count - 1] : null; } }

		/// <summary>Argument i (1-based), dereferenced; null with a warning when missing.</summary>
		public object PeekValue(int i)
		{
			object[] f = Top;
			if (f == null || i < 1 || i > f.Length)
			{
				PhpException.Throw(PhpError.Warning, "Missing argument " + i + " for " + (CalleeName ?? "function") + "()");
				return null;
			}
			return PhpVariable.Dereference(f[i - 1]);
		}

		/// <summary>Argument i (1-based), dereferenced; Arg.Default when not passed.</summary>
		public object PeekValueOptional(int i)
		{
			object[] f = Top;
			if (f == null || i < 1 || i > f.Length) return Arg.Default;
			return PhpVariable.Dereference(f[i - 1]);
		}

		/// <summary>Argument i (1-based) as a reference; a value passed is boxed in a new reference.</summary>
		public PhpReference PeekReference(int i)
		{
			object[] f = Top;
			if (f == null || i < 1 || i > f.Length)
			{
				PhpException.Throw(PhpError.Warning, "Missing argument " + i + " for " + (CalleeName ?? "function") + "()");
				return new PhpReference();
			}
			PhpReference r = f[i - 1] as PhpReference;
			if (r == null) f[i - 1] = r = new PhpReference(f[i - 1]);
			return r;
		}
	}

	/// <summary>
	/// The state of one PHP script run: one per thread (CurrentContext). Dispose() ends it: it runs the
	/// registered destructors and the next CurrentContext on the thread is a new one.
	/// </summary>
	public sealed class ScriptContext : IDisposable
	{
		[ThreadStatic]
		private static ScriptContext current;

		private readonly ApplicationContext applicationContext;
		private readonly PhpStack stack;
		private readonly HashSet<DTypeDesc> staticInitDone = new HashSet<DTypeDesc>();
		private readonly List<DObject> finalizable = new List<DObject>();

		public ScriptContext(ApplicationContext applicationContext)
		{
			this.applicationContext = applicationContext ?? ApplicationContext.Default;
			stack = new PhpStack(this);
		}

		public static ScriptContext CurrentContext
		{
			get { return current ?? (current = new ScriptContext(ApplicationContext.Default)); }
		}

		/// <summary>
		/// Starts a new script on this thread: it becomes CurrentContext. A previous context of the thread
		/// that was not disposed is ended first (its destructors run).
		/// </summary>
		public static ScriptContext NewContext()
		{
			ScriptContext previous = current;
			if (previous != null) previous.Dispose();
			return current = new ScriptContext(ApplicationContext.Default);
		}

		public ApplicationContext ApplicationContext { get { return applicationContext; } }

		public PhpStack Stack { get { return stack; } }

		/// <summary>exit($message): ends the script with a ScriptDiedException whose Message is the text.</summary>
		public void Die(string message)
		{
			throw new ScriptDiedException(message);
		}

		/// <summary>The value of constant name; an undefined constant is its own name, with a notice, as in PHP.</summary>
		public object GetConstantValue(string name, string fallbackName)
		{
			object value;
			if (applicationContext.TryGetConstant(name, out value)) return value;
			if (fallbackName != null && applicationContext.TryGetConstant(fallbackName, out value)) return value;
			PhpException.Throw(PhpError.Notice, "Use of undefined constant " + name + " - assumed '" + name + "'");
			return name;
		}

		/// <summary>__destruct of obj runs when the script ends (Dispose).</summary>
		public void RegisterDObjectForFinalization(DObject obj)
		{
			lock (finalizable) finalizable.Add(obj);
		}

		internal bool MarkStaticInit(DTypeDesc desc) { return staticInitDone.Add(desc); }

		/// <summary>Ends the script: destructors of the registered objects, in creation order.</summary>
		public void Dispose()
		{
			DObject[] objs;
			lock (finalizable) { objs = finalizable.ToArray(); finalizable.Clear(); }
			ScriptContext previous = current;
			current = this;
			try
			{
				foreach (DObject o in objs)
				{
					try
					{
						IPhpDestructable d = o as IPhpDestructable;
						if (d != null) d.__destruct(this);
						else if (o.TypeDesc.GetMethod("__destruct") != null) o.InvokeMethod("__destruct", this, new object[0]);
					}
					catch (Exception e) { PhpException.Throw(PhpError.Warning, "__destruct of " + o.TypeName + " failed: " + e.Message); }
					GC.SuppressFinalize(o);
				}
			}
			finally { current = previous == this ? null : previous; }
		}
	}

	/// <summary>Process-wide PHP declarations: classes by PHP name, constants.</summary>
	public sealed class ApplicationContext
	{
		private static readonly ApplicationContext defaultContext = new ApplicationContext();

		private readonly Dictionary<string, DTypeDesc> types = new Dictionary<string, DTypeDesc>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, object> constants = new Dictionary<string, object>(StringComparer.Ordinal);

		public static ApplicationContext Default { get { return defaultContext; } }

		/// <summary>The compiled code calls its functions directly: nothing looks them up by name.</summary>
		public void DeclareFunction(RoutineDelegate routine, string name, PhpMemberAttributes attributes, MethodInfo argfull) { }

		/// <summary>Makes the class known to PHP code under name (new by name, class lookups).</summary>
		public void DeclareType(PhpTypeDesc desc, string name)
		{
			if (desc == null) return;
			desc.Name = name;
			lock (types) types[name] = desc;
		}

		/// <summary>define() for every script.</summary>
		public void DefineConstant(string name, object value)
		{
			lock (constants) constants[name] = value;
		}

		internal bool TryGetConstant(string name, out object value)
		{
			lock (constants) return constants.TryGetValue(name, out value);
		}

		/// <summary>
		/// The class named name: one declared with DeclareType, else a PHP class of that CLR name
		/// ([ImplementsType], derived from DObject) in the loaded assemblies; null when there is none.
		/// </summary>
		public DTypeDesc GetDeclaredType(string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			if (name[0] == '\\') name = name.Substring(1);
			DTypeDesc desc;
			lock (types) if (types.TryGetValue(name, out desc)) return desc;
			if (string.Equals(name, "stdClass", StringComparison.OrdinalIgnoreCase)) return DTypeDesc.Get(typeof(stdClass));
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (asm.IsDynamic) continue;
				Type[] all;
				try { all = asm.GetTypes(); }
				catch (ReflectionTypeLoadException e) { all = e.Types; }
				foreach (Type t in all)
				{
					if (t == null || !string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)) continue;
					if (!typeof(DObject).IsAssignableFrom(t) || !t.IsDefined(typeof(ImplementsTypeAttribute), false)) continue;
					desc = DTypeDesc.Get(t);
					lock (types) types[name] = desc;
					return desc;
				}
			}
			return null;
		}
	}
}
