/*
 * Wraps the "traspasoLineaDto" dao from DaoFactory and offers PHP-callable list, search, create,
 * update and delete operations on transfer lines. Each operation forwards the checked DTO by
 * reference to a call site in TraspasosLineasBeanBinders and returns the dao's result unchanged.
 * Each has a static entry point that reads its single argument from the PHP stack, removes the
 * frame and calls the instance overload. TraspasosBean.buscar builds one of these per transfer and
 * queries it with an IdTraspaso filter. dao is set by __construct or SetDao and read by every
 * operation.
 */
using System;
using PHP.Core;
using NPX = PHP.Library.Xml; using NPDB = PHP.Library.DB; using NPSPL = PHP.Library.SPL; using NPL = PHP.Library; 
/// <summary>
/// dao holds the lines dao inside a PhpReference. It starts as an empty PhpSmartReference from
/// InitializeFields and is filled by __construct.
/// </summary>
[Serializable()][ImplementsTypeAttribute()]public class TraspasosLineasBean : PHP.Core.PhpObject{[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]private PHP.Core.PhpReference dao;
/// <summary>
/// This is the type descriptor for this class, created in the static constructor and passed as the
/// calling type to each field access.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public static readonly PHP.Core.Reflection.PhpTypeDesc LineasTypeDesc;
/// <summary>
/// This static entry point, registered in __PopulateTypeDesc, records the callee name and removes
/// the frame before running the instance constructor.
/// </summary>
[System.Runtime.CompilerServices.SpecialName()]public static object __construct(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "__construct";
var bean = (TraspasosLineasBean)instance;
PHP.Core.ScriptContext context = stack.Context;
stack.RemoveFrame();
return bean.__construct(context);}
/// <summary>
/// Stores a copy of the dao that DaoFactory returns for "traspasoLineaDto". Each new bean makes its
/// own request.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object __construct(PHP.Core.ScriptContext context){PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(DaoFactory.@getDao(context,"traspasoLineaDto"),PHP.Core.CopyReason.ReturnedByCopy),this,this.dao,"dao",LineasTypeDesc);
return null;
}
/// <summary>
/// No argument is expected, so the frame is removed straight away.
/// </summary>
[System.Runtime.CompilerServices.SpecialName()]public static object getDtoPHP(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "getDtoPHP";
var bean = (TraspasosLineasBean)instance;
PHP.Core.ScriptContext context = stack.Context;
stack.RemoveFrame();
return bean.getDtoPHP(context);}
/// <summary>
/// Returns the dao's answer from the GetDtoCall call site as it is.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object getDtoPHP(PHP.Core.ScriptContext context){return TraspasosLineasBeanBinders.GetDtoCall.Target.Invoke(TraspasosLineasBeanBinders.GetDtoCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",LineasTypeDesc,false),context);
}
[System.Runtime.CompilerServices.SpecialName()]public static object listar(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "listar";
var bean = (TraspasosLineasBean)instance;
// The single argument is peeked before RemoveFrame, while its frame is still on the stack.
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.listar(context,argument);}
/// <summary>
/// Copies the argument by value and reports any value that is not a traspasoLineaDtoPHP, then
/// passes it by reference to the dao's FindCall.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object listar(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554542)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoLineaDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoLineaDtoPHP");
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
return TraspasosLineasBeanBinders.FindCall.Target.Invoke(TraspasosLineasBeanBinders.FindCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",LineasTypeDesc,false),context,(object)dtoReference);
}
[System.Runtime.CompilerServices.SpecialName()]public static object buscar(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "buscar";
var bean = (TraspasosLineasBean)instance;
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.buscar(context,argument);}
/// <summary>
/// Same checks as listar, but the call goes through FindCallSecond. The totals seen on transfers
/// are computed in TraspasosBean, not here.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object buscar(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554542)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoLineaDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoLineaDtoPHP");
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
return TraspasosLineasBeanBinders.FindCallSecond.Target.Invoke(TraspasosLineasBeanBinders.FindCallSecond,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",LineasTypeDesc,false),context,(object)dtoReference);
}
[System.Runtime.CompilerServices.SpecialName()]public static object nuevo(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "nuevo";
var bean = (TraspasosLineasBean)instance;
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.nuevo(context,argument);}
/// <summary>
/// Creates the line through the dao's CreateCall directly, with no initial-state or guardaDocumento
/// step as transfers have.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object nuevo(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554542)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoLineaDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoLineaDtoPHP");
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
return TraspasosLineasBeanBinders.CreateCall.Target.Invoke(TraspasosLineasBeanBinders.CreateCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",LineasTypeDesc,false),context,(object)dtoReference);
}
[System.Runtime.CompilerServices.SpecialName()]public static object modificar(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "modificar";
var bean = (TraspasosLineasBean)instance;
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.modificar(context,argument);}
/// <summary>
/// Updates through UpdateCall alone, with no state-history entry recorded for lines.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object modificar(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554542)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoLineaDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoLineaDtoPHP");
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
return TraspasosLineasBeanBinders.UpdateCall.Target.Invoke(TraspasosLineasBeanBinders.UpdateCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",LineasTypeDesc,false),context,(object)dtoReference);
}
[System.Runtime.CompilerServices.SpecialName()]public static object eliminar(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "eliminar";
var bean = (TraspasosLineasBean)instance;
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.eliminar(context,argument);}
/// <summary>
/// Deletes through DeleteCall alone, so nothing beneath a line is removed first.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object eliminar(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554542)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoLineaDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoLineaDtoPHP");
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
return TraspasosLineasBeanBinders.DeleteCall.Target.Invoke(TraspasosLineasBeanBinders.DeleteCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",LineasTypeDesc,false),context,(object)dtoReference);
}
/// <summary>
/// Creates LineasTypeDesc once from the class's type handle.
/// </summary>
static TraspasosLineasBean(){LineasTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(TraspasosLineasBean).TypeHandle);
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public static void __InitializeStaticFields(PHP.Core.ScriptContext context){}
/// <summary>
/// The descriptor is set only for this exact class, leaving a subclass's own descriptor in place.
/// dao then starts as an empty reference.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public TraspasosLineasBean(PHP.Core.ScriptContext/*!*/ context,bool newInstance):base(context,newInstance){if (GetType() == typeof(TraspasosLineasBean)) this.typeDesc = LineasTypeDesc;
this.InitializeFields(context);
__InitializeStaticFields(context);
}
/// <summary>
/// PHP-side construction runs __construct through its stack entry point, so the dao is fetched at
/// once.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public TraspasosLineasBean(PHP.Core.ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller):this(context,true){__construct((object)this,context.Stack);
}
/// <summary>
/// Deserialization runs only the static initialiser, against the current ScriptContext, and does
/// not run InitializeFields.
/// </summary>
protected TraspasosLineasBean(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){__InitializeStaticFields(ScriptContext.CurrentContext);
}
private void InitializeFields(PHP.Core.ScriptContext context){this.dao = new PHP.Core.PhpSmartReference();
}
/// <summary>
/// Publishes the seven methods and the private dao property in the type descriptor, with
/// __construct marked as the constructor.
/// </summary>
private static void __PopulateTypeDesc(PHP.Core.Reflection.PhpTypeDesc type){type.AddMethod("__construct",PHP.Core.Reflection.PhpMemberAttributes.Constructor,new PHP.Core.RoutineDelegate(__construct));
type.AddMethod("getDtoPHP",PHP.Core.Reflection.PhpMemberAttributes.Public,new PHP.Core.RoutineDelegate(getDtoPHP));
type.AddMethod("listar",PHP.Core.Reflection.PhpMemberAttributes.Public,new PHP.Core.RoutineDelegate(listar));
type.AddMethod("buscar",PHP.Core.Reflection.PhpMemberAttributes.Public,new PHP.Core.RoutineDelegate(buscar));
type.AddMethod("nuevo",PHP.Core.Reflection.PhpMemberAttributes.Public,new PHP.Core.RoutineDelegate(nuevo));
type.AddMethod("modificar",PHP.Core.Reflection.PhpMemberAttributes.Public,new PHP.Core.RoutineDelegate(modificar));
type.AddMethod("eliminar",PHP.Core.Reflection.PhpMemberAttributes.Public,new PHP.Core.RoutineDelegate(eliminar));
type.AddProperty("dao",PHP.Core.Reflection.PhpMemberAttributes.Private,new GetterDelegate(GetDao),new SetterDelegate(SetDao));
}
/// <summary>
/// GetDao exposes the PhpReference itself. SetDao casts, so a non-reference value throws
/// InvalidCastException.
/// </summary>
internal static object GetDao(object instance){return ((TraspasosLineasBean)instance).dao;}
internal static void SetDao(object instance,object value){((TraspasosLineasBean)instance).dao = (PHP.Core.PhpReference)value;}}
