/*
 * A fixed snapshot sequence exposed to COM through IBaseEnumerable. The constructor copies any
 * non-generic sequence into an object array once, and every member reads that array.
 */
using Solrozo.NetKernel.BaseObject;

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Solrozo.NetKernel.BaseObject
{
    [Guid("A457C47F-C473-428A-AFB2-021998AD18BD"), ClassInterface(ClassInterfaceType.None), ComVisible(true)]
    public class BaseEnumerable : IBaseEnumerable
    {
        #region Construction/Destruction

        /// <summary>
        /// Starts with an empty array, so Count is 0 and Items yields nothing.
        /// </summary>
        public BaseEnumerable()
        {
            _Data = new object[0];
        }

        public BaseEnumerable(IEnumerable data)
        {
            // Cast<object>().ToArray() copies the data at construction, so later changes to the
            // source do not show; a null source throws ArgumentNullException.
            _Data = data.Cast<object>().ToArray();
        }

        #endregion

        #region IBaseEnumerable Members

        public IEnumerable Items()
        {
            return _Data;
        }

        public int Count
        {
            get
            {
                return _Data.Count();
            }
        }

        public object[] GetObjects()
        {
            // Hands out the internal array itself, so a caller that writes into it changes what
            // Items and ElementAt return.
            return _Data;
        }

        public object ElementAt(int Index)
        {
            // There is no range check or catch here: an index outside 0 to Count-1 throws
            // IndexOutOfRangeException, unlike BaseList.ElementAt.
            return _Data[Index];
        }

        #endregion

        #region Private members
        
        private object[] _Data = null;

        #endregion
    }
}
