namespace Games.GlobeDefine
{
    public partial class GlobeVar
    {
        // 登录流程状态 (LoginController 以别名引用, 没有用到具体值)
        public enum LoginState
        {
        }

        // 登录信息 (LoginController 以别名引用, 没有用到成员)
        public class LoginInFo
        {
        }
    }
}
