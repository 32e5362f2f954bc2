/*
 * Common base the sink searches for on called methods; subclasses decide validity and supply the
 * user whose name goes into the denial message.
 */
using System;
using System.Runtime.Remoting.Messaging;

namespace AccessPower_Example.Security
{
    #region BaseAccessPowerAttribute
    /// <summary>
    /// 访问权限 抽象基类型 主要辅助 ContextAccessPowerValidSink类，
    /// 识别所有派生自该类的特性。
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = false)]
    public abstract class BaseAccessPowerAttribute : Attribute
    {
        /// <summary>
        /// Returning false makes the sink throw NotEnoughPowerException naming the called method.
        /// </summary>
        public abstract bool Valid( IMethodCallMessage callMsg );

        public string UserName
        {
            get { return UserInfo.Name; }
        }

        protected abstract AccessUserInfo UserInfo
        {
            get;
        }
    }
    #endregion
}
