/*
 * submenuDao is a Dao subclass tied to the "apl_submenus" table and to submenuDtoPHP objects. Its
 * PHP constructor sets the inherited bd from BDFactory.getBD with "submenuDto", then calls
 * obtenerMap. obtenerMap stores a map from DTO property names to Columna descriptions in the
 * inherited mapDtoPHPBd before calling base.obtenerMap. buscar builds a fresh submenuDtoPHP filter
 * holding only the non-empty fields of the given DTO and passes it to base.buscar. nuevo,
 * modificar and eliminar only check the argument type and delegate to the base class. Each method
 * also has a static stack entry point, registered in __PopulateTypeDesc.
 */
using PHP.Core;
using PHP.Core.Reflection;
using PHP;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;


    [ImplementsType]
    [Serializable]
    public class submenuDao : Dao, IDataAccess
    {
        /// <summary>
        /// Shared descriptor for this type, built in the static constructor and passed to field and
        /// property access.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly PhpTypeDesc TypeDescriptor;

        #region __construct

        [SpecialName]
        public static object __construct(object instance, PhpStack stack)
        {
            stack.CalleeName = "__construct";
            submenuDao @this = (submenuDao)instance;
            ScriptContext context = stack.Context;
            stack.RemoveFrame();
            return @this.__construct(context);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override object __construct(ScriptContext context)
        {
            // bd is assigned before obtenerMap runs, so the base mapping step is called with bd
            // already set.
            Operators.SetObjectFieldDirect(PhpVariable.Copy(BDFactory.getBD(context, "submenuDto"), CopyReason.ReturnedByCopy), this, bd, "bd", TypeDescriptor);
            this.obtenerMap(context);
            return null;
        }
        #endregion

        #region buscar

        [SpecialName]
        public static object buscar(object instance, PhpStack stack)
        {
            stack.CalleeName = "buscar";
            submenuDao @this = (submenuDao)instance;
            ScriptContext context = stack.Context;
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.buscar(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override object buscar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
        {
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            // The check accepts any objetoDtoPHP, not only submenuDtoPHP; null fails it and is
            // reported as an invalid argument type.
            if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

            // A new submenuDtoPHP is built as the filter, so only the fields copied below differ
            // from a freshly constructed DTO.
            var filtroDto = new submenuDtoPHP(context, true);
            filtroDto.__construct(context);
            object filtro = filtroDto;

            // Each field is copied into the filter only when it is not empty by PHP empty() rules.
            // For example, an Id of 0, "" or null is skipped, so the filter leaves Id as the fresh
            // DTO had it.
            if (!PhpVariable.IsEmpty(SubmenuDaoCallSites.GetId.Target(SubmenuDaoCallSites.GetId, DtoPHP)))
                Operators.SetProperty(PhpVariable.Copy(SubmenuDaoCallSites.SetId.Target(SubmenuDaoCallSites.SetId, DtoPHP), CopyReason.Unknown), ref filtro, "Id", TypeDescriptor, context);

            // The menu reference goes into the filter property "IdMenu", the same key used in the
            // column map.
            if (!PhpVariable.IsEmpty(SubmenuDaoCallSites.GetIdMenu.Target(SubmenuDaoCallSites.GetIdMenu, DtoPHP)))
                Operators.SetProperty(PhpVariable.Copy(SubmenuDaoCallSites.SetIdMenu.Target(SubmenuDaoCallSites.SetIdMenu, DtoPHP), CopyReason.Unknown), ref filtro, "IdMenu", TypeDescriptor, context);

            // The description is stored under "Descripcion", matching the map key whose column is
            // descripcion.
            if (!PhpVariable.IsEmpty(SubmenuDaoCallSites.GetDescription.Target(SubmenuDaoCallSites.GetDescription, DtoPHP)))
                Operators.SetProperty(PhpVariable.Copy(SubmenuDaoCallSites.SetDescription.Target(SubmenuDaoCallSites.SetDescription, DtoPHP), CopyReason.Unknown), ref filtro, "Descripcion", TypeDescriptor, context);

            // The order value is stored under "Orden", the key obtenerMap maps to the orden
            // column.
            if (!PhpVariable.IsEmpty(SubmenuDaoCallSites.GetOrder.Target(SubmenuDaoCallSites.GetOrder, DtoPHP)))
                Operators.SetProperty(PhpVariable.Copy(SubmenuDaoCallSites.SetOrder.Target(SubmenuDaoCallSites.SetOrder, DtoPHP), CopyReason.Unknown), ref filtro, "Orden", TypeDescriptor, context);

            // The icon is stored under "Icono", the last of the five properties that both the
            // filter and the map cover.
            if (!PhpVariable.IsEmpty(SubmenuDaoCallSites.GetIcon.Target(SubmenuDaoCallSites.GetIcon, DtoPHP)))
                Operators.SetProperty(PhpVariable.Copy(SubmenuDaoCallSites.SetIcon.Target(SubmenuDaoCallSites.SetIcon, DtoPHP), CopyReason.Unknown), ref filtro, "Icono", TypeDescriptor, context);

            // The search runs on the filter, never on the caller's DTO, and its result is copied
            // as a returned value.
            object @return = PhpVariable.Copy(base.buscar(context, filtro), CopyReason.ReturnedByCopy);
            return @return;
        }
        #endregion

        #region nuevo

        [SpecialName]
        public static object nuevo(object instance, PhpStack stack)
        {
            stack.CalleeName = "nuevo";
            submenuDao @this = (submenuDao)instance;
            ScriptContext context = stack.Context;
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.nuevo(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override object nuevo(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
        {
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

            // No field filtering happens here; the original DTO is passed to base.nuevo once it
            // has passed the type check.
            object @return = PhpVariable.Copy(base.nuevo(context, DtoPHP), CopyReason.ReturnedByCopy);
            return @return;
        }
        #endregion

        #region modificar

        [SpecialName]
        public static object modificar(object instance, PhpStack stack)
        {
            stack.CalleeName = "modificar";
            submenuDao @this = (submenuDao)instance;
            ScriptContext context = stack.Context;
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.modificar(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override object modificar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
        {
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

            // Updates pass the checked DTO to base.modificar and return a copy of the result.
            object @return = PhpVariable.Copy(base.modificar(context, DtoPHP), CopyReason.ReturnedByCopy);
            return @return;
        }
        #endregion

        #region eliminar

        [SpecialName]
        public static object eliminar(object instance, PhpStack stack)
        {
            stack.CalleeName = "eliminar";
            submenuDao @this = (submenuDao)instance;
            ScriptContext context = stack.Context;
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.eliminar(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override object eliminar(ScriptContext context, [DTypeSpec(3, 33554439)] object DtoPHP)
        {
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            if (!(DtoPHP is objetoDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "objetoDtoPHP");

            // Deletion passes the checked DTO to base.eliminar and returns a copy of the result.
            object @return = PhpVariable.Copy(base.eliminar(context, DtoPHP), CopyReason.ReturnedByCopy);
            return @return;
        }
        #endregion

        #region tabla

        [SpecialName]
        protected static object tabla(object instance, PhpStack stack)
        {
            stack.CalleeName = "tabla";
            submenuDao @this = (submenuDao)instance;
            ScriptContext context = stack.Context;
            stack.RemoveFrame();
            return @this.tabla(context);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object tabla(ScriptContext context)
        {
            // Table name that the base class receives when it asks this subclass for its table.
            return "apl_submenus";
        }
        #endregion

        #region getDtoPHP

        [SpecialName]
        public static object getDtoPHP(object instance, PhpStack stack)
        {
            stack.CalleeName = "getDtoPHP";
            submenuDao @this = (submenuDao)instance;
            ScriptContext context = stack.Context;
            stack.RemoveFrame();
            return @this.getDtoPHP(context);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override object getDtoPHP(ScriptContext context)
        {
            // Each call returns a new, constructed submenuDtoPHP; no instance is cached.
            var dto = new submenuDtoPHP(context, true);
            dto.__construct(context);
            return dto;
        }
        #endregion

        #region obtenerMap

        [SpecialName]
        protected static object obtenerMap(object instance, PhpStack stack)
        {
            stack.CalleeName = "obtenerMap";
            submenuDao @this = (submenuDao)instance;
            ScriptContext context = stack.Context;
            stack.RemoveFrame();
            return @this.obtenerMap(context);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object obtenerMap(ScriptContext context)
        {
            // Keys are DTO property names and values are Columna objects built from a column name
            // and the type label ENTERO or CADENA.
            object map = new PhpArray(0, 0);
            var colId = new Columna(context, true);
            colId.__construct(context, "id", "ENTERO");
            // For example, the key "Id" maps to the column "id" with type ENTERO.
            Operators.SetItemExact(colId, "Id", ref map, -840517657);

            var colIdMenu = new Columna(context, true);
            colIdMenu.__construct(context, "id_menu", "ENTERO");
            Operators.SetItemExact(colIdMenu, "IdMenu", ref map, 1733773084);

            var colDescripcion = new Columna(context, true);
            colDescripcion.__construct(context, "descripcion", "CADENA");
            Operators.SetItemExact(colDescripcion, "Descripcion", ref map, 1628605886);

            var colOrden = new Columna(context, true);
            colOrden.__construct(context, "orden", "ENTERO");
            Operators.SetItemExact(colOrden, "Orden", ref map, 823593375);

            var colIcono = new Columna(context, true);
            colIcono.__construct(context, "icono", "CADENA");
            Operators.SetItemExact(colIcono, "Icono", ref map, -781990989);

            // The map must be stored in mapDtoPHPBd before base.obtenerMap runs, so the base step
            // is called with this class's map in place.
            Operators.SetObjectFieldDirect(PhpVariable.Copy(map, CopyReason.Unknown), this, mapDtoPHPBd, "mapDtoPHPBd", TypeDescriptor);
            base.obtenerMap(context);
            return null;
        }
        #endregion

        static submenuDao()
        {
            TypeDescriptor = PhpTypeDesc.Create(typeof(submenuDao).TypeHandle);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void __InitializeStaticFields(ScriptContext context)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public submenuDao(ScriptContext context, bool newInstance) : base(context, newInstance)
        {
            // typeDesc is set only for the exact type, so subclasses keep their own descriptor;
            // fields and statics are then initialised.
            if (GetType() == typeof(submenuDao)) typeDesc = TypeDescriptor;
            InitializeFields(context);
            __InitializeStaticFields(context);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public submenuDao(ScriptContext context, DTypeDesc caller) : this(context, true)
        {
            // Runs the PHP constructor through its stack entry point, which sets bd and builds the
            // map.
            __construct(this, context.Stack);
        }

        protected submenuDao(SerializationInfo info, StreamingContext streamingContext) : base(info, streamingContext)
        {
            // Deserialization re-runs only the empty static initialiser and does not call
            // obtenerMap.
            __InitializeStaticFields(ScriptContext.CurrentContext);
        }

        /// <summary>
        /// Empty because this class declares no instance fields; bd and mapDtoPHPBd are inherited.
        /// </summary>
        private void InitializeFields(ScriptContext context)
        {
        }

        private static void __PopulateTypeDesc(PhpTypeDesc desc)
        {
            // Registers the public operations; tabla and obtenerMap are registered as protected,
            // and no property is added.
            desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
            desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
            desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
            desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
            desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
            desc.AddMethod("tabla", PhpMemberAttributes.Protected, new RoutineDelegate(tabla));
            desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
            desc.AddMethod("obtenerMap", PhpMemberAttributes.Protected, new RoutineDelegate(obtenerMap));
        }
    }
