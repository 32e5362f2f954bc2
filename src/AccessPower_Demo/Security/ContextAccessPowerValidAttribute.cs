/*
 * Marks a ContextBoundObject class so that each new instance gets a context holding a
 * ContextAccessPowerValidProperty, which in turn puts the permission-checking sink in front of its
 * calls.
 */
using System;
using System.Runtime.Remoting.Activation;

namespace AccessPower_Example.Security
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public class ContextAccessPowerValidAttribute : System.Runtime.Remoting.Contexts.ContextAttribute
    {
        public ContextAccessPowerValidAttribute()
            : base("ContextAccessPowerValid")
        {
        }

        public override void GetPropertiesForNewContext(IConstructionCallMessage ctorMsg)
        {
            ctorMsg.ContextProperties.Add(new ContextAccessPowerValidProperty());
        }
    }
}
