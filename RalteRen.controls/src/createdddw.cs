/*
 * Attaches a lookup or combo-box editor to a DevExpress grid column, filled with rows fetched by
 * dbclient.getdt for the given table code. The edit type string picks the editor and is matched
 * case-insensitively by lowering both sides. The three lookup editors bind the whole DataTable
 * with separate display and value members, while the combo box receives only the value column's
 * contents.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using RalteRen.baseclass;

namespace RalteRen.controls
{
    public static class createdddw  
    {
        public static void createsearchdw(GridColumn column, String edittype, String tablecode, String _displayname, String _valuename)   //tablecode ,  _displayname,   _valuename
        {
            if (string.IsNullOrEmpty(tablecode))  return;
            int i = 0;
            // Any empty edit type, table code or value name returns before the column is touched,
            // so its existing editor stays in place.
            if (string.IsNullOrEmpty(edittype)) return;
            if (string.IsNullOrEmpty(tablecode)) return;
            if (string.IsNullOrEmpty(_valuename)) return;
            // Without a display name the lookup shows the stored value itself.
            if (string.IsNullOrEmpty(_displayname)) _displayname = _valuename;
            // The table is fetched before the edit type is checked, so an unrecognised type still
            // runs the query but attaches nothing.
            DataTable rdt = dbclient.getdt(tablecode, "");
             
            // Comparisons are whole-string, so "lookupedit" matches only the plain LookUpEdit
            // branch, never the search or grid variants.
            if (edittype.ToLower() == "SearchLookUpEdit".ToLower())   
            {
                RepositoryItemSearchLookUpEdit cbx_his = new RepositoryItemSearchLookUpEdit();
                column.ColumnEdit = cbx_his;
                cbx_his.AutoHeight = false;
                cbx_his.DataSource = rdt;
                cbx_his.DisplayMember = _displayname;
                cbx_his.ValueMember = _valuename;
                 
                cbx_his.NullText = "";
                // Turning off auto width lets dropdown columns keep their own widths instead of
                // being squeezed into the popup.
                cbx_his.View.OptionsView.ColumnAutoWidth = false;
              }
            if (edittype.ToLower() == "GridLookUpEdit".ToLower())   
            {
                RepositoryItemGridLookUpEdit cbx_his = new RepositoryItemGridLookUpEdit();
                column.ColumnEdit = cbx_his;
                cbx_his.AutoHeight = false;
                cbx_his.DataSource = rdt;
                cbx_his.DisplayMember = _displayname;
                cbx_his.ValueMember = _valuename;
                 
                cbx_his.NullText = "";
                cbx_his.View.OptionsView.ColumnAutoWidth = false;
              }
            
            if (edittype.ToLower() == "LookUpEdit".ToLower())   
            {
                RepositoryItemLookUpEdit cbx_his = new RepositoryItemLookUpEdit();
                column.ColumnEdit = cbx_his;
                cbx_his.AutoHeight = false;
                cbx_his.DataSource = rdt;
                cbx_his.DisplayMember = _displayname;
                cbx_his.ValueMember = _valuename;
                 
                cbx_his.NullText = "";
                 
             }
            if (edittype.ToLower() == "ComboBox".ToLower())    
            {
                RepositoryItemComboBox cbx_his = new RepositoryItemComboBox();
                column.ColumnEdit = cbx_his;
                cbx_his.AutoHeight = false;
                for (i = 0; i < rdt.Rows.Count; i++)
                {
                    // The item list is filled once from the value column, with no binding and no
                    // use of the display name.
                    cbx_his.Items.Add(rdt.Rows[i][_valuename]);
                     
                }
                // An empty NullText makes null cells appear blank.
                cbx_his.NullText = "";

            }
             
        }
    }
}
