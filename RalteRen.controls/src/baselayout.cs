/*
 * A card-style edit layout. Each editor's Tag names a column of the grid's data. bindlayoutdata
 * records which editors match columns of the data and fills them from the grid's focused row.
 * saverowdata writes the changed editor values back into that row and saves through the grid.
 * bindlayoutdata must run first, because saverowdata works only on the editors and grid recorded
 * there.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

namespace RalteRen.controls
{
    /// <summary>
    /// 卡片编辑布局：编辑框的Tag为列名，显示grid当前行的数据，保存时写回当前行并保存grid
    /// </summary>
    public class baselayout : LayoutControl
    {
        private framegrid gd = null;
        private List<BaseEdit> editlist = new List<BaseEdit>();

        public baselayout()
        {
        }

        /// <summary>
        /// 绑定grid当前行的数据到编辑框
        /// </summary>
        /// <param name="gd">数据窗口</param>
        /// <param name="caneditdata">是否可以编辑</param>
        public void bindlayoutdata(framegrid gd, bool caneditdata)
        {
            this.gd = gd;
            editlist.Clear();
            // The list is cleared before the null checks, so with no grid or data, saving changes
            // nothing.
            if (gd == null || gd.U_DT == null) return;
            DataRow dr = gd.gridview.GetFocusedDataRow();
            // Only direct child controls of the layout are scanned.
            foreach (Control c in this.Controls)
            {
                BaseEdit be = c as BaseEdit;
                if (be == null || be.Tag == null) continue;
                string colname = be.Tag.ToString();
                if (gd.U_DT.Columns.IndexOf(colname) < 0) continue;
                editlist.Add(be);
                if (dr != null) be.EditValue = dr[colname];
                //不能编辑时全部只读
                if (!caneditdata && be is TextEdit) ((TextEdit)be).Properties.ReadOnly = true;
            }
        }

        /// <summary>
        /// 编辑框的值写回grid当前行，并保存
        /// </summary>
        public int saverowdata()
        {
            // Returns -1 when there is no grid or focused row. Otherwise it returns the result of
            // f_update.
            if (gd == null) return -1;
            DataRow dr = gd.gridview.GetFocusedDataRow();
            if (dr == null) return -1;
            foreach (BaseEdit be in editlist)
            {
                string colname = be.Tag.ToString();
                object value = be.EditValue;
                // Empty or null editor values are stored as DBNull.
                if (value == null || value.ToString() == "") value = DBNull.Value;
                // Values are compared as strings, so editor 5 against cell "5", or empty against
                // DBNull, counts as unchanged and is not written.
                if (value.ToString() == dr[colname].ToString()) continue;
                gd.gridview.SetFocusedRowCellValue(colname, value);
            }
            return gd.f_update();
        }
    }
}
