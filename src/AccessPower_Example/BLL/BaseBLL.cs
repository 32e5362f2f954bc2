/*
 * Holds one static current user shared by every BLL instance; deriving from ContextBoundObject
 * lets context attributes on subclasses intercept their calls.
 */
using System;
using AccessPower_Example.Security;

namespace AccessPower_Example.BLL
{
    public class BLLBase : ContextBoundObject
    {
        private static AccessUserInfo _CurrentUserInfo;
        public static AccessUserInfo CurrentUserInfo
        {
            // Until SetCurrentUserInfo is called, the first read installs user "test" with
            // User_Add | User_Search (1 | 8 = 9).
            get
            {
                //用户不登录时候后，默认一个信息。
                if (_CurrentUserInfo == null) SetCurrentUserInfo("test", AccessPower.User_Add | AccessPower.User_Search);
                return _CurrentUserInfo;
            }
        }

        public static void SetCurrentUserInfo(string name, AccessPower powers)
        {
            _CurrentUserInfo = new AccessUserInfo(name, powers);
        }
    }
}
