// Stands in for GMap.NET: the collection that overlays use for markers, polygons and routes, and the
// map control for its overlays. Changes are made under a lock and reported through CollectionChanged.
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;

namespace GMap.NET.ObjectModel
{
    public class NotifyCollectionChangedEventArgs : EventArgs
    {
        public NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction action)
        {
            Action = action;
        }

        public NotifyCollectionChangedAction Action { get; private set; }
    }

    public delegate void NotifyCollectionChangedEventHandler(object sender, NotifyCollectionChangedEventArgs e);

    public class ObservableCollectionThreadSafe<T> : Collection<T>
    {
        internal readonly object Sync = new object();

        public event NotifyCollectionChangedEventHandler CollectionChanged;

        /// <summary>Called with each item that comes in, before CollectionChanged.</summary>
        internal Action<T> ItemAdded;

        /// <summary>Called after every change.</summary>
        internal Action Changed;

        /// <summary>A copy of the items, safe to walk while other threads change the collection.</summary>
        internal T[] Snapshot()
        {
            lock (Sync)
            {
                T[] a = new T[Count];
                CopyTo(a, 0);
                return a;
            }
        }

        protected override void InsertItem(int index, T item)
        {
            lock (Sync) base.InsertItem(index, item);
            if (ItemAdded != null)
                ItemAdded(item);
            Raise(NotifyCollectionChangedAction.Add);
        }

        protected override void RemoveItem(int index)
        {
            lock (Sync) base.RemoveItem(index);
            Raise(NotifyCollectionChangedAction.Remove);
        }

        protected override void SetItem(int index, T item)
        {
            lock (Sync) base.SetItem(index, item);
            if (ItemAdded != null)
                ItemAdded(item);
            Raise(NotifyCollectionChangedAction.Replace);
        }

        protected override void ClearItems()
        {
            lock (Sync) base.ClearItems();
            Raise(NotifyCollectionChangedAction.Reset);
        }

        private void Raise(NotifyCollectionChangedAction action)
        {
            if (Changed != null)
                Changed();
            NotifyCollectionChangedEventHandler h = CollectionChanged;
            if (h != null)
                h(this, new NotifyCollectionChangedEventArgs(action));
        }
    }
}
