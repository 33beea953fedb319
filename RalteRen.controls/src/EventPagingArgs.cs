using System;

namespace RalteRen.controls
{
    /// <summary>
    /// 分页事件参数
    /// </summary>
    public class EventPagingArgs : EventArgs
    {
    }
}
