using System;
 using Solrozo.NetWrappers;namespace  Solrozo
{
  namespace NetWrappers2D
  {
    static public class Topo2DUtils
    {
/// <summary>
/// cast a long to a ProfilePtr
/// </summary>
/// <param name="ptr">
///  value
/// </param><returns>
///  object of wrapping class
/// </returns>
      static public Topo2d.ProfilePtr CreateProfilePtr(long ptr)
      {
        if (ptr != 0)
        {
          Topo2d.ProfilePtr temp = new Topo2d.ProfilePtr();
          temp.__Ptr = new System.IntPtr(ptr);
          return temp;
        }
        return null;
      } }
  }
}
