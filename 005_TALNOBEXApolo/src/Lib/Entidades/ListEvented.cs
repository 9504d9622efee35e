/*
 * Implements IList<T> over an inner List<T> and raises events when the list changes. Add and
 * Insert raise OnItemAdd and then OnCollectionChange. Remove and RemoveAt raise OnItemRemove and
 * then OnCollectionChange. Setting an element through the indexer raises OnItemChange with the old
 * element and then OnCollectionChange. Clear raises only OnCollectionChange. The item events pass
 * the item itself as sender, not the list. The implicit conversions share the inner list with a
 * List<T> in both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.ComponentModel;

namespace TALNOBEX.Apolo.Lib.Entidades
{
    public class ListEvented<T> : IList<T>
    {
        private List<T> _itens = new List<T>();

        [Browsable(true)]
        public event EventHandler OnCollectionChange;

        [Browsable(true)]
        public event EventHandler OnItemAdd;

        [Browsable(true)]
        public event EventHandler OnItemRemove;

        [Browsable(true)]
        public event EventHandler OnItemChange;


        #region Gerenciamento de Eventos

        protected void OnCollectionChanged()
        {
            if (OnCollectionChange != null)
                OnCollectionChange(this, EventArgs.Empty);
        }

        protected void OnItemAdded(T item)
        {
            if (OnItemAdd != null)
                OnItemAdd(item, EventArgs.Empty);
        }

        protected void OnItemRemoved(T item)
        {
            if (OnItemRemove != null)
                OnItemRemove(item, EventArgs.Empty);
        }

        /// <summary>
        /// Handlers receive the replaced item as sender. The index is not passed to them.
        /// </summary>
        protected void OnItemChanged(int indice, T item)
        {
            if (OnItemChange != null)
                OnItemChange(item, EventArgs.Empty);
        }
        #endregion


                   

        #region Métodos IList

        public int IndexOf(T item)
        {
            return _itens.IndexOf(item);
        }

        public void Insert(int index, T item)
        {
            _itens.Insert(index, item);
            OnItemAdded(item);
            OnCollectionChanged();
        }

        public void RemoveAt(int index)
        {
            // The item is read before removal so it can be reported. With an out-of-range index it
            // stays default, and _itens.RemoveAt throws before any event is raised.
            T item = default(T);

            if (index < this.Count && index > -1)
                item = this[index];

            _itens.RemoveAt(index);
            // For a reference type, removing a null element raises no OnItemRemove, only
            // OnCollectionChange.
            if (item != null)
                OnItemRemoved(item);
            OnCollectionChanged();
        }

        public T this[int index]
        {
            get
            {
                return _itens[index];
            }
            set
            {
                var oldItem = _itens[index];
                _itens[index] = value;
                OnItemChanged(index, oldItem);
                OnCollectionChanged();
            }
        }

        public void Add(T item)
        {
            _itens.Add(item);
            OnItemAdded(item);
            OnCollectionChanged();
        }

        public void Clear()
        {
            // No per-item remove events are raised; handlers see only the collection change.
            _itens.Clear();
            OnCollectionChanged();
        }

        public bool Contains(T item)
        {
            return _itens.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            _itens.CopyTo(array, arrayIndex);
        }

        public void CopyTo(T[] array)
        {
            _itens.CopyTo(array);
        }

        public int Count
        {
            get { return _itens.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public bool Remove(T item)
        {
            bool removed = _itens.Remove(item);
            if (removed)
                OnItemRemoved(item);
            // OnCollectionChange is raised even when the item was not found and nothing was
            // removed.
            OnCollectionChanged();
            return removed;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return _itens.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _itens.GetEnumerator();
        }

        #endregion

        /// <summary>
        /// Returns the inner list itself, so changes made through the returned List&lt;T&gt; raise
        /// no events.
        /// </summary>
        public static implicit operator List<T>(ListEvented<T> lista)
        {
            return lista._itens;
        }

        public static implicit operator ListEvented<T>(List<T> lista)
        {
            // Wraps the given list without copying it; a list built with new starts with an empty
            // inner list.
            return new ListEvented<T>() { _itens = lista };
        }
    }
}
