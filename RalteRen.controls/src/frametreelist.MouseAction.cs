/*
 * Handles right-click menus, collects nodes related to a given node, and reapplies the global font
 * when the tree is resized. The two node queries share one list, listnodes. Each call clears it
 * and returns that same list, so a caller that keeps a result must copy it before making the next
 * query. The font check runs on each SizeChanged event.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;
using RalteRen.baseclass;
using RalteRen.@global;
namespace RalteRen.controls
{
    public partial class frametreelist
    {
        private void frametreelist_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens only when parentform has been assigned.
                if (parentform != null)
                {
                    // The cursor position comes from Control.MousePosition, which is in screen
                    // coordinates, as ContextMenuStrip.Show(Point) expects.
                    int mouseX = System.Windows.Forms.Control.MousePosition.X;
                    int mouseY = System.Windows.Forms.Control.MousePosition.Y;
                    System.Drawing.Point p = new System.Drawing.Point(mouseX, mouseY);
                    contextMenuStrip1.Show(p);
                }
            }
        }

        private void tsmiSQL_Click(object sender, EventArgs e)
        {
            
        }

        private void tsmiDataInfo_Click(object sender, EventArgs e)
        {
            
        }
        #region SearchSamenodes

        /// <summary>
        /// Returns every descendant of the node in depth-first pre-order, not including the node
        /// itself. For A with children B (which has child C) and D, the result is B, C, D.
        /// </summary>
        public List<TreeListNode> f_getallsubnodes(TreeListNode currentnode)
        {
            listnodes.Clear();
            f_getsubnode(currentnode);
            return listnodes;
        }

        private void f_getsubnode(TreeListNode currentnode)
        {
            foreach (TreeListNode node in currentnode.Nodes)
            {
                listnodes.Add(node);
                if (node.HasChildren)
                {
                    f_getsubnode(node);
                }
            }
        }

        /// <summary>
        /// Returns the ancestors from the nearest parent up to the root, without the node itself. A
        /// null node throws inside the try, and the exception is absorbed, so the result is an
        /// empty list.
        /// </summary>
        public List<TreeListNode> f_getparentnodes(TreeListNode currentnode)
        {
            listnodes.Clear();
            try
            {
                while (currentnode.ParentNode != null)
                {
                    listnodes.Add(currentnode.ParentNode);
                    currentnode = currentnode.ParentNode;
                }
            }
            catch (Exception)
            {
            }
            return listnodes;
       }

        

        #endregion

        private void frametreelist_SizeChanged(object sender, EventArgs e)
        {
            System.Drawing.Font fnt = Appearance.Row.Font;
            // The font is replaced only when its name or size differs from the global settings.
            // The row height is changed only when the global size is above 9, so smaller sizes
            // keep the current height.
            if (fnt.Name != globalvar.fontname || fnt.Size != globalvar.fontsize)
            {
                 System.Drawing.Font fntnew = new System.Drawing.Font(globalvar.fontname, globalvar.fontsize);
                 Appearance.Row.Options.UseFont  =true ;
                Appearance.Row.Font = fntnew;
                if(globalvar.fontsize >9)
                {
                    RowHeight = globalvar.rowheight;
                }

            }
            
        }
    }
}
