/*
 * Subclasses the WinForms SplitContainer without adding any members.
 */
using System;
using System.Windows.Forms;

namespace RalteRen.controls
{
    /// <summary>
    /// 分隔容器（框架窗体和分页栏使用）
    /// </summary>
    public class framesplitcon : SplitContainer
    {
        public framesplitcon()
        {
        }
    }
}
