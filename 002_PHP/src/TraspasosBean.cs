/*
 * Wraps a data-access object for transfers, taken from DaoFactory under "traspasoDto", and offers
 * PHP-callable list, search, create, update and delete operations on it. Each operation has a
 * static entry point that reads its argument from the PHP stack and calls an instance overload.
 * That overload copies and type-checks the DTO and hands it by reference to a call site in
 * TraspasosBeanBinders. buscar attaches each found transfer's lines, fetched through a new
 * TraspasosLineasBean, and computes unit and article totals on it. nuevo, modificar and eliminar
 * route through DocumentosBean around the dao call. dao is set by __construct or SetDao and read
 * by every other operation.
 */
using System;
using PHP.Core;
using NPX = PHP.Library.Xml; using NPDB = PHP.Library.DB; using NPSPL = PHP.Library.SPL; using NPL = PHP.Library; 
/// <summary>
/// dao holds the data-access object inside a PhpReference. InitializeFields starts it as an empty
/// PhpSmartReference, __construct fills it, and each operation reads it back with
/// GetObjectFieldDirect.
/// </summary>
[Serializable()][ImplementsTypeAttribute()]public class TraspasosBean : PHP.Core.PhpObject{[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]private PHP.Core.PhpReference dao;
/// <summary>
/// This is the PHP type descriptor for this class, created once in the static constructor. It is
/// passed as the calling type to every field access and property write below.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public static readonly PHP.Core.Reflection.PhpTypeDesc BeanTypeDesc;
/// <summary>
/// This static entry point is registered in __PopulateTypeDesc. It records the callee name, keeps
/// the context, removes the call frame and then runs the instance overload.
/// </summary>
[System.Runtime.CompilerServices.SpecialName()]public static object __construct(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "__construct";
var bean = (TraspasosBean)instance;
PHP.Core.ScriptContext context = stack.Context;
stack.RemoveFrame();
return bean.__construct(context);}
/// <summary>
/// Asks DaoFactory for the "traspasoDto" dao and stores a copy of the returned value in dao. The
/// constructor itself returns null.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object __construct(PHP.Core.ScriptContext context){PHP.Core.Operators.SetObjectFieldDirect(PHP.Core.PhpVariable.Copy(DaoFactory.@getDao(context,"traspasoDto"),PHP.Core.CopyReason.ReturnedByCopy),this,this.dao,"dao",BeanTypeDesc);
return null;
}
/// <summary>
/// getDtoPHP takes no argument, so nothing is read from the stack before the frame is removed.
/// </summary>
[System.Runtime.CompilerServices.SpecialName()]public static object getDtoPHP(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "getDtoPHP";
var bean = (TraspasosBean)instance;
PHP.Core.ScriptContext context = stack.Context;
stack.RemoveFrame();
return bean.getDtoPHP(context);}
/// <summary>
/// Hands back whatever the dao returns through the GetDtoCall call site, with nothing added by this
/// bean.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object getDtoPHP(PHP.Core.ScriptContext context){return TraspasosBeanBinders.GetDtoCall.Target.Invoke(TraspasosBeanBinders.GetDtoCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",BeanTypeDesc,false),context);
}
[System.Runtime.CompilerServices.SpecialName()]public static object listar(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "listar";
var bean = (TraspasosBean)instance;
// The argument is peeked before RemoveFrame drops the frame that holds it, so these two steps must
// stay in this order.
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.listar(context,argument);}
/// <summary>
/// Takes a by-value copy of the argument, as PHP does for a plain parameter. Any value that is not
/// a traspasoDtoPHP is reported through InvalidArgumentType.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object listar(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554539)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoDtoPHP");
// The DTO is wrapped in a PhpReference so the dao's FindCall receives it as a by-reference
// argument. Its result is returned unchanged.
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
return TraspasosBeanBinders.FindCall.Target.Invoke(TraspasosBeanBinders.FindCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",BeanTypeDesc,false),context,(object)dtoReference);
}
[System.Runtime.CompilerServices.SpecialName()]public static object buscar(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "buscar";
var bean = (TraspasosBean)instance;
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.buscar(context,argument);}
/// <summary>
/// Searches transfers and enriches each one with its lines, TotalUnidades and TotalArticulos, then
/// passes the whole result to DocumentosBean.conEstado.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object buscar(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554539)] object DtoPHP){object transfers = default(object);
object transfer = default(object);
PHP.Core.PhpReference lineFilter = new PHP.Core.PhpReference();
DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoDtoPHP");
object linesBean = default(object);
object lines = default(object);
object articles = default(object);
object line = default(object);
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
// FindCallSecond on the dao yields the transfers; the loop below writes properties onto each of
// them.
transfers = TraspasosBeanBinders.FindCallSecond.Target.Invoke(TraspasosBeanBinders.FindCallSecond,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",BeanTypeDesc,false),context,(object)dtoReference);
PHP.Core.IPhpEnumerable transferEnumerable = transfers as PHP.Core.IPhpEnumerable;
// If the result is not enumerable, InvalidForeachArgument reports it and the per-transfer work is
// skipped, but transfers still reaches conEstado at the end.
if(transferEnumerable == null)PHP.Core.PhpException.InvalidForeachArgument();else{System.Collections.IDictionaryEnumerator transferEnumerator = transferEnumerable.GetForeachEnumerator(false,false,BeanTypeDesc);
while(transferEnumerator.MoveNext()){transfer = transferEnumerator.Value;
// A fresh traspasoLineaDtoPHP is built for each transfer and run through its PHP constructor, so
// the filter carries only the IdTraspaso set next. lineFilter is one reference reused across
// iterations.
traspasoLineaDtoPHP lineDto = new traspasoLineaDtoPHP(context,true);
lineDto.__construct(context);
lineFilter.value = lineDto;
// The transfer's id, read through the IdProperty call site, is copied into the filter's
// IdTraspaso, which narrows the line search to this transfer.
PHP.Core.Operators.SetProperty(PHP.Core.PhpVariable.Copy(TraspasosBeanBinders.IdProperty.Target.Invoke(TraspasosBeanBinders.IdProperty,transfer),PHP.Core.CopyReason.Assigned),ref lineFilter.value,"IdTraspaso",BeanTypeDesc,context);
// A new TraspasosLineasBean is built for each transfer. Its __construct asks DaoFactory for the
// "traspasoLineaDto" dao each time.
TraspasosLineasBean newLinesBean = new TraspasosLineasBean(context,true);
newLinesBean.__construct(context);
linesBean = newLinesBean;
// FindCallThird runs on the lines bean with the filter passed by reference. Its result is treated
// as this transfer's lines and is enumerated below.
lines = TraspasosBeanBinders.FindCallThird.Target.Invoke(TraspasosBeanBinders.FindCallThird,linesBean,context,(object)lineFilter);
// The client's document base: the transfer's lines.
DocumentosBean.conLineas(context,transfer,lines,"IdTraspaso");
// Both totals are reset to 0 and articles starts as an empty array for every transfer, so the sums
// come only from this transfer's lines.
PHP.Core.Operators.SetProperty((object)(0),ref transfer,"TotalArticulos",BeanTypeDesc,context);
PHP.Core.Operators.SetProperty((object)(0),ref transfer,"TotalUnidades",BeanTypeDesc,context);
articles = new PHP.Core.PhpArray(0,0);
PHP.Core.IPhpEnumerable lineEnumerable = lines as PHP.Core.IPhpEnumerable;
// If the lines are not enumerable, the error is reported and the totals stay 0. TotalArticulos is
// still set below, from the empty articles array.
if(lineEnumerable == null)PHP.Core.PhpException.InvalidForeachArgument();else{System.Collections.IDictionaryEnumerator lineEnumerator = lineEnumerable.GetForeachEnumerator(false,false,BeanTypeDesc);
while(lineEnumerator.MoveNext()){object units = default(object);
line = lineEnumerator.Value;
units = TraspasosBeanBinders.QuantityProperty.Target.Invoke(TraspasosBeanBinders.QuantityProperty,line);
PHP.Core.Operators.SetProperty(PHP.Core.Operators.Add(TraspasosBeanBinders.TotalUnitsProperty.Target.Invoke(TraspasosBeanBinders.TotalUnitsProperty,transfer),units),ref transfer,"TotalUnidades",BeanTypeDesc,context);
// SetItem writes into articles with the constant 0 and the line's article-detail value. An
// existing entry is overwritten, so the count below can be lower than the number of lines.
PHP.Core.Operators.SetItem((object)(0),TraspasosBeanBinders.ArticleDetailIdProperty.Target.Invoke(TraspasosBeanBinders.ArticleDetailIdProperty,line),ref articles);
}}
// TotalArticulos becomes the number of entries in articles. With no lines it is 0.
PHP.Core.Operators.SetProperty((object)PHP.Library.PhpVariables.Count(articles),ref transfer,"TotalArticulos",BeanTypeDesc,context);
}}
// The client's document base: each transfer's state.
return DocumentosBean.conEstado(context,transfers);
}
[System.Runtime.CompilerServices.SpecialName()]public static object nuevo(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "nuevo";
var bean = (TraspasosBean)instance;
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.nuevo(context,argument);}
/// <summary>
/// Copies and type-checks the DTO as listar does.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object nuevo(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554539)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoDtoPHP");
// The client's document base: a new transfer starts in the first state of its flow, with its IdDocumento.
DocumentosBean.estadoInicial(context,DtoPHP,"traspasoDto");
// estadoInicial has already run on the copied DTO, so its changes are in place when CreateCall
// receives it. CreateCall is evaluated as an argument before guardaDocumento starts, and its
// result goes in along with "IdTraspaso" and "Lineas:traspasoLineaDto".
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
// The client's document base: the transfer saved with its lines, answered as buscar gives it.
return DocumentosBean.guardaDocumento(context,this,DtoPHP,TraspasosBeanBinders.CreateCall.Target.Invoke(TraspasosBeanBinders.CreateCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",BeanTypeDesc,false),context,(object)dtoReference),"IdTraspaso","Lineas:traspasoLineaDto");
}
[System.Runtime.CompilerServices.SpecialName()]public static object modificar(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "modificar";
var bean = (TraspasosBean)instance;
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.modificar(context,argument);}
/// <summary>
/// Copies and type-checks the DTO like the other operations.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object modificar(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554539)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoDtoPHP");
// The client's document base: a state change goes into the transfer's state history.
DocumentosBean.registraCambioEstado(context,DtoPHP,"traspasoDto");
// registraCambioEstado has already run on the DTO, so the update sees its changes. UpdateCall runs
// as an argument before guardaDocumento, which then follows the same save path as nuevo.
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
return DocumentosBean.guardaDocumento(context,this,DtoPHP,TraspasosBeanBinders.UpdateCall.Target.Invoke(TraspasosBeanBinders.UpdateCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",BeanTypeDesc,false),context,(object)dtoReference),"IdTraspaso","Lineas:traspasoLineaDto");
}
[System.Runtime.CompilerServices.SpecialName()]public static object eliminar(object instance,PHP.Core.PhpStack stack){stack.CalleeName = "eliminar";
var bean = (TraspasosBean)instance;
PHP.Core.ScriptContext context = stack.Context;var argument = (object)stack.PeekValue(1);
stack.RemoveFrame();
return bean.eliminar(context,argument);}
/// <summary>
/// Copies and type-checks the DTO before anything is removed.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public virtual object eliminar(PHP.Core.ScriptContext context,[PHP.Core.DTypeSpecAttribute(3,33554539)] object DtoPHP){DtoPHP = PHP.Core.PhpVariable.Copy(DtoPHP,PHP.Core.CopyReason.PassedByCopy);
if(!((DtoPHP is traspasoDtoPHP)))PHP.Core.PhpException.InvalidArgumentType("DtoPHP","traspasoDtoPHP");
// The transfer's lines go with it.
DocumentosBean.eliminaHijos(context,DtoPHP,"IdTraspaso","traspasoLineaDto");
// eliminaHijos has already run, so the transfer's lines are handled while the transfer record
// still exists. The result of DeleteCall is returned.
PHP.Core.PhpReference dtoReference = new PHP.Core.PhpReference(DtoPHP);
return TraspasosBeanBinders.DeleteCall.Target.Invoke(TraspasosBeanBinders.DeleteCall,(object)PHP.Core.Operators.GetObjectFieldDirect(this,this.dao,"dao",BeanTypeDesc,false),context,(object)dtoReference);
}
/// <summary>
/// Builds BeanTypeDesc once from this class's type handle, before any instance or entry point uses
/// it.
/// </summary>
static TraspasosBean(){BeanTypeDesc = PHP.Core.Reflection.PhpTypeDesc.Create(typeof(TraspasosBean).TypeHandle);
}
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public static void __InitializeStaticFields(PHP.Core.ScriptContext context){}
/// <summary>
/// typeDesc is assigned only when the instance is exactly this class, so a subclass keeps its own
/// descriptor. InitializeFields then gives dao an empty reference, and the static initialiser has
/// nothing to do.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public TraspasosBean(PHP.Core.ScriptContext/*!*/ context,bool newInstance):base(context,newInstance){if (GetType() == typeof(TraspasosBean)) this.typeDesc = BeanTypeDesc;
this.InitializeFields(context);
__InitializeStaticFields(context);
}
/// <summary>
/// PHP-side construction builds the object and then runs __construct through the stack entry point,
/// which fills dao.
/// </summary>
[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]public TraspasosBean(PHP.Core.ScriptContext/*!*/ context, PHP.Core.Reflection.DTypeDesc caller):this(context,true){__construct((object)this,context.Stack);
}
/// <summary>
/// Deserialization goes through the base class and then runs the static initialiser against the
/// current ScriptContext. It does not call InitializeFields.
/// </summary>
protected TraspasosBean(System.Runtime.Serialization.SerializationInfo info,System.Runtime.Serialization.StreamingContext context):base(info,context){__InitializeStaticFields(ScriptContext.CurrentContext);
}
private void InitializeFields(PHP.Core.ScriptContext context){this.dao = new PHP.Core.PhpSmartReference();
}
/// <summary>
/// Registers the seven PHP-visible methods with their static entry points, with __construct flagged
/// as the constructor, and exposes dao as a private property.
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
/// GetDao returns the PhpReference itself, not its value. SetDao casts the value, so anything that
/// is not a PhpReference throws InvalidCastException.
/// </summary>
internal static object GetDao(object instance){return ((TraspasosBean)instance).dao;}
internal static void SetDao(object instance,object value){((TraspasosBean)instance).dao = (PHP.Core.PhpReference)value;}}
