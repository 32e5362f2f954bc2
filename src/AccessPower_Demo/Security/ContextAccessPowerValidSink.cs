/*
 * Intercepts each synchronous call to a context-bound object and reads the
 * BaseAccessPowerAttribute-derived attributes on the called method. If any check fails, it throws
 * NotEnoughPowerException before the call is forwarded.
 */
using System.Runtime.Remoting.Messaging;

namespace AccessPower_Example.Security
{
    public class ContextAccessPowerValidSink : IMessageSink
    {
        private IMessageSink _NextSink;
        public ContextAccessPowerValidSink(IMessageSink nextSink)
        {
            _NextSink = nextSink;
        }

        public IMessageSink NextSink
        {
            get { return _NextSink; }
        }

        public IMessage SyncProcessMessage(IMessage msg)
        {
            // Validation runs before forwarding, so a denied method's body never executes; on
            // success the message continues down the chain unchanged.
            Preprocess(msg);
            return _NextSink.SyncProcessMessage(msg);
        }

        public IMessageCtrl AsyncProcessMessage(IMessage msg, IMessageSink replySink)
        {
            return null;
        }

        protected void Preprocess(IMessage msg)
        {
            ValidAccessPowers(msg);
        }

        #region 检查

        protected virtual void ValidAccessPowers(IMessage msg)
        {
            IMethodCallMessage callMsg = msg as IMethodCallMessage;
            BaseAccessPowerAttribute[] arrAP = callMsg.MethodBase.GetCustomAttributes(typeof(BaseAccessPowerAttribute), false) as BaseAccessPowerAttribute[];
            // A method with no such attribute, such as NewsBLL.Search2, passes without any check.
            if (arrAP == null || arrAP.Length == 0) return;
            foreach (BaseAccessPowerAttribute ap in arrAP)
            {
                // The first failing attribute throws, and any later attributes on the same method
                // are not evaluated.
                if (!ap.Valid(callMsg))
                {
                    throw new NotEnoughPowerException(ap.UserName, callMsg.MethodName);
                }
            }
        }

        #endregion
    }
}
