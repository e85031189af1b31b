using System;

namespace G2.Glob
{
    /// <summary>
    /// Base of the services and the persistence broker, which a host may publish through .NET
    /// Remoting; a published instance lives as long as the host (no lease).
    /// </summary>
    public class GMarshalByRefObject : MarshalByRefObject
    {
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
