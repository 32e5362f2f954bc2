/*
 * Immutable pair of a user name and the AccessPower flags granted to it; changing a user's powers
 * means creating a new instance, as BLLBase.SetCurrentUserInfo does.
 */
namespace AccessPower_Example.Security
{
    #region AccessUserInfo
    /// <summary>
    /// 访问信息实体
    /// </summary>
    public class AccessUserInfo
    {
        #region 字段

        private string _Name;
        private AccessPower _Powers;
        #endregion

        #region 构造函数
        public AccessUserInfo(string name, AccessPower powers)
        {
            _Name = name;
            _Powers = powers;
        }
        #endregion

        #region 属性

        public string Name
        {
            get { return _Name; }
        }

        public AccessPower Powers
        {
            get { return _Powers; }
        }
        #endregion
    }
    #endregion

}
