/*
 * RoboticComponentList is an abstract typed list of components that belong to one library.
 * Subclasses supply NewFrom, which builds a copy, and AddDefault. AddFrom builds the copy, gives
 * it a new GUID key and appends it. TryGetValue and TryGetVersionValue each return the first
 * component whose Key or VersionOf matches the argument, or null when none match.
 */
using System;
using System.Linq;
using Solrozo.NetKernel.BaseObject;
using Solrozo.NetKernel.XmlTools;
using System.Runtime.InteropServices;

namespace Zalvarix.RoboticComponentManager
{
    public abstract class RoboticComponentList<D> : BaseList<D> where D : IRoboticComponent
    {
        protected IRoboticComponentLibrary _RoboticComponentLibrary;

        public RoboticComponentList( IRoboticComponentLibrary roboticComponentLibrary )
        {
            _RoboticComponentLibrary = roboticComponentLibrary;
        }

        public abstract D NewFrom( D roboticComponent );

        /// <summary>
        /// The copy always gets a new GUID key, so it never shares the source's key. The object
        /// returned by NewFrom must be a RoboticComponent, because Key's setter is reached through
        /// that cast.
        /// </summary>
        public D AddFrom( D roboticComponent )
        {
            D vRoboticComponent = NewFrom( roboticComponent );
            (vRoboticComponent as RoboticComponent).Key = Guid.NewGuid().ToString();

            return AddRoboticComponent( vRoboticComponent );
        }

        public D TryGetValue( string key )
        {
            return this.Where( m => m.Key == key ).FirstOrDefault();
        }

        public D TryGetVersionValue(string Versionkey)
        {
            return this.Where(m => m.VersionOf == Versionkey).FirstOrDefault();
        }

        internal abstract D AddDefault();       

        /// <summary>
        /// Appends without checking for duplicate keys and returns the same instance.
        /// </summary>
        internal D AddRoboticComponent( D roboticComponent )
        {
            Add( roboticComponent );

            return roboticComponent;
        }
    }
}
