using System;

namespace Obvotra.DataAccess
{
    /// <summary>
    /// 数据实体基类
    /// </summary>
    [Serializable]
    public class DataEntityBase
    {
    }
}
