/*
 * Builds the dynamic call sites that other code uses to read PHP object properties, and to call
 * two PHP methods, on entity DAO and DTO objects without compile-time binding. Each static class
 * groups the sites for one type descriptor. Every field wraps a binder from Binder.GetProperty or
 * Binder.MethodCall, made from a property or method name, that descriptor, a boolean flag or
 * argument counts, and an object return type. Callers invoke a site through its Target delegate,
 * passing the site itself, then the instance, and for method sites a ScriptContext and the
 * arguments. Each site keeps its own rule cache, so sites built with identical arguments still
 * cache separately.
 */
using System;
using System.Runtime.CompilerServices;
using PHP.Core;
using PHP.Core.Binders;

/// <summary>
/// Three property-read sites for fabricanteDtoPHP.TypeDesc, one per property, all built with the
/// flag false. The descriptor is read once, when this class's static fields are initialized, which
/// happens no later than the first access to any of them. The sites keep the descriptor value from
/// that moment. Invoke a site as IdSite.Target(IdSite, dto). The result is typed object, and the
/// caller does any conversion itself.
/// </summary>
internal static class FabricanteDtoBinders
{
    /// <summary>
    /// The property name is passed verbatim to the binder and looked up when the site is invoked. A
    /// spelling mismatch with the PHP property therefore shows up only at run time, never at
    /// compile time.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", fabricanteDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads the property spelled Nombre. The English field name has no effect on the string the
    /// binder looks up.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> NameSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Nombre", fabricanteDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Same delegate shape as the other two: the site, then the DTO instance, giving an object
    /// result.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ActiveSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Activo", fabricanteDtoPHP.TypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites for formaPagoDao.FormaPagoDaoTypeDesc, in pairs. For each property, the
/// Checked field is built with the flag true and the Plain field with false. The flag is part of
/// the binder's construction, so the two sites of a pair may bind differently. A caller must use
/// the field whose flag matches the access it performs, rather than either one at random.
/// </summary>
internal static class FormaPagoDaoBinders
{
    /// <summary>
    /// Flag true. It differs from IdPlainSite only in that argument.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdCheckedSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", formaPagoDao.FormaPagoDaoTypeDesc, true, typeof(object)));
    /// <summary>
    /// Flag false, the counterpart of IdCheckedSite for the same Id property.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdPlainSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", formaPagoDao.FormaPagoDaoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads the property named FormaPago on whatever instance is handed to Target, with the flag
    /// true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> FormaPagoCheckedSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FormaPago", formaPagoDao.FormaPagoDaoTypeDesc, true, typeof(object)));
    /// <summary>
    /// Flag false version of the FormaPago read. Its rule cache is separate from
    /// FormaPagoCheckedSite's.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> FormaPagoPlainSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FormaPago", formaPagoDao.FormaPagoDaoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Four property-read sites for impuestoDtoPHP.PhpTypeDescriptor, one per property, each with the
/// flag false. Unlike the DTO groups below, no property here has a second identical site. Every
/// read of a given property on this DTO goes through the same site and shares its cache.
/// </summary>
internal static class ImpuestoDtoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", impuestoDtoPHP.PhpTypeDescriptor, false, typeof(object)));
    /// <summary>
    /// The binder looks up Descripcion with exactly this capitalization, since PHP property names
    /// are case-sensitive.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DescriptionSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", impuestoDtoPHP.PhpTypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ActiveSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Activo", impuestoDtoPHP.PhpTypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads Porcentaje as an object. Any numeric conversion is left to the caller, because the
    /// binder's return type is object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> PercentageSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Porcentaje", impuestoDtoPHP.PhpTypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Checked and Plain pairs for the Id, Descripcion and Orden properties of objects described by
/// menuDao.MenuDaoTypeDesc. In each pair the Checked site passes true as the third binder argument
/// and the Plain site passes false. Adding a property here means adding both variants, if callers
/// use both flag values for it.
/// </summary>
internal static class MenuDaoBinders
{
    /// <summary>
    /// Flag true. Its partner, IdPlainSite, is built identically apart from this flag.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdCheckedSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", menuDao.MenuDaoTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdPlainSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", menuDao.MenuDaoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Descripcion read with the flag true, for callers that need that variant.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DescriptionCheckedSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", menuDao.MenuDaoTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescriptionPlainSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", menuDao.MenuDaoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Orden is read as object. Any ordering or comparison of the returned values happens outside
    /// these sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> OrderCheckedSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", menuDao.MenuDaoTypeDesc, true, typeof(object)));
    /// <summary>
    /// Flag false counterpart of OrderCheckedSite.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> OrderPlainSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", menuDao.MenuDaoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites for menuDtoPHP.DtoTypeDesc with two sites per property, built from identical
/// arguments, flag false included. The two sites of a pair bind the same way, but each keeps its
/// own cache of binding rules. Calling one never warms or alters the other. Which field a caller
/// uses affects only which cache is consulted, not the value read.
/// </summary>
internal static class MenuDtoBinders
{
    /// <summary>
    /// First of two identical Id sites. IdSecondSite has the same name, descriptor and flag.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", menuDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Same arguments as IdSite, but a separate CallSite instance with its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdSecondSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", menuDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Descripcion read with the flag false. It is paired with DescriptionSecondSite.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DescriptionSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", menuDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescriptionSecondSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", menuDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Orden read on the instance passed to Target. OrderSecondSite repeats it with its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> OrderSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", menuDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> OrderSecondSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", menuDtoPHP.DtoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Property sites for submenuDao.TypeDescriptor. Every field is built with Binder.GetProperty, so
/// invoking any of them, including those prefixed Set, reads the property and returns its value.
/// The Get and Set fields of a pair differ only in the flag: true for Get, false for Set. The
/// properties covered are Id, IdMenu, Descripcion, Orden and Icono.
/// </summary>
internal static class SubmenuDaoCallSites
{
    /// <summary>
    /// Flag true read of Id.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", submenuDao.TypeDescriptor, true, typeof(object)));
    /// <summary>
    /// Although named SetId, this site reads Id through GetProperty with the flag false. It takes
    /// no value to assign.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", submenuDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdMenu read with the flag true. The lookup uses the exact string IdMenu.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetIdMenu =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdMenu", submenuDao.TypeDescriptor, true, typeof(object)));
    /// <summary>
    /// IdMenu read with the flag false. No value parameter exists in the delegate type.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetIdMenu =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdMenu", submenuDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetDescription =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", submenuDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetDescription =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", submenuDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Orden, flag true. It pairs with SetOrder below.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetOrder =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", submenuDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetOrder =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", submenuDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Icono read with the flag true. The result is whatever object the PHP property holds.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetIcon =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Icono", submenuDao.TypeDescriptor, true, typeof(object)));
    /// <summary>
    /// Icono read with the flag false.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetIcon =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Icono", submenuDao.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Property sites for submenuDtoPHP.TypeDescriptor with two identical sites per property, all flag
/// false. Despite the Set prefix, each is a Binder.GetProperty site, so invoking it returns the
/// property's value and assigns nothing. The First and Second fields of a property share every
/// constructor argument and differ only in being separate CallSite instances with separate caches.
/// </summary>
internal static class SubmenuDtoCallSites
{
    /// <summary>
    /// Reads Id. SetIdSecond is an identical, independent site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetIdFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetIdSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdMenu read, flag false. It is paired with SetIdMenuSecond.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetIdMenuFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdMenu", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetIdMenuSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdMenu", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Descripcion read on the DTO instance passed to Target.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetDescriptionFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetDescriptionSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Orden read, first of two identical sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetOrderFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetOrderSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Orden", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Icono read. SetIconSecond duplicates it with its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetIconFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Icono", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetIconSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Icono", submenuDtoPHP.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Property sites for terminalDao.DaoTypeDesc4, covering Id, Terminal, IdCaja and IdAlmacen. The
/// Get fields pass true as the binder's third argument and the Set fields pass false. Both kinds
/// are GetProperty sites, so both read a value and neither writes one. DaoTypeDesc4 is read once,
/// when this class's fields are initialized.
/// </summary>
internal static class TerminalDaoCallSites
{
    /// <summary>
    /// Flag true read of Id on the terminal DAO instance.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", terminalDao.DaoTypeDesc4, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", terminalDao.DaoTypeDesc4, false, typeof(object)));
    /// <summary>
    /// Reads the property named Terminal, which has the same spelling as part of the class names
    /// around it.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetTerminal =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Terminal", terminalDao.DaoTypeDesc4, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetTerminal =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Terminal", terminalDao.DaoTypeDesc4, false, typeof(object)));
    /// <summary>
    /// Reads IdCaja with the flag true. The English field name maps to this property string.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetCashBoxId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCaja", terminalDao.DaoTypeDesc4, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetCashBoxId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCaja", terminalDao.DaoTypeDesc4, false, typeof(object)));
    /// <summary>
    /// Reads IdAlmacen with the flag true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetWarehouseId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", terminalDao.DaoTypeDesc4, true, typeof(object)));
    /// <summary>
    /// Flag false counterpart of GetWarehouseId. It also reads.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetWarehouseId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", terminalDao.DaoTypeDesc4, false, typeof(object)));
}

/// <summary>
/// Property-read sites for terminalDtoPHP.DtoTypeDesc, two identical sites for each of Id,
/// Terminal, IdCaja and IdAlmacen, all with the flag false. The Set prefix does not reflect the
/// binder, which is GetProperty throughout. The First and Second fields bind alike and cache
/// independently.
/// </summary>
internal static class TerminalDtoCallSites
{
    public static readonly CallSite<Func<CallSite, object, object>> SetIdFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", terminalDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetIdSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", terminalDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Terminal read. SetTerminalSecond repeats it as a separate site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetTerminalFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Terminal", terminalDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetTerminalSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Terminal", terminalDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdCaja, first of two identical sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetCashBoxIdFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCaja", terminalDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetCashBoxIdSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCaja", terminalDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdAlmacen, first of two identical sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> SetWarehouseIdFirst =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", terminalDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetWarehouseIdSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", terminalDtoPHP.DtoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Sites for ticketDao.TicketTypeDesc. Flag-true and flag-false property reads cover Id, IdAlmacen,
/// Fecha and IdCliente, with Get passing true and Set passing false, though both read. Two
/// method-call sites invoke select and innerJoin on a target object. For a method site, the
/// delegate takes the site, the target instance, the ScriptContext and then the PHP arguments, and
/// returns the method's result as object.
/// </summary>
internal static class TicketDaoCallSites
{
    public static readonly CallSite<Func<CallSite, object, object>> GetId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketDao.TicketTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketDao.TicketTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> GetWarehouseId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", ticketDao.TicketTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetWarehouseId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", ticketDao.TicketTypeDesc, false, typeof(object)));
    /// <summary>
    /// Fecha read with the flag true. The value comes back as object, in whatever form the PHP
    /// property holds it.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetDate =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", ticketDao.TicketTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetDate =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", ticketDao.TicketTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdCliente read with the flag true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> GetClientId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCliente", ticketDao.TicketTypeDesc, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> SetClientId =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCliente", ticketDao.TicketTypeDesc, false, typeof(object)));
    /// <summary>
    /// Calls select with one argument. The 1 passed to MethodCall matches the single object
    /// parameter after ScriptContext in the delegate type, so changing either without the other
    /// gives a site whose argument count disagrees with its delegate. Invoke as
    /// SelectCall.Target(SelectCall, target, context, arg).
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SelectCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("select", 0, 1, ticketDao.TicketTypeDesc, typeof(object)));
    /// <summary>
    /// Calls innerJoin with three arguments. The 3 matches the three object parameters following
    /// ScriptContext, and the final object in the delegate type is the return value.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>> InnerJoinCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>>.Create(Binder.MethodCall("innerJoin", 0, 3, ticketDao.TicketTypeDesc, typeof(object)));
}

/// <summary>
/// Property-read sites for ticketDtoPHP.TypeDescriptor, all with the flag false. Id, IdCaja and
/// IdCliente each have an A and a B site built identically. Fecha has a single site. The A and B
/// sites of a property return the same value for the same instance and differ only in which cache
/// their bindings are stored in.
/// </summary>
internal static class TicketDtoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdCaja read. IdCajaReadB is its identical twin.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdCajaReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCaja", ticketDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdCajaReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCaja", ticketDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Fecha has only this one site, so every Fecha read of this DTO shares one cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> FechaRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", ticketDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdCliente read, paired with IdClienteReadB.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdClienteReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCliente", ticketDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdClienteReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCliente", ticketDtoPHP.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Four single property-read sites for ticketEstadoDtoPHP.ClassTypeDesc, all with the flag false
/// and one per property: Id, IdTicketEstado, IdTicket and IdEmpleado. No duplicates exist, so each
/// property's reads share one site cache.
/// </summary>
internal static class TicketEstadoDtoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketEstadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdTicketEstado. This is a different string from IdTicket below, and each is looked up
    /// exactly as written.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdTicketEstadoRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicketEstado", ticketEstadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdTicketRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketEstadoDtoPHP.ClassTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdEmpleado as an object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdEmpleadoRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdEmpleado", ticketEstadoDtoPHP.ClassTypeDesc, false, typeof(object)));
}

/// <summary>
/// Sites for ticketLineaDao.TypeDescriptor. Each of Id, IdTicket, IdArticuloDet, Cantidad,
/// PrecioVenta, PorDes and IdImpuesto has a Quiet site built with the flag true and a plain Read
/// site built with false. Two method sites call select and innerJoin, with the same delegate shapes
/// and argument counts as the ticket DAO's sites but bound with this class's descriptor.
/// </summary>
internal static class TicketLineaDaoBinders
{
    /// <summary>
    /// Flag true. It pairs with IdRead, which passes false.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketLineaDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdTicketReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdTicketRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdArticuloDet read with the flag true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", ticketLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", ticketLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Cantidad read with the flag true. No numeric conversion happens here.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> CantidadReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", ticketLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CantidadRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", ticketLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// PrecioVenta read with the flag true. The object result carries whatever type the PHP
    /// property holds.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> PrecioVentaReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", ticketLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PrecioVentaRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", ticketLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// PorDes read with the flag true. The string PorDes is used exactly as spelled.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> PorDesReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", ticketLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PorDesRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", ticketLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdImpuesto read with the flag true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdImpuestoReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", ticketLineaDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdImpuestoRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", ticketLineaDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// select with one argument. The 1 given to MethodCall agrees with the single object parameter
    /// after ScriptContext.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object>> SelectCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object>>.Create(Binder.MethodCall("select", 0, 1, ticketLineaDao.TypeDescriptor, typeof(object)));
    /// <summary>
    /// innerJoin with three arguments, matching the three object parameters after ScriptContext.
    /// The result is returned as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>> InnerJoinCall =
        CallSite<Func<CallSite, object, ScriptContext, object, object, object, object>>.Create(Binder.MethodCall("innerJoin", 0, 3, ticketLineaDao.TypeDescriptor, typeof(object)));
}

/// <summary>
/// Property-read sites for ticketLineaDtoPHP.TypeDesc, each property with an A and a B site built
/// from identical arguments, flag false. The properties mirror those of the ticket line DAO group.
/// Here, though, no site passes true, and the pairs exist as separate caches rather than as two
/// flag values.
/// </summary>
internal static class TicketLineaDtoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// IdTicket read, first of the pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdTicketReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdTicketReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloDetReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// Cantidad read. CantidadReadB repeats it with its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> CantidadReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CantidadReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// PrecioVenta read on the DTO instance passed to Target.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> PrecioVentaReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PrecioVentaReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PrecioVenta", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// PorDes read, first of the pair.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> PorDesReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> PorDesReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("PorDes", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    /// <summary>
    /// IdImpuesto read. IdImpuestoReadB is identical.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdImpuestoReadA =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdImpuestoReadB =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdImpuesto", ticketLineaDtoPHP.TypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites for ticketPagoDao.TypeDescriptor, one Quiet (flag true) and one Read (flag
/// false) site for each of Id, IdTicket, IdFormaPago and Importe. All return object. Each site
/// caches separately, so a binding made through the Quiet site does nothing for the Read site of
/// the same property.
/// </summary>
internal static class TicketPagoDaoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketPagoDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketPagoDao.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdTicketReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketPagoDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdTicketRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketPagoDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdFormaPago read with the flag true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdFormaPagoReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdFormaPago", ticketPagoDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdFormaPagoRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdFormaPago", ticketPagoDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Importe read with the flag true. The amount is returned unconverted, as object.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ImporteReadQuiet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Importe", ticketPagoDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ImporteRead =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Importe", ticketPagoDao.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Property-read sites for ticketPagoDtoPHP.TypeDescriptor, two identical sites each for Id,
/// IdTicket, IdFormaPago and Importe, all flag false. The plain and Second fields of a property
/// read the same value and keep separate caches.
/// </summary>
internal static class TicketPagoDtoBindings
{
    public static readonly CallSite<Func<CallSite, object, object>> TicketPagoIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketPagoDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> TicketPagoIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", ticketPagoDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> TicketPagoTicketIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketPagoDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> TicketPagoTicketIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTicket", ticketPagoDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> TicketPagoFormaPagoIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdFormaPago", ticketPagoDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> TicketPagoFormaPagoIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdFormaPago", ticketPagoDtoPHP.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads Importe. TicketPagoAmountGetSecond is its identical twin.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TicketPagoAmountGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Importe", ticketPagoDtoPHP.TypeDescriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> TicketPagoAmountGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Importe", ticketPagoDtoPHP.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Property-read sites for formaPagoDtoPHP.FormaPagoDtoTypeDesc, two identical sites each for Id
/// and FormaPago, flag false. Unlike the DAO group for the same entity, no site here passes true.
/// </summary>
internal static class FormaPagoDtoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", formaPagoDtoPHP.FormaPagoDtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdSecondSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", formaPagoDtoPHP.FormaPagoDtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// FormaPago read, first of two identical sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> FormaPagoSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FormaPago", formaPagoDtoPHP.FormaPagoDtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> FormaPagoSecondSite =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("FormaPago", formaPagoDtoPHP.FormaPagoDtoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Ten property-read sites, all built with carroDtoPHP.CartTypeDesc and the flag false, including
/// those for IdArticulo, IdCombinacion and Cantidad. The property is looked up on whatever instance
/// is passed to Target, so a site built with this descriptor can be invoked on any object that has
/// the named property. IdArticulo, IdCombinacion and Cantidad each have a second identical site.
/// </summary>
internal static class CarroDtoBindings
{
    public static readonly CallSite<Func<CallSite, object, object>> IdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdClienteGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCliente", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    /// <summary>
    /// The property name begins with a lowercase letter, unlike the others, and must stay that way
    /// because PHP property names are case-sensitive.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> CarroFilaDtoGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("carroFilaDtoPHP", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads Articulos and returns it as object. Any iteration over the value happens in the
    /// caller.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ArticulosGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Articulos", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdArticulo read. IdArticuloGetSecond has the same arguments and its own cache.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdCombinacionGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCombinacion", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CantidadGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    /// <summary>
    /// Identical to IdArticuloGet, including the descriptor, but a separate site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdArticuloGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticulo", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdCombinacionGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdCombinacion", carroDtoPHP.CartTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> CantidadGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", carroDtoPHP.CartTypeDesc, false, typeof(object)));
}

/// <summary>
/// Three single property-read sites for valorDtoPHP.DtoTypeDesc, with the flag false: Id,
/// Descripcion and IdOpcion. There is one site per property, so all reads of a property share one
/// cache.
/// </summary>
internal static class ValorDtoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", valorDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DescripcionProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Descripcion", valorDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Reads IdOpcion, spelled exactly as written.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> IdOpcionProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdOpcion", valorDtoPHP.DtoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites for traspasoDao.TypeDescriptor. For Id, IdAlmacen, IdAlmacenDestino and
/// Fecha, the first field passes true as the third binder argument and the Second field passes
/// false. Here the Second suffix marks a different flag, not a duplicate. Using the Second field in
/// place of the first changes the binder argument, not just the cache.
/// </summary>
internal static class TraspasoDaoBindings
{
    public static readonly CallSite<Func<CallSite, object, object>> IdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", traspasoDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", traspasoDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// IdAlmacen read with the flag true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> WarehouseIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", traspasoDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> WarehouseIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacen", traspasoDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Reads IdAlmacenDestino, a separate property from IdAlmacen. The binder matches the whole
    /// string, so the two never resolve to each other.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DestinationWarehouseIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacenDestino", traspasoDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DestinationWarehouseIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdAlmacenDestino", traspasoDao.TypeDescriptor, false, typeof(object)));
    /// <summary>
    /// Fecha read with the flag true. DateGetSecond passes false.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> DateGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", traspasoDao.TypeDescriptor, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> DateGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Fecha", traspasoDao.TypeDescriptor, false, typeof(object)));
}

/// <summary>
/// Property-read sites for traspasoLineaDao.DaoTypeDesc5, covering Id, IdTraspaso, IdArticuloDet
/// and Cantidad. As with the transfer DAO group, each plain field passes true and each Second field
/// passes false, so the two fields of a pair are built with different binder arguments.
/// </summary>
internal static class TraspasoLineaDaoBindings
{
    public static readonly CallSite<Func<CallSite, object, object>> IdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", traspasoLineaDao.DaoTypeDesc5, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", traspasoLineaDao.DaoTypeDesc5, false, typeof(object)));
    /// <summary>
    /// IdTraspaso read with the flag true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TransferIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTraspaso", traspasoLineaDao.DaoTypeDesc5, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> TransferIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTraspaso", traspasoLineaDao.DaoTypeDesc5, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticleDetIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", traspasoLineaDao.DaoTypeDesc5, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticleDetIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", traspasoLineaDao.DaoTypeDesc5, false, typeof(object)));
    /// <summary>
    /// Cantidad read with the flag true. QuantityGetSecond is the false variant.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> QuantityGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", traspasoLineaDao.DaoTypeDesc5, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> QuantityGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", traspasoLineaDao.DaoTypeDesc5, false, typeof(object)));
}

/// <summary>
/// Property-read sites for traspasoLineaDtoPHP.DtoTypeDesc with the same field names as the
/// transfer line DAO group. Here both fields of each pair pass false, so they are identical sites
/// with separate caches and not two flag variants. Swapping a field between the two groups keeps
/// the name but changes the flag.
/// </summary>
internal static class TraspasoLineaDtoBindings
{
    public static readonly CallSite<Func<CallSite, object, object>> IdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", traspasoLineaDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", traspasoLineaDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// IdTraspaso read, flag false, first of two identical sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> TransferIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTraspaso", traspasoLineaDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> TransferIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdTraspaso", traspasoLineaDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticleDetIdGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", traspasoLineaDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ArticleDetIdGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("IdArticuloDet", traspasoLineaDtoPHP.DtoTypeDesc, false, typeof(object)));
    /// <summary>
    /// Cantidad read, flag false. Unlike the DAO group's field of the same name, it does not pass
    /// true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> QuantityGet =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", traspasoLineaDtoPHP.DtoTypeDesc, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> QuantityGetSecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Cantidad", traspasoLineaDtoPHP.DtoTypeDesc, false, typeof(object)));
}

/// <summary>
/// Property-read sites for usuarioDao.UsuarioDaoTypeInfo. For each of Id, Usuario and Clave, the
/// Checked field passes true and the plain field passes false. The descriptor member here is named
/// UsuarioDaoTypeInfo rather than following the TypeDesc pattern used elsewhere, and is used as it
/// stands.
/// </summary>
internal static class UsuarioDaoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdPropertyChecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", usuarioDao.UsuarioDaoTypeInfo, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", usuarioDao.UsuarioDaoTypeInfo, false, typeof(object)));
    /// <summary>
    /// Usuario read with the flag true.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> UsuarioPropertyChecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Usuario", usuarioDao.UsuarioDaoTypeInfo, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> UsuarioProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Usuario", usuarioDao.UsuarioDaoTypeInfo, false, typeof(object)));
    /// <summary>
    /// Clave read with the flag true. The value is returned as object and passed on unchanged.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ClavePropertyChecked =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Clave", usuarioDao.UsuarioDaoTypeInfo, true, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ClaveProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Clave", usuarioDao.UsuarioDaoTypeInfo, false, typeof(object)));
}

/// <summary>
/// Property-read sites for usuarioDtoPHP.Descriptor, two identical sites each for Id, Usuario and
/// Clave, all flag false. The Second fields bind exactly like their partners and differ only in
/// owning a separate cache.
/// </summary>
internal static class UsuarioDtoBinders
{
    public static readonly CallSite<Func<CallSite, object, object>> IdProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", usuarioDtoPHP.Descriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> IdPropertySecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Id", usuarioDtoPHP.Descriptor, false, typeof(object)));
    /// <summary>
    /// Usuario read, first of two identical sites.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> UsuarioProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Usuario", usuarioDtoPHP.Descriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> UsuarioPropertySecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Usuario", usuarioDtoPHP.Descriptor, false, typeof(object)));
    /// <summary>
    /// Clave read. ClavePropertySecond repeats it as a separate site.
    /// </summary>
    public static readonly CallSite<Func<CallSite, object, object>> ClaveProperty =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Clave", usuarioDtoPHP.Descriptor, false, typeof(object)));
    public static readonly CallSite<Func<CallSite, object, object>> ClavePropertySecond =
        CallSite<Func<CallSite, object, object>>.Create(Binder.GetProperty("Clave", usuarioDtoPHP.Descriptor, false, typeof(object)));
}
