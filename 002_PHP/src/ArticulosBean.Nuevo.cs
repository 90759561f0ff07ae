using System.ComponentModel;
using PHP.Core;
using PHP.Core.Reflection;

/// <summary>
/// Creating an article creates its detail too: the article row first, then the articuloDetDtoPHP it
/// carries (prices, references, barcode), linked by the new IdArticulo, through ArticulosDetBean.
/// That detail is the article's own one (Unico), which articuloDetDao.nuevo deletes when the first
/// detail of the article's variants comes: the article keeps only one when none is sent.
/// </summary>
public partial class ArticulosBean
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	public virtual object nuevo(ScriptContext context, [DTypeSpec(3, 33554492)] object DtoPHP)
	{
		DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);
		if (!(DtoPHP is articuloDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "articuloDtoPHP");

		DObject daoArticulos = (DObject)Operators.GetObjectFieldDirect(this, dao, "dao", TypeDesc, false);
		object articulo = daoArticulos.InvokeMethod("nuevo", context, new object[] { DtoPHP });
		object detalle = Operators.GetProperty(DtoPHP, "articuloDetDtoPHP", TypeDesc, false);
		if (articulo is articuloDtoPHP && detalle is articuloDetDtoPHP)
		{
			Operators.SetProperty(Operators.GetProperty(articulo, "Id", TypeDesc, false), ref detalle, "IdArticulo", TypeDesc, context);
			Operators.SetProperty(1, ref detalle, "Unico", TypeDesc, context);
			ArticulosDetBean detalles = new ArticulosDetBean(context, true);
			detalles.__construct(context);
			Operators.SetProperty(detalles.nuevo(context, detalle), ref articulo, "articuloDetDtoPHP", TypeDesc, context);
		}
		return articulo;
	}
}
