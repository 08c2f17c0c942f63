/*
 * Two list bases. BaseList is a concrete, COM-visible list of objects that callers add to and read
 * by index or as an array copy. BaseList<T> is an abstract typed list that derived classes fill
 * through the protected Add; its public side offers reads, Remove, Clear and a BindingList<T> for
 * data binding. The BindingList wraps the same inner list, so after each change made directly on
 * that list the code calls ResetBindings to make bound controls reload.
 */
using Solrozo.NetKernel.BaseObject;

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;

namespace Solrozo.NetKernel.BaseObject
{
    [Guid("A8A8912F-6F2F-470B-A4E4-C23AB695221F"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class BaseList : IBaseList
    {
        #region Construction/Destruction

        public BaseList()
        {
            _List = new List<object>();
        }

        #endregion

        #region IBaseList Members

        public void Add(object item)
        {
            _List.Add(item);
        }

        #endregion

        #region IBaseEnumerable Members

        public IEnumerable Items()
        {
            return _List;
        }

        public int Count
        {
            get
            {
                return _List.Count();
            }
        }

        public object[] GetObjects()
        {
            // Returns a new array on each call, unlike BaseEnumerable.GetObjects, so writing into
            // the result leaves the list unchanged.
            return _List.ToArray();
        }

        public object ElementAt(int index)
        {
            try
            {
                // An out-of-range index throws inside ElementAt; the catch turns that into null.
                return _List.ElementAt(index);
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Private members

        private IList<object> _List = null;

        #endregion
    }

    /// <summary>
    /// This '<mat>BaseList</mat>' is the base class for all Lists in this library. 
    /// It supports All LINQ's extension methods, binding and many features.
    /// </summary>
    public abstract class BaseList<T> : IBaseList<T>
    {
        #region Construction/Destruction
        protected BaseList()
        {
        }

        #endregion

        #region IBaseList Members

        public System.Collections.IEnumerable Items()
        {
            return List;
        }

        public T ElementAt(int index)
        {
            try
            {
                return List.ElementAt(index);
            }
            catch
            {
                return default(T);
            }
        }

        public int Count
        {
            get
            {
                return _List.Count();
            }
        }

        // This property can be used to enable a windows.forms databinding to a grid control
        public IEnumerable<T> Values
        {
            // Returns the live inner list, so bound grids and callers see later adds and removes.
            get { return _List; }
        }

        public IBaseEnumerable GetValues()
        {
            return new BaseEnumerable(Values as IEnumerable);
        }

        // BindingList
        public BindingList<T> BindingList
        {
            get
            {
                // Created on first access and then kept. BindingList<T>(IList<T>) wraps the given
                // list instead of copying it, so both views share the same items.
                if (_BindingList == null)
                    _BindingList = new BindingList<T>(List);
                return _BindingList;
            }
        }

        public virtual bool Remove(T item)
        {
            // Removing straight from the inner list raises no ListChanged event, so bindings are
            // reset here, and only when an item was actually removed.
            bool removed = List.Remove(item);
            if (removed)
                BindingList.ResetBindings();
            return removed;
        }

        public void Clear()
        {
            List.Clear();
            // Reading the BindingList property here creates the BindingList if it did not exist
            // yet.
            BindingList.ResetBindings();
        }

        #endregion

        #region IEnumerable<T> Members
        IEnumerator<T> IEnumerable<T>.GetEnumerator()
        {
            return _List.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _List.GetEnumerator();
        }
        #endregion

        #region Private members

        private IList<T> List
        {
            get
            {
                return _List;
            }
        }

        private IList<T> _List = new List<T>();
        private BindingList<T> _BindingList = null;

        #endregion

        #region Protected members
        protected void Add(T item)
        {
            // Each call resets the bindings, so adding n items makes bound controls reload the
            // whole list n times.
            List.Add(item);
            BindingList.ResetBindings();
        }

        #endregion
    }
}
