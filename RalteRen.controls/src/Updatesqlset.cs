/*
 * Uses the SQL text editor window, changing only its caption.
 */
using System;

namespace RalteRen.controls
{
    /// <summary>
    /// 功能：设计时设置保存列（逗号分隔的列名）
    /// </summary>
    public class Updatesqlset : SqlEditor
    {
        public Updatesqlset()
        {
            title = "设置保存列";
        }
    }
}
