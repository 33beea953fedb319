/*
 * Shows and hides one dimming layer over a control. The layer is built and docked on the first
 * show, and later calls only toggle it between visible and hidden.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Design;

namespace RalteRen.controls
{
    public class OpaqueCommand
    {
        /// <summary>
        /// ShowOpaqueLayer creates this on first use and reuses it afterwards, so it stays attached
        /// to the first control passed in.
        /// </summary>
        public MyOpaqueLayer m_OpaqueLayer = null;

        /// <summary>
        /// 覆盖透明层
        /// </summary>
        /// <param name="alpha">透明度，0(完全透明)--255(不透明)</param>
        /// <param name="isShowLoadingImage">是否显示正在加载的图片</param>
        public void ShowOpaqueLayer(Control control,int alpha,bool isShowLoadingImage)
        {
            try
            {
                if (m_OpaqueLayer == null)
                {
                    m_OpaqueLayer = new MyOpaqueLayer(alpha, isShowLoadingImage);
                    control.Controls.Add(this.m_OpaqueLayer);
                    m_OpaqueLayer.Dock = DockStyle.Fill;
                    m_OpaqueLayer.BringToFront();
                }
                // This runs on every call, so a layer hidden earlier is enabled again and brought
                // above any controls added since.
                m_OpaqueLayer.Enabled = true;
                m_OpaqueLayer.Visible = true;
                m_OpaqueLayer.BringToFront();
            }
            catch
            {
            }
        }

        /// <summary>
        /// 隐藏透明层
        /// </summary>
        public void HideOpaqueLayer()
        {
            try
            {
                // Before the first show there is no layer, so this does nothing.
                if (m_OpaqueLayer != null)
                {
                    m_OpaqueLayer.Visible = false;
                    m_OpaqueLayer.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
