using System;

namespace AccessPower_Example.Security
{
    #region AccessPowerException
    /// <summary>
    /// 权限不足异常
    /// </summary>
    [Serializable]
    public class NotEnoughPowerException : ApplicationException
    {
        /// <summary>
        /// 创建一个权限不足异常实例
        /// </summary>
        /// <param name="from">谁访问时候被拒绝</param>
        /// <param name="target">目标</param>
        public NotEnoughPowerException(string from, string target)
            : base(string.Format("{0} 访问 {1} 被拒绝：权限不足", from, target))
        {
        }
    }
    #endregion

}
