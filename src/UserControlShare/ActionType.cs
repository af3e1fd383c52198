namespace UserControlShare
{
    /// <summary>
    /// 客户端通知类型
    /// </summary>
    public enum ActionType
    {
        /// <summary>清除数据</summary>
        ClearData,
        /// <summary>关闭通知</summary>
        CloseNotify,
        /// <summary>刷新数据</summary>
        RefashData
    }
}
