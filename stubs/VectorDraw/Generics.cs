// Stand-in for VectorDraw Generics: the base of the engine's named collections.
using System;
using System.Collections;
using System.Collections.Generic;

namespace VectorDraw.Generics
{
    // Names are compared case-insensitively; adding a name that is already there returns the item
    // that holds it.
    public abstract class vdNamedCollection<T> : IEnumerable<T> where T : class
    {
        readonly List<T> items = new List<T>();

        protected abstract string NameOf(T item);
        protected abstract T Create(string name);

        public int Count { get { return items.Count; } }

        public T this[int index]
        {
            get { return index >= 0 && index < items.Count ? items[index] : null; }
        }

        public T FindName(string name)
        {
            return items.Find(item => string.Equals(NameOf(item), name, StringComparison.OrdinalIgnoreCase));
        }

        public T Add(string name)
        {
            T item = FindName(name);
            if (item == null)
            {
                item = Create(name);
                items.Add(item);
            }
            return item;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return new List<T>(items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
