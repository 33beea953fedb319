using System;
using System.Windows.Forms;
using System.Xml;
using RalteRen.baseclass;
using RalteRen.global;
using DevExpress.XtraEditors;

namespace RalteRen.controls
{
    /// <summary>
    /// Copies field attributes from XML nodes into Column objects and sets DevExpress editors
    /// read-only from them.
    /// </summary>
    public class PopFormHelper
    {
        #region 调用方法

        /// <summary>
        /// Each access builds a new helper, so nothing is shared between calls.
        /// </summary>
        public static PopFormHelper Instance
        {
            get { return new PopFormHelper(); }
        }
        #endregion

        #region 私有方法
        /// <summary>
        /// 获取Column对象
        /// </summary>
        private void SetColumnAttributeValue(Column column, XmlNode xn)
        {
            // Every listed attribute must be present; a missing one gives a null attribute, and
            // .Value then throws, which is not caught here.
            column.autocode = xn.Attributes["autocode"].Value;
            column.autocodebinding = xn.Attributes["autocodebinding"].Value;
            column.check_rule = xn.Attributes["check_rule"].Value;
            column.datatype = xn.Attributes["datatype"].Value;
            column.db_name = xn.Attributes["db_name"].Value;
            column.dictcode = xn.Attributes["dictcode"].Value;
            column.dscode = xn.Attributes["dscode"].Value;
            column.dspara = xn.Attributes["dspara"].Value;
            column.language_ch = xn.Attributes["language_ch"].Value;
            column.maxlength = xn.Attributes["maxlength"].Value;
            column.maxscale = xn.Attributes["maxscale"].Value;
            column.mustinput = xn.Attributes["mustinput"].Value;
            // The readonly value is kept as the raw string. The setters below make the editor
            // read-only only when it is exactly "true" (case-sensitive), so "True", "false" or an
            // empty value all leave it editable.
            column.ReadOnly = xn.Attributes["readonly"].Value;
            column.text = xn.Attributes["text"].Value;
            column.visible = xn.Attributes["visible"].Value;
        }

        /// <summary>
        /// 根据对象属性，获取Xml节点
        /// </summary>
        /// <param name="xe">根Xml对象</param>
        /// <param name="name">属性值</param>
        private XmlNode GetXmlNode(XmlElement xe, string name)
        {
            // Returns null when there are no children or none match. Comment and text nodes are
            // skipped. An element without db_name throws. That ends the search and also returns
            // null, even if a later child would match.
            XmlNode node = null;
            try
            {
                if (xe.ChildNodes.Count > 0)
                {
                    foreach (XmlNode xn in xe.ChildNodes)
                    {
                        if (xn.NodeType != XmlNodeType.Element) continue;
                        // Ordinal, case-sensitive match; the first matching child wins.
                        if (xn.Attributes["db_name"].Value.Equals(name))
                        {
                            node = xn;
                            break;
                        }
                    }
                }

            }
            catch
            { }
            return node;
        }


        /// <summary>
        /// 设置文本框文本类型
        /// </summary>
        private void SetTextEdit(TextEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = column.ReadOnly.Equals("true");
        }
        /// <summary>
        /// 设置时间类型
        /// </summary>
        private void SetDateEdit(DateEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = column.ReadOnly.Equals("true");
        }
        /// <summary>
        /// 字典下拉框类型设置
        /// </summary>
        private void SetLookUpEdit(LookUpEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = (column.ReadOnly.Equals("true"))?true:false;          
        }
        /// <summary>
        /// search下拉类型设置
        /// </summary>
        private void SetSearchLookUpEdit(SearchLookUpEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = column.ReadOnly.Equals("true");
        }
        /// <summary>
        /// 下拉框类型设置
        /// </summary>
        private void SetComboBoxEdit(ComboBoxEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = column.ReadOnly.Equals("true");

        }

        /// <summary>
        /// 备注类型设置
        /// </summary>
        private void SetMemoEdit(MemoEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = column.ReadOnly.Equals("true");
        }
        /// <summary>
        /// 按钮编辑控件
        /// </summary>
        private void SetButtonEdit(ButtonEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = column.ReadOnly.Equals("true");         
        }
        /// <summary>
        /// 选择框类型设置
        /// </summary>
        private void SetCheckEdit(CheckEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = column.ReadOnly.Equals("true");
        }

        /// <summary>
        /// 数字类型设置
        /// </summary>
        private void SetSpinEdit(SpinEdit editCon, Column column)
        {
            //是否只读          
            editCon.Properties.ReadOnly = column.ReadOnly.Equals("true");

        }
        #endregion
    }
}
