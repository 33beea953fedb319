/*
 * Form type whose constructor is empty; it adds no controls.
 */
using System;

namespace RalteRen.form
{
    /// <summary>
    /// 树加上下模板窗体（功能定义中可选的窗体类型）
    /// </summary>
    public class F_TVUPDOWN : RalteRen.baseclass.baseform
    {
        public F_TVUPDOWN()
        {
        }
    }
}
