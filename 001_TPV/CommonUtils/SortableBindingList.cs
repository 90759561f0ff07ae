// Own code of the client (CommonUtils), written from its callers: the list the grids are bound
// to, sortable by clicking a column (the grids use SortMode Automatic).
// uc_mant, uc_mov and uc_buscar_mov create it with Activator.CreateInstance and call Add through
// GetMethod("Add"), so it has a parameterless constructor and no Add of its own (a second Add
// would make that lookup ambiguous).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace CommonUtils
{
    public class SortableBindingList<T> : BindingList<T>
    {
        private bool ordenada;
        private PropertyDescriptor propiedad;
        private ListSortDirection direccion;

        protected override bool SupportsSortingCore
        {
            get { return true; }
        }

        protected override bool IsSortedCore
        {
            get { return ordenada; }
        }

        protected override PropertyDescriptor SortPropertyCore
        {
            get { return propiedad; }
        }

        protected override ListSortDirection SortDirectionCore
        {
            get { return direccion; }
        }

        /// <summary>
        /// Sorts by the property's values: nulls first, IComparable values by their own order,
        /// others by their text.
        /// </summary>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            List<T> items = new List<T>(Items);
            int signo = direction == ListSortDirection.Ascending ? 1 : -1;
            // Stable: equal values keep their order.
            List<KeyValuePair<int, T>> conPosicion = new List<KeyValuePair<int, T>>();
            for (int i = 0; i < items.Count; i++) conPosicion.Add(new KeyValuePair<int, T>(i, items[i]));
            conPosicion.Sort((a, b) =>
            {
                int c = Comparar(prop.GetValue(a.Value), prop.GetValue(b.Value)) * signo;
                return c != 0 ? c : a.Key.CompareTo(b.Key);
            });

            bool avisar = RaiseListChangedEvents;
            RaiseListChangedEvents = false;
            try
            {
                for (int i = 0; i < conPosicion.Count; i++) Items[i] = conPosicion[i].Value;
            }
            finally
            {
                RaiseListChangedEvents = avisar;
            }
            propiedad = prop;
            direccion = direction;
            ordenada = true;
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        protected override void RemoveSortCore()
        {
            ordenada = false;
            propiedad = null;
        }

        private static int Comparar(object x, object y)
        {
            if (x == null) return y == null ? 0 : -1;
            if (y == null) return 1;
            if (x is IComparable && x.GetType() == y.GetType()) return ((IComparable)x).CompareTo(y);
            return Comparer.Default.Compare(x.ToString(), y.ToString());
        }
    }
}
