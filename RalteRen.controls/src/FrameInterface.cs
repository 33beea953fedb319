/*
 * Defines the contract a frame window implements for print, print preview, import, export, copy,
 * cut, paste, search, filter and sort; every member takes no arguments and returns nothing.
 */
using System.Windows.Forms;


namespace RalteRen.controls
{
    public interface FrameInterface
    {
        #region 选项
        void f_print();
        void f_printview();
        void f_import();
        void f_export();
        void f_copy();
        void f_cut();
        void f_paste();
        void f_searcher();
        void f_filter();
        void f_sort();
        #endregion

    }

    
}
