// Part of the stand-in for the Phalanger runtime (PHP compiled to .NET), written from the callers
// in 002_PHP/src (own code, not the maker's): the call-site binders of $obj->name and
// $obj->method(...). Each binds once to a rule without restrictions that calls a static dispatcher.
using System;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using PHP.Core.Reflection;

namespace PHP.Core.Binders
{
	public static class Binder
	{
		/// <summary>Site Func&lt;CallSite, object, object&gt;: reads $target->name (quietly with issetSemantics).</summary>
		public static CallSiteBinder GetProperty(string fieldName, DTypeDesc classContext, bool issetSemantics, Type returnType)
		{
			return new PhpGetPropertyBinder(fieldName, classContext, issetSemantics, returnType);
		}

		/// <summary>
		/// Site Func&lt;CallSite, object, ScriptContext, object..., object&gt; (Action&lt;...&gt; when returnType is void):
		/// calls $target->methodName(args); arguments may be PhpReference for by-ref parameters.
		/// </summary>
		public static CallSiteBinder MethodCall(string methodName, int genericParamsCount, int paramsCount, DTypeDesc classContext, Type returnType)
		{
			return new PhpMethodCallBinder(methodName, classContext, returnType);
		}

		/// <summary>The result converted to the site's return type with PHP's conversions.</summary>
		public static T ConvertResult<T>(object value)
		{
			object v = PhpVariable.Dereference(value);
			if (typeof(T) == typeof(string)) return (T)(object)Convert.ObjectToString(v);
			if (typeof(T) == typeof(int)) return (T)(object)Convert.ObjectToInteger(v);
			if (typeof(T) == typeof(double)) return (T)(object)Convert.ObjectToDouble(v);
			if (typeof(T) == typeof(bool)) return (T)(object)Convert.ObjectToBoolean(v);
			if (typeof(T) == typeof(long)) return (T)(object)(long)Convert.ObjectToDouble(v);
			return v == null ? default(T) : (T)v;
		}

		/// <summary>Returns call (an object) from the rule, as the site's return type.</summary>
		internal static Expression Return(Expression call, LabelTarget returnLabel)
		{
			Type t = returnLabel.Type;
			if (t == typeof(void)) return Expression.Block(call, Expression.Return(returnLabel));
			if (t == typeof(object)) return Expression.Return(returnLabel, call);
			MethodInfo conv = typeof(Binder).GetMethod("ConvertResult").MakeGenericMethod(t);
			return Expression.Return(returnLabel, Expression.Call(conv, call));
		}

		internal static Expression AsObject(Expression e)
		{
			return e.Type == typeof(object) ? e : (Expression)Expression.Convert(e, typeof(object));
		}
	}

	public sealed class PhpGetPropertyBinder : CallSiteBinder
	{
		private readonly string name;
		private readonly DTypeDesc classContext;
		private readonly bool quiet;

		internal PhpGetPropertyBinder(string name, DTypeDesc classContext, bool issetSemantics, Type returnType)
		{
			this.name = name; this.classContext = classContext; quiet = issetSemantics;
		}

		public override Expression Bind(object[] args, ReadOnlyCollection<ParameterExpression> parameters, LabelTarget returnLabel)
		{
			Expression call = Expression.Call(typeof(PhpGetPropertyBinder).GetMethod("Dispatch"),
				Expression.Constant(this), Binder.AsObject(parameters[0]));
			return Binder.Return(call, returnLabel);
		}

		public static object Dispatch(PhpGetPropertyBinder binder, object target)
		{
			return Operators.GetProperty(target, binder.name, binder.classContext, binder.quiet);
		}
	}

	public sealed class PhpMethodCallBinder : CallSiteBinder
	{
		private readonly string name;
		private readonly DTypeDesc classContext;

		internal PhpMethodCallBinder(string name, DTypeDesc classContext, Type returnType)
		{
			this.name = name; this.classContext = classContext;
		}

		public override Expression Bind(object[] args, ReadOnlyCollection<ParameterExpression> parameters, LabelTarget returnLabel)
		{
			int first = 1;
			Expression context;
			if (parameters.Count > 1 && parameters[1].Type == typeof(ScriptContext)) { context = parameters[1]; first = 2; }
			else context = Expression.Constant(null, typeof(ScriptContext));
			var phpArgs = new Expression[Math.Max(0, parameters.Count - first)];
			for (int i = first; i < parameters.Count; i++) phpArgs[i - first] = Binder.AsObject(parameters[i]);
			Expression call = Expression.Call(typeof(PhpMethodCallBinder).GetMethod("Dispatch"),
				Expression.Constant(this), Binder.AsObject(parameters[0]), context,
				Expression.NewArrayInit(typeof(object), phpArgs));
			return Binder.Return(call, returnLabel);
		}

		/// <summary>$target->name(args); a non-object target is PHP's fatal error.</summary>
		public static object Dispatch(PhpMethodCallBinder binder, object target, ScriptContext context, object[] args)
		{
			DObject obj = PhpVariable.Dereference(target) as DObject;
			if (obj == null)
				throw new PhpFatalException("Call to a member function " + binder.name + "() on " + (target == null ? "null" : "a non-object"));
			return obj.InvokeMethod(binder.name, context ?? ScriptContext.CurrentContext, args);
		}
	}
}
