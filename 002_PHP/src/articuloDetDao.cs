using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

#pragma warning disable 109

/// <summary>Represents PHP class articuloDetDao.</summary>
[Serializable]
[ImplementsType]
public class articuloDetDao : Dao, IDataAccess
{
	#region Instance Statement

	/// <summary>Called when an instance of articuloDetDao is created by a call 'new articuloDetDao(...)'.</summary>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static object __construct(object instance, PhpStack/*!*/ stack)
	{
		// The callee name is set before the frame is removed so that errors raised while reading
		// arguments name this method.
		stack.CalleeName = "__construct";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;
		
		// The frame is removed before the call, so the instance method runs on a clean stack.
		stack.RemoveFrame();
		return @this.__construct(context);
	}

	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object __construct(ScriptContext/*!*/context)
	{
		// The database handle is taken from the factory under the DTO's name and kept in bd, which
		// nuevo and eliminar use for their extra deletes.
		PHP.Core.Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "articuloDetDto"), CopyReason.ReturnedByCopy), this, bd, "bd", TypeDescriptor);
		// The column map is built during construction, so it is ready before any query runs.
		this.obtenerMap(context);
		return null/*Void*/;
	}

	/// <summary>Called when 'pre_select' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>protected</c> methods are called using unified protocol - name of the method is a string and arguments
	/// 		are passed in an instance of <see cref="PhpStack"/>.
	/// 		This method is not intended to be called directly.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	protected static object pre_select(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "pre_select";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;
		object q = stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.pre_select(context, q);
	}

	/// <summary>
	/// The detail's option values (their names, as the stock listing shows them) under the alias
	/// opciones: pre_select's and movLineaDao.seleccionaArticulo's.
	/// </summary>
	internal const string Opciones = "(SELECT GROUP_CONCAT(v.descripcion ORDER BY v.id SEPARATOR ' ') FROM articulos_det_opc_valor ov " +
		"INNER JOIN art_opc_valores v ON v.id = ov.id_art_opc_valor WHERE ov.id_articulo_det = articulos_det.id) opciones";

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object pre_select(ScriptContext/*!*/context, [DTypeSpec(3, 33554514)] object query)
	{
		query = PhpVariable.Copy(query, CopyReason.PassedByCopy);
		if (!(query is Query)) PhpException.InvalidArgumentType("query", "Query");
		
		// Every select on this table also returns the article's name under the alias denominacion.
		// post_asigna_fila reads that alias, so the two must change together.
		ArticuloDetDaoSites.ArticuloDetSelectSite.Target(ArticuloDetDaoSites.ArticuloDetSelectSite, query, context, "articulos.denominacion denominacion");
		// And the detail's option values under the alias opciones.
		((Query)query).select(context, Opciones);
		// An inner join drops details whose id_articulo matches no article, so such details never
		// appear in search results.
		ArticuloDetDaoSites.ArticuloDetInnerJoinSite.Target(ArticuloDetDaoSites.ArticuloDetInnerJoinSite, query, context, "articulos", null, "articulos.id=articulos_det.id_articulo");
		// The address of the detail's picture, under the alias url that post_asigna_fila reads.
		((Query)query).select(context, "(select imagenes.archivo_original from imagenes where imagenes.id=articulos_det.id_imagen) url");
		return null/*Void*/;
	}

	/// <summary>Called when 'post_asigna_fila' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>protected</c> methods are called using unified protocol - name of the method is a string and arguments
	/// 		are passed in an instance of <see cref="PhpStack"/>.
	/// 		This method is not intended to be called directly.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	protected static object post_asigna_fila(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "post_asigna_fila";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;
		object row = stack.PeekValue(1);
		object DtoPHP = stack.PeekValue(2);

		stack.RemoveFrame();
		return @this.post_asigna_fila(context, row, DtoPHP);
	}

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object post_asigna_fila(ScriptContext/*!*/context, object row, object DtoPHP)
	{
		row = PhpVariable.Copy(row, CopyReason.PassedByCopy);
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		
		// The key read here must match the alias added in pre_select. Without it the row has no
		// denominacion and the property gets the missing-key result.
		PHP.Core.Operators.SetProperty(PhpVariable.Copy((object)PHP.Core.Operators.GetItemExact(row, "denominacion", PHP.Core.Operators.GetItemKinds.Get, -125799881), CopyReason.Assigned), ref DtoPHP, "Denominacion", TypeDescriptor, context);
		PHP.Core.Operators.SetProperty(PHP.Core.Operators.GetItem(row, "opciones", PHP.Core.Operators.GetItemKinds.Get), ref DtoPHP, "Opciones", TypeDescriptor, context);
		PHP.Core.Operators.SetProperty(PHP.Core.Operators.GetItem(row, "url", PHP.Core.Operators.GetItemKinds.Get), ref DtoPHP, "Url", TypeDescriptor, context);
		return null/*Void*/;
	}

	/// <summary>Called when 'buscar' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>public</c> methods are called directly - it's a method reference within a delegate.
	/// 		This method is not intended to be called directly by user.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static object buscar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "buscar";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;
		object DtoPHP = stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.buscar(context, DtoPHP);
	}

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object buscar(ScriptContext/*!*/context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		object buscarArtDetE, artDetDtoBd, artDetDtoPHP;
		// This is a reference because the option-value search takes its criteria by reference.
		PhpReference artDetOpcVal = new PhpReference();
		object artDetOpcValDao, artDetOpcValDtos, artOpcValDtoBd;
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		// A value that is not an objetoDtoPHP raises a PHP warning, but the method still goes on
		// with it.
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		
		articuloDetDtoPHP artDtoBd = new articuloDetDtoPHP(context, true);
		artDtoBd.__construct(context);
		
		buscarArtDetE = artDtoBd;
		// Only filled-in fields are copied to the search object. Any value PHP counts as empty
		// (null, "", 0, "0", false) is left out and so never filters the search. For example,
		// PrecioVenta 0 matches every price.
		if (!PhpVariable.IsEmpty(ArticuloDetDaoSites.ArticuloDetIdLenientSite.Target(ArticuloDetDaoSites.ArticuloDetIdLenientSite, DtoPHP))) PHP.Core.Operators.SetProperty(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetIdSite.Target(ArticuloDetDaoSites.ArticuloDetIdSite, DtoPHP), CopyReason.Assigned), ref buscarArtDetE, "Id", TypeDescriptor, context);
		if (!PhpVariable.IsEmpty(ArticuloDetDaoSites.ArticuloDetPrecioVentaLenientSite.Target(ArticuloDetDaoSites.ArticuloDetPrecioVentaLenientSite, DtoPHP))) PHP.Core.Operators.SetProperty(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetPrecioVentaSite.Target(ArticuloDetDaoSites.ArticuloDetPrecioVentaSite, DtoPHP), CopyReason.Assigned), ref buscarArtDetE, "PrecioVenta", TypeDescriptor, context);
		if (!PhpVariable.IsEmpty(ArticuloDetDaoSites.ArticuloDetCodebarLenientSite.Target(ArticuloDetDaoSites.ArticuloDetCodebarLenientSite, DtoPHP))) PHP.Core.Operators.SetProperty(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetCodebarSite.Target(ArticuloDetDaoSites.ArticuloDetCodebarSite, DtoPHP), CopyReason.Assigned), ref buscarArtDetE, "Codebar", TypeDescriptor, context);
		if (!PhpVariable.IsEmpty(ArticuloDetDaoSites.ArticuloDetRefProvLenientSite.Target(ArticuloDetDaoSites.ArticuloDetRefProvLenientSite, DtoPHP))) PHP.Core.Operators.SetProperty(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetRefProvSite.Target(ArticuloDetDaoSites.ArticuloDetRefProvSite, DtoPHP), CopyReason.Assigned), ref buscarArtDetE, "RefProv", TypeDescriptor, context);
		if (!PhpVariable.IsEmpty(ArticuloDetDaoSites.ArticuloDetReferenciaLenientSite.Target(ArticuloDetDaoSites.ArticuloDetReferenciaLenientSite, DtoPHP))) PHP.Core.Operators.SetProperty(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetReferenciaSite.Target(ArticuloDetDaoSites.ArticuloDetReferenciaSite, DtoPHP), CopyReason.Assigned), ref buscarArtDetE, "Referencia", TypeDescriptor, context);
		if (!PhpVariable.IsEmpty(ArticuloDetDaoSites.ArticuloDetPrecioCompraLenientSite.Target(ArticuloDetDaoSites.ArticuloDetPrecioCompraLenientSite, DtoPHP))) PHP.Core.Operators.SetProperty(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetPrecioCompraSite.Target(ArticuloDetDaoSites.ArticuloDetPrecioCompraSite, DtoPHP), CopyReason.Assigned), ref buscarArtDetE, "PrecioCompra", TypeDescriptor, context);
		if (!PhpVariable.IsEmpty(ArticuloDetDaoSites.ArticuloDetIdArticuloLenientSite.Target(ArticuloDetDaoSites.ArticuloDetIdArticuloLenientSite, DtoPHP))) PHP.Core.Operators.SetProperty(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetIdArticuloSite.Target(ArticuloDetDaoSites.ArticuloDetIdArticuloSite, DtoPHP), CopyReason.Assigned), ref buscarArtDetE, "IdArticulo", TypeDescriptor, context);
		
		// The base search sees only the filtered copy, never the caller's DTO.
		artDetDtoBd = PhpVariable.Copy(base.buscar(context, buscarArtDetE), CopyReason.ReturnedByCopy);
		
		PHP.Core.IPhpEnumerable enumerable = artDetDtoBd as PHP.Core.IPhpEnumerable;
		// If the base search returns something that cannot be iterated, a foreach warning is
		// raised and the value is returned as it is, with no option values attached.
		if (enumerable == null) PhpException.InvalidForeachArgument(); else
		{
			IDictionaryEnumerator/*!*/ artDetDto = enumerable.GetForeachEnumerator(false, false, TypeDescriptor);
			while (artDetDto.MoveNext())
			{
				artDetDtoPHP = artDetDto.Value;
				// A new criteria DTO and DAO are built on every pass, so no filter set for one
				// detail carries over to the next.
				artDetOpcValDtoPHP artDetOpcValDto = new artDetOpcValDtoPHP(context, true);
				artDetOpcValDto.__construct(context);
				artDetOpcVal.value = artDetOpcValDto;
				
				artDetOpcValDao artDetOpcValDao2 = new artDetOpcValDao(context, true);
				artDetOpcValDao2.__construct(context);
				artDetOpcValDao = artDetOpcValDao2;
				
				// The option-value lookup is keyed only by this detail's id, so each detail gets
				// just its own selected values.
				PHP.Core.Operators.SetProperty(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetIdPlainSite.Target(ArticuloDetDaoSites.ArticuloDetIdPlainSite, artDetDtoPHP), CopyReason.Assigned), ref artDetOpcVal.value, "IdArticuloDet", TypeDescriptor, context);
				artDetOpcValDtos = ArticuloDetDaoSites.ArticuloDetBuscarSite.Target(ArticuloDetDaoSites.ArticuloDetBuscarSite, artDetOpcValDao, context, artDetOpcVal);
				// IdValores is reset to an empty array before filling, so a detail with no option
				// values ends up with an empty array rather than whatever the row mapping left
				// there.
				PHP.Core.Operators.SetProperty(new PHP.Core.PhpArray(0, 0), ref artDetDtoPHP, "IdValores", TypeDescriptor, context);
				
				PHP.Core.IPhpEnumerable enumerable2 = artDetOpcValDtos as PHP.Core.IPhpEnumerable;
				// The same rule applies to the option-value search. A failed lookup leaves
				// IdValores empty for that detail, and the outer loop goes on.
				if (enumerable2 == null) PhpException.InvalidForeachArgument(); else
				{
					IDictionaryEnumerator/*!*/ artOpcValDao = enumerable2.GetForeachEnumerator(false, false, TypeDescriptor);
					while (artOpcValDao.MoveNext())
					{
						artOpcValDtoBd = artOpcValDao.Value;
						// This makes sure the current detail is still an object before its
						// IdValores array is taken and extended in place.
						DObject obj3 = PHP.Core.Operators.EnsureVariableIsObject(ref artDetDtoPHP, context);
						if (obj3 != null)
						{
							// EnsurePropertyIsArray returns the array held by the property, so
							// items added to arr2 go straight into the detail's IdValores.
							PhpArray arr2 = PHP.Core.Operators.EnsurePropertyIsArray(obj3, "IdValores", TypeDescriptor);
							if (arr2 != null)
							{
								// The value is appended without a key, so IdValores becomes a list
								// in the order the option-value search returned it. Two option
								// rows with the same value add two entries.
								arr2.SetArrayItem(PhpVariable.Copy(ArticuloDetDaoSites.ArticuloDetIdArtOpcValorSite.Target(ArticuloDetDaoSites.ArticuloDetIdArtOpcValorSite, artOpcValDtoBd), CopyReason.Assigned));
							}
						}
					}
				}
			}
		}
		return artDetDtoBd;
	}

	/// <summary>Called when 'nuevo' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>public</c> methods are called directly - it's a method reference within a delegate.
	/// 		This method is not intended to be called directly by user.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static object nuevo(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "nuevo";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;
		object DtoPHP = stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.nuevo(context, DtoPHP);
	}

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object nuevo(ScriptContext/*!*/context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		// The delete is wrapped in a reference because the query builder and the database call
		// take it by reference.
		PhpReference del = new PhpReference();
		object artDtoBd;
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		
		artDtoBd = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
		del.value = new Delete(context, true);
		// The delete targets this DAO's own table, so it clears rows of the same table the base
		// insert writes to.
		ArticuloDetDaoSites.ArticuloDetFromSite.Target(ArticuloDetDaoSites.ArticuloDetFromSite, del.value, context, new PhpReference(PhpVariable.Copy(this.tabla(context), CopyReason.ReturnedByCopy)));
		
		Valor unicoValor = new Valor(context, true);
		Columna unicoColumna = new Columna(context, true);
		unicoColumna.__construct(context, "unico", "ENTERO");
		// Both conditions go on the same delete. Only rows flagged unico = 1 that also belong to
		// the given article are removed, and other details of that article stay.
		unicoValor.__construct(context, unicoColumna, 1);
		ArticuloDetDaoSites.ArticuloDetWhereSite.Target(ArticuloDetDaoSites.ArticuloDetWhereSite, del.value, context, new PhpReference(unicoValor));
		
		Valor articuloValor = new Valor(context, true);
		Columna articuloColumna = new Columna(context, true);
		articuloColumna.__construct(context, "id_articulo", "ENTERO");
		// If the DTO has no IdArticulo, the condition is built from whatever that read returns,
		// which may not be a real article id.
		articuloValor.__construct(context, articuloColumna, ArticuloDetDaoSites.ArticuloDetIdArticuloPlainSite.Target(ArticuloDetDaoSites.ArticuloDetIdArticuloPlainSite, artDtoBd));
		ArticuloDetDaoSites.ArticuloDetWhereSecondSite.Target(ArticuloDetDaoSites.ArticuloDetWhereSecondSite, del.value, context, new PhpReference(articuloValor));
		
		// The clearing delete runs before the insert, so the new detail is the one left afterwards
		// even when it is itself marked unico. If the delete throws, the insert is never reached.
		ArticuloDetDaoSites.ArticuloDetEliminarSite.Target(ArticuloDetDaoSites.ArticuloDetEliminarSite, PHP.Core.Operators.GetObjectFieldDirect(this, bd, "bd", TypeDescriptor, false), context, del);
		// The insert gets the caller's DTO as passed, with its picture's IdImagen. artDtoBd was only
		// read to build the delete condition.
		object url = guardarImagen(context, DtoPHP);
		return conUrl(context, PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy), url);
	}

	/// <summary>Called when 'modificar' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>public</c> methods are called directly - it's a method reference within a delegate.
	/// 		This method is not intended to be called directly by user.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static object modificar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "modificar";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;
		object DtoPHP = stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.modificar(context, DtoPHP);
	}

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object modificar(ScriptContext/*!*/context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		
		// This checks the argument type and passes it on, with its picture's IdImagen. No other
		// related rows are touched on update.
		object url = guardarImagen(context, DtoPHP);
		return conUrl(context, PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy), url);
	}

	/// <summary>
	/// The picture given in Url (its address) is kept in imagenes, in the row that holds that
	/// address or in a new one, and the detail points at it through IdImagen. Returns the Url; with
	/// no Url the detail's picture is left as it is.
	/// </summary>
	private object guardarImagen(ScriptContext/*!*/context, object DtoPHP)
	{
		object url = PHP.Core.Operators.GetProperty(DtoPHP, "Url", TypeDescriptor, true);
		if (PhpVariable.IsEmpty(url)) return null;
		DObject imagenDao = (DObject)DaoFactory.getDao(context, "imagenDto");
		object imagen = new imagenDtoPHP(context, true);
		PHP.Core.Operators.SetProperty(url, ref imagen, "ArchivoOriginal", TypeDescriptor, context);
		PhpArray guardadas = (PhpArray)imagenDao.InvokeMethod("buscar", context, new object[] { imagen });
		if (guardadas.Count > 0) imagen = guardadas[0]; else imagen = imagenDao.InvokeMethod("nuevo", context, new object[] { imagen });
		PHP.Core.Operators.SetProperty(PHP.Core.Operators.GetProperty(imagen, "Id", TypeDescriptor, false), ref DtoPHP, "IdImagen", TypeDescriptor, context);
		return url;
	}

	/// <summary>The answer of nuevo and modificar, a row of this table, with the picture's Url.</summary>
	private object conUrl(ScriptContext/*!*/context, object detalle, object url)
	{
		if (url != null && detalle is articuloDetDtoPHP) PHP.Core.Operators.SetProperty(url, ref detalle, "Url", TypeDescriptor, context);
		return detalle;
	}

	/// <summary>Called when 'eliminar' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>public</c> methods are called directly - it's a method reference within a delegate.
	/// 		This method is not intended to be called directly by user.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static object eliminar(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "eliminar";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;
		object DtoPHP = stack.PeekValue(1);

		stack.RemoveFrame();
		return @this.eliminar(context, DtoPHP);
	}

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object eliminar(ScriptContext/*!*/context, [DTypeSpec(3, 33554439)] object DtoPHP)
	{
		PhpReference del = new PhpReference();
		object artDtoBd;
		
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");
		
		artDtoBd = PhpVariable.Copy(DtoPHP, CopyReason.Assigned);
		del.value = new Delete(context, true);
		// Option values point at the detail through id_articulo_det, so they are deleted first.
		// Removing the detail first would leave those rows pointing at a missing detail, or would
		// be refused by a foreign key.
		ArticuloDetDaoSites.ArticuloDetFromSecondSite.Target(ArticuloDetDaoSites.ArticuloDetFromSecondSite, del.value, context, "articulos_det_opc_valor");
		
		Valor detalleValor = new Valor(context, true);
		Columna detalleColumna = new Columna(context, true);
		detalleColumna.__construct(context, "id_articulo_det", "ENTERO");
		// The detail id comes from the DTO. Every option value of that detail is removed, whatever
		// option it belongs to.
		detalleValor.__construct(context, detalleColumna, ArticuloDetDaoSites.ArticuloDetIdThirdSite.Target(ArticuloDetDaoSites.ArticuloDetIdThirdSite, artDtoBd));
		ArticuloDetDaoSites.ArticuloDetWhereThirdSite.Target(ArticuloDetDaoSites.ArticuloDetWhereThirdSite, del.value, context, new PhpReference(detalleValor));
		
		ArticuloDetDaoSites.ArticuloDetEliminarSecondSite.Target(ArticuloDetDaoSites.ArticuloDetEliminarSecondSite, PHP.Core.Operators.GetObjectFieldDirect(this, bd, "bd", TypeDescriptor, false), context, del);
		// The detail row is removed only after its option values. If the first delete throws, the
		// detail is kept.
		return PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
	}

	/// <summary>Called when 'tabla' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>protected</c> methods are called using unified protocol - name of the method is a string and arguments
	/// 		are passed in an instance of <see cref="PhpStack"/>.
	/// 		This method is not intended to be called directly.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	protected static object tabla(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "tabla";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;

		stack.RemoveFrame();
		return @this.tabla(context);
	}

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object tabla(ScriptContext/*!*/context)
	{
		// The table name is used both by the base operations and by the unique-detail delete in
		// nuevo.
		return ("articulos_det");
	}

	/// <summary>Called when 'getDtoPHP' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>public</c> methods are called directly - it's a method reference within a delegate.
	/// 		This method is not intended to be called directly by user.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	public static object getDtoPHP(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "getDtoPHP";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;

		stack.RemoveFrame();
		return @this.getDtoPHP(context);
	}

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override object getDtoPHP(ScriptContext/*!*/context)
	{
		// A fresh, constructed detail DTO is returned on each call. Callers never share an
		// instance.
		articuloDetDtoPHP dto = new articuloDetDtoPHP(context, true);
		dto.__construct(context);
		return dto;
	}

	/// <summary>Called when 'obtenerMap' method is called on an instance of articuloDetDao.</summary>
	/// <remarks>
	/// 	<para>
	/// 		<c>protected</c> methods are called using unified protocol - name of the method is a string and arguments
	/// 		are passed in an instance of <see cref="PhpStack"/>.
	/// 		This method is not intended to be called directly.
	/// 	</para>
	/// </remarks>
	[global::System.Runtime.CompilerServices.SpecialName]
	protected static object obtenerMap(object instance, PhpStack/*!*/ stack)
	{
		stack.CalleeName = "obtenerMap";
		articuloDetDao @this = (articuloDetDao)instance;
		ScriptContext/*!*/context = stack.Context;

		stack.RemoveFrame();
		return @this.obtenerMap(context);
	}

	/// <inheritdoc />
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override object obtenerMap(ScriptContext/*!*/context)
	{
		// Keys are the DTO property names and values are the table columns with their types.
		// buscar and the base DAO use these keys to match DTO fields to columns.
		object t1 = new PHP.Core.PhpArray(0, 0);
		Columna id = new Columna(context, true);
		id.__construct(context, "id", "ENTERO");
		PHP.Core.Operators.SetItemExact(id, "Id", ref t1, -840517657);
		Columna precioVenta = new Columna(context, true);
		precioVenta.__construct(context, "precio_venta", "DECIMAL");
		PHP.Core.Operators.SetItemExact(precioVenta, "PrecioVenta", ref t1, -101777250);
		Columna precioCompra = new Columna(context, true);
		precioCompra.__construct(context, "precio_compra", "DECIMAL");
		PHP.Core.Operators.SetItemExact(precioCompra, "PrecioCompra", ref t1, 1874306017);
		Columna codebar = new Columna(context, true);
		codebar.__construct(context, "codebar", "CADENA");
		PHP.Core.Operators.SetItemExact(codebar, "Codebar", ref t1, -2122114193);
		Columna refProv = new Columna(context, true);
		refProv.__construct(context, "referencia_prov", "CADENA");
		PHP.Core.Operators.SetItemExact(refProv, "RefProv", ref t1, 845553790);
		Columna referencia = new Columna(context, true);
		referencia.__construct(context, "referencia", "CADENA");
		PHP.Core.Operators.SetItemExact(referencia, "Referencia", ref t1, 987943244);
		Columna precioCompra2 = new Columna(context, true);
		precioCompra2.__construct(context, "precio_compra", "DECIMAL");
		// Setting a key that is already present replaces the entry. It does not add a second one.
		PHP.Core.Operators.SetItemExact(precioCompra2, "PrecioCompra", ref t1, 1874306017);
		Columna idArticulo = new Columna(context, true);
		idArticulo.__construct(context, "id_articulo", "ENTERO");
		PHP.Core.Operators.SetItemExact(idArticulo, "IdArticulo", ref t1, 1731313996);
		Columna unico = new Columna(context, true);
		unico.__construct(context, "unico", "BOOLEANO");
		PHP.Core.Operators.SetItemExact(unico, "Unico", ref t1, 1227032717);
		Columna idImagen = new Columna(context, true);
		idImagen.__construct(context, "id_imagen", "ENTERO");
		PHP.Core.Operators.SetItem(idImagen, "IdImagen", ref t1);
		PHP.Core.Operators.SetObjectFieldDirect(PhpVariable.Copy(t1, CopyReason.Assigned), this, mapDtoPHPBd, "mapDtoPHPBd", TypeDescriptor);
		
		// Our map is stored before the base runs, so the base step sees this table's columns.
		base.obtenerMap(context);
		return null/*Void*/;
	}

	#endregion

	#region Static Statement

	/// <summary>Initializes static fields and properties.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static void __InitializeStaticFields(ScriptContext/*!*/context)
	{}

	#region Type Descriptor

	/// <summary>Reflection information about PHP class <c>articuloDetDao</c>.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public static readonly PhpTypeDesc/*!*/ TypeDescriptor;

	static articuloDetDao()
	{
		TypeDescriptor = PhpTypeDesc.Create(typeof(articuloDetDao).TypeHandle);
	}

	#endregion

	#region Constructor Functions

	/// <summary>Called when an instance of <see cref="articuloDetDao"/> is created by a call 'new articuloDetDao(...)' from within PHP.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public articuloDetDao(ScriptContext/*!*/context, bool newInstance) : base(context, newInstance)
	{ if (GetType() == typeof(articuloDetDao))
			typeDesc = TypeDescriptor;
		InitSurrogate(context);
		__InitializeStaticFields(context);
	}

	/// <summary>Called when an instance of <see cref="articuloDetDao"/> is created and its user-defined <c>__construct</c> is run.</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	public articuloDetDao(ScriptContext/*!*/context, DTypeDesc caller) : this(context, true)
	{ __construct(this, context.Stack); }

	/// <summary>A constructor called during deserialization.</summary>
	/// <param name="info">Serialization information.</param>
	/// <param name="context">Streaming context.</param>
	protected articuloDetDao(System.Runtime.Serialization.SerializationInfo/*!*/ info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
	{
		// Deserialization does not run the normal constructor, so the static fields are set up
		// here against the current context.
		__InitializeStaticFields(ScriptContext.CurrentContext);
	}
	/// <summary>Initializes proxy members.</summary>
	private void InitSurrogate(ScriptContext/*!*/ context)
	{}

	#endregion

	#region Constructor Statement (MembersBinder)

	/// <summary>Populates <see cref="PHP.Core.Reflection.PhpTypeDesc"/> with functions declared in the class.</summary>
	private static void __PopulateTypeDesc(PhpTypeDesc/*!*/ typeDesc)
	{
		// Registration ties PHP method names to their delegates. A method left out here cannot be
		// called by name from PHP.
		typeDesc.AddMethod(@"__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
		typeDesc.AddMethod(@"pre_select", PhpMemberAttributes.Protected, new RoutineDelegate(pre_select));
		typeDesc.AddMethod(@"post_asigna_fila", PhpMemberAttributes.Protected, new RoutineDelegate(post_asigna_fila));
		typeDesc.AddMethod(@"buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
		typeDesc.AddMethod(@"nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
		typeDesc.AddMethod(@"modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
		typeDesc.AddMethod(@"eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
		typeDesc.AddMethod(@"tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
		typeDesc.AddMethod(@"getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
		typeDesc.AddMethod(@"obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
	}

	#endregion

	#endregion
}
