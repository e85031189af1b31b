namespace ALLATRO.AOP
{
    /// <summary>Base of an object whose calls an aspect may intercept.</summary>
    public class AspectObject : System.MarshalByRefObject
    {
    }

    /// <summary>Marks an AspectObject class for interception.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public class AspectProxyAttribute : System.Attribute
    {
        public AspectProxyAttribute(bool enabled)
        {
            Enabled = enabled;
        }

        public bool Enabled { get; private set; }
    }
}
