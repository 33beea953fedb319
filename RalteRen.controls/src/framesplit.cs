/*
 * Subclasses the DevExpress split container without adding any members.
 */
using System;
using DevExpress.XtraEditors;

namespace RalteRen.controls
{
    /// <summary>
    /// 分隔容器（DevExpress样式）
    /// </summary>
    public class framesplit : SplitContainerControl
    {
        public framesplit()
        {
        }
    }
}
