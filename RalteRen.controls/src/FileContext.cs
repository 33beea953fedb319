/*
 * Holds the result of one file upload as a byte count and an error message, both public fields.
 */
using System;

namespace RalteRen.baseclass
{
    /// <summary>
    /// 文件上传结果
    /// </summary>
    public class FileContext
    {
        /// <summary>
        /// 已上传字节数，大于0为成功
        /// </summary>
        public long filelength = 0;
        /// <summary>
        /// Starts empty rather than null.
        /// </summary>
        public string errormsg = "";

        public FileContext()
        {
        }
    }
}
