/*
 * Gives typed access to the assembly's embedded resources. The ResourceManager is created on first
 * use and then reused from the static field, and the bitmap property looks up its image by name
 * through it.
 */
using System;
using System.Drawing;
using System.Resources;

namespace RalteRen.controls.Properties
{
    /// <summary>
    /// 强类型资源类（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("RalteRen.controls.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 加载中图片
        /// </summary>
        internal static Bitmap temp_08091512532821
        {
            get
            {
                object obj = ResourceManager.GetObject("temp_08091512532821");
                // The cast throws if the resource is not a Bitmap, and a missing resource comes
                // back as null.
                return ((Bitmap)(obj));
            }
        }
    }
}
