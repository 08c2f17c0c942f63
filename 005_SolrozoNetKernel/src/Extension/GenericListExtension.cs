using System;
using System.Collections.Generic;

namespace Solrozo.NetKernel.Extension
{
    /// <summary>
    /// https://stackoverflow.com/questions/15237349/glaring-hole-no-addrange-method-in-ilistt-interface
    /// It's an improved version that lets you not use the List variable anymore in the AddRange function (cf above)
    /// </summary>
    public static class GenericListExtension
    {
        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            if (list == null) throw new ArgumentNullException(nameof(list));
            if (items == null) throw new ArgumentNullException(nameof(items));

            if (list is List<T> asList)
            {
                asList.AddRange(items);
            }
            else
            {
                foreach (var item in items)
                {
                    list.Add(item);
                }
            }
        }
    }
}
