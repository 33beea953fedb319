/*
 * Makes the controls baseform available under the RalteRen.baseclass namespace, adding nothing.
 */
using System;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 业务基础窗体（F_SHEET_LIST 等模板窗体的父类），查找框按这个名字找当前数据窗口
    /// </summary>
    public class baseform : RalteRen.controls.baseform
    {
        public baseform()
        {
        }
    }
}
