/*
 * StockArticulosBean is a PHP-visible object that forwards each operation, together with a DTO, to
 * a data-access object kept in its private dao reference. The PHP constructor fills dao from
 * DaoFactory.getDao with the key "stockArtDto". Every other operation reads that field back and
 * invokes a dynamic call site on it, so __construct has to run first. Each operation has two entry
 * points. The static one takes the instance and a PhpStack, reads the arguments, pops the frame
 * and calls the instance overload, which does the work. __PopulateTypeDesc registers the static
 * entry points and the dao accessors on the type descriptor.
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
    public class StockArticulosBean : PHP.Core.PhpObject
    {
        /// <summary>
        /// Holds the data-access object as a PhpReference. InitializeFields sets it to an empty
        /// PhpSmartReference, and __construct later fills it, so until then the operations read an
        /// empty reference.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private PhpReference dao;

        /// <summary>
        /// Descriptor shared by all instances and built once in the static constructor. It is
        /// passed to every direct field get and set, so access to the private dao is resolved in
        /// the context of this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static readonly PhpTypeDesc TypeDescriptor;

        #region __construct

        /// <summary>
        /// Stack entry point: the context is read before RemoveFrame pops the frame, and only then
        /// is the instance overload called.
        /// </summary>
        [SpecialName]
        public static object __construct(object instance, PhpStack stack)
        {
            stack.CalleeName = "__construct";
            StockArticulosBean @this = (StockArticulosBean)instance;
            ScriptContext context = stack.Context;
            stack.RemoveFrame();
            return @this.__construct(context);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object __construct(ScriptContext context)
        {
            // The value returned by getDao is copied as a returned value before it is stored in
            // dao; the constructor itself returns null.
            Operators.SetObjectFieldDirect(PhpVariable.Copy(DaoFactory.getDao(context, "stockArtDto"), CopyReason.ReturnedByCopy), this, dao, "dao", TypeDescriptor);
            return null;
        }
        #endregion

        #region getDtoPHP

        [SpecialName]
        public static object getDtoPHP(object instance, PhpStack stack)
        {
            stack.CalleeName = "getDtoPHP";
            StockArticulosBean @this = (StockArticulosBean)instance;
            ScriptContext context = stack.Context;
            stack.RemoveFrame();
            return @this.getDtoPHP(context);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object getDtoPHP(ScriptContext context)
        {
            // Delegates to the DAO through the GetDto call site and returns whatever the DAO
            // produces, so this bean creates no DTO of its own.
            return StockArticulosCallSites.GetDto.Target(StockArticulosCallSites.GetDto, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context);
        }
        #endregion

        #region listar

        [SpecialName]
        public static object listar(object instance, PhpStack stack)
        {
            stack.CalleeName = "listar";
            StockArticulosBean @this = (StockArticulosBean)instance;
            ScriptContext context = stack.Context;
            // PeekValue(1) reads the first PHP argument, and it must be read before RemoveFrame
            // discards the frame's arguments.
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.listar(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object listar(ScriptContext context, [DTypeSpec(3, 33554516)] object DtoPHP)
        {
            // The argument is copied with PassedByCopy, following PHP by-value passing, before it
            // is checked and forwarded.
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            // Anything that is not a stockArtDtoPHP, including null, fails the is test and is
            // reported as an invalid argument type.
            if (!(DtoPHP is stockArtDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "stockArtDtoPHP");

            // The DTO is wrapped in a PhpReference, the form in which the call site takes its
            // argument.
            PhpReference argument = new PhpReference(DtoPHP);
            // listar goes through SearchPrimary and buscar through SearchSecondary; the two are
            // separate call sites on the same dao object.
            return StockArticulosCallSites.SearchPrimary.Target(StockArticulosCallSites.SearchPrimary, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, argument);
        }
        #endregion

        #region buscar

        [SpecialName]
        public static object buscar(object instance, PhpStack stack)
        {
            stack.CalleeName = "buscar";
            StockArticulosBean @this = (StockArticulosBean)instance;
            ScriptContext context = stack.Context;
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.buscar(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object buscar(ScriptContext context, [DTypeSpec(3, 33554516)] object DtoPHP)
        {
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            if (!(DtoPHP is stockArtDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "stockArtDtoPHP");

            PhpReference argument = new PhpReference(DtoPHP);
            return StockArticulosCallSites.SearchSecondary.Target(StockArticulosCallSites.SearchSecondary, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, argument);
        }
        #endregion

        #region nuevo

        [SpecialName]
        public static object nuevo(object instance, PhpStack stack)
        {
            stack.CalleeName = "nuevo";
            StockArticulosBean @this = (StockArticulosBean)instance;
            ScriptContext context = stack.Context;
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.nuevo(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object nuevo(ScriptContext context, [DTypeSpec(3, 33554516)] object DtoPHP)
        {
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            if (!(DtoPHP is stockArtDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "stockArtDtoPHP");

            PhpReference argument = new PhpReference(DtoPHP);
            // Creation is delegated through the Create call site, and the DAO's result is returned
            // unchanged.
            return StockArticulosCallSites.Create.Target(StockArticulosCallSites.Create, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, argument);
        }
        #endregion

        #region modificar

        [SpecialName]
        public static object modificar(object instance, PhpStack stack)
        {
            stack.CalleeName = "modificar";
            StockArticulosBean @this = (StockArticulosBean)instance;
            ScriptContext context = stack.Context;
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.modificar(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object modificar(ScriptContext context, [DTypeSpec(3, 33554516)] object DtoPHP)
        {
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            if (!(DtoPHP is stockArtDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "stockArtDtoPHP");

            PhpReference argument = new PhpReference(DtoPHP);
            // Updates go through the Update call site, using the same checked and wrapped DTO
            // pattern as nuevo.
            return StockArticulosCallSites.Update.Target(StockArticulosCallSites.Update, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, argument);
        }
        #endregion

        #region eliminar

        [SpecialName]
        public static object eliminar(object instance, PhpStack stack)
        {
            stack.CalleeName = "eliminar";
            StockArticulosBean @this = (StockArticulosBean)instance;
            ScriptContext context = stack.Context;
            object DtoPHP = stack.PeekValue(1);
            stack.RemoveFrame();
            return @this.eliminar(context, DtoPHP);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual object eliminar(ScriptContext context, [DTypeSpec(3, 33554516)] object DtoPHP)
        {
            DtoPHP = PhpVariable.Copy(DtoPHP, CopyReason.PassedByCopy);

            if (!(DtoPHP is stockArtDtoPHP)) PhpException.InvalidArgumentType("DtoPHP", "stockArtDtoPHP");

            PhpReference argument = new PhpReference(DtoPHP);
            // Deletion goes through the Delete call site, and the DAO's return value passes
            // straight back to the caller.
            return StockArticulosCallSites.Delete.Target(StockArticulosCallSites.Delete, Operators.GetObjectFieldDirect(this, dao, "dao", TypeDescriptor, false), context, argument);
        }
        #endregion

        /// <summary>
        /// Builds the shared descriptor once per type, before any instance or static member is
        /// used.
        /// </summary>
        static StockArticulosBean()
        {
            TypeDescriptor = PhpTypeDesc.Create(typeof(StockArticulosBean).TypeHandle);
        }

        /// <summary>
        /// Empty because the class declares no static fields, but both instance constructors still
        /// call it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void __InitializeStaticFields(ScriptContext context)
        {
        }

        /// <summary>
        /// typeDesc is assigned only when the runtime type is exactly StockArticulosBean, so a
        /// subclass keeps the descriptor its own constructor sets. Fields are initialised before
        /// statics.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public StockArticulosBean(ScriptContext context, bool newInstance) : base(context, newInstance)
        {
            if (GetType() == typeof(StockArticulosBean)) typeDesc = TypeDescriptor;
            InitializeFields(context);
            __InitializeStaticFields(context);
        }

        /// <summary>
        /// PHP-style construction: builds the instance with newInstance true, then runs __construct
        /// through its stack entry point using the context's stack.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public StockArticulosBean(ScriptContext context, DTypeDesc caller) : this(context, true)
        {
            __construct(this, context.Stack);
        }

        /// <summary>
        /// The deserialization path calls only the static initialiser with the current context; it
        /// does not call InitializeFields.
        /// </summary>
        protected StockArticulosBean(SerializationInfo info, StreamingContext streamingContext) : base(info, streamingContext)
        {
            __InitializeStaticFields(ScriptContext.CurrentContext);
        }

        private void InitializeFields(ScriptContext context)
        {
            dao = new PhpSmartReference();
        }

        /// <summary>
        /// Exposes the six operations plus __construct as PHP methods, and registers dao as a
        /// private property reached through GetDao and SetDao.
        /// </summary>
        private static void __PopulateTypeDesc(PhpTypeDesc desc)
        {
            desc.AddMethod("__construct", PhpMemberAttributes.Constructor, new RoutineDelegate(__construct));
            desc.AddMethod("getDtoPHP", PhpMemberAttributes.Public, new RoutineDelegate(getDtoPHP));
            desc.AddMethod("listar", PhpMemberAttributes.Public, new RoutineDelegate(listar));
            desc.AddMethod("buscar", PhpMemberAttributes.Public, new RoutineDelegate(buscar));
            desc.AddMethod("nuevo", PhpMemberAttributes.Public, new RoutineDelegate(nuevo));
            desc.AddMethod("modificar", PhpMemberAttributes.Public, new RoutineDelegate(modificar));
            desc.AddMethod("eliminar", PhpMemberAttributes.Public, new RoutineDelegate(eliminar));
            desc.AddProperty("dao", PhpMemberAttributes.Private, new GetterDelegate(GetDao), new SetterDelegate(SetDao));
        }

        internal static object GetDao(object instance)
        {
            return ((StockArticulosBean)instance).dao;
        }

        /// <summary>
        /// The value is cast to PhpReference, so assigning any other kind of object throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetDao(object instance, object value)
        {
            ((StockArticulosBean)instance).dao = (PhpReference)value;
        }
    }
