/*
 * Context property added by ContextAccessPowerValidAttribute. It accepts any context and does no
 * work on freeze, and for each object in the context it wraps the next sink in a
 * ContextAccessPowerValidSink.
 */
using System;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;

namespace AccessPower_Example.Security
{
    public class ContextAccessPowerValidProperty : IContextProperty, IContributeObjectSink
    {
        public ContextAccessPowerValidProperty()
        {
        }

        public void Freeze(Context newContext)
        {
            return;
        }

        public bool IsNewContextOK(Context newCtx)
        {
            return true;
        }

        public string Name
        {
            get { return "ContextAccessPowerValid"; }
        }

        public IMessageSink GetObjectSink(MarshalByRefObject obj, IMessageSink nextSink)
        {
            return new ContextAccessPowerValidSink(nextSink);
        }
    }
}
