namespace Games.GlobeDefine
{
    /// <summary>
    /// Global values of the client that the tables and windows share.
    /// </summary>
    public class GameDefine_Globe
    {
        // 摆摊子类: 第0类 (全部)
        public const int SUB_CLASS_0 = 0;

        // 客户端版本种类 (TestController 以 enVersion 引用, 没有用到具体值)
        public enum VER
        {
        }
    }
}
