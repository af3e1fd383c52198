namespace Obvotra.RoadPay.AlterationDefine
{
    /// <summary>
    /// 变更常量
    /// </summary>
    public class AltConst
    {
        /// <summary>业务变更</summary>
        public const string csAltType = "1";
        /// <summary>业务废置</summary>
        public const string csAbandonType = "2";
        /// <summary>水毁损坏</summary>
        public const string csWaterDestroyType = "3";
    }
}
