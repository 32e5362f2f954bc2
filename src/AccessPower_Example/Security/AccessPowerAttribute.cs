/*
 * Grants a call only when the current user's flags include every bit of the required power.
 * Several instances on one method must all pass in the sink.
 */
using System;
using System.Runtime.Remoting.Messaging;
using AccessPower_Example.BLL;


namespace AccessPower_Example.Security
{
    #region AccessPowerAttribute
    /// <summary>
    /// 访问权限特性，可以在方法上添加多个。一次验证所有的。
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public class AccessPowerAttribute : BaseAccessPowerAttribute
    {
        private AccessPower _needPower;
        public AccessPowerAttribute(AccessPower power)
        {
            _needPower = power;
        }

        public AccessPower NeedPower
        {
            get { return _needPower; }
        }

        public override bool Valid(IMethodCallMessage callMsg)
        {
            if (UserInfo == null) return false;
            // E.g. user 9 (Add|Search) against User_Edit 2: 9 & 2 = 0, not 2, so denied; against
            // User_Search 8: 9 & 8 = 8, allowed.
            return ((UserInfo.Powers & NeedPower) == NeedPower);
        }

        protected override AccessUserInfo UserInfo
        {
            get { return BLLBase.CurrentUserInfo; }
        }
    }
    #endregion

}
