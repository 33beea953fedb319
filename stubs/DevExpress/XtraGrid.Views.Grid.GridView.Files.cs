// Stand-in for the layout files and the .xlsx export of DevExpress.XtraGrid.Views.Grid.GridView
// (DevExpress WinForms). The layout file is this stand-in's own XML (column name, order, width);
// the export is a plain one-sheet Office Open XML workbook of the shown rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Security;
using System.Text;
using System.Xml;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid
{
    public partial class GridView
    {
        /// <summary>
        /// Only each column's name, field, visible index and width are written, in this stub's own
        /// XML; DevExpress's layout file also holds the view's sorting, grouping, filter and other
        /// settings, which RestoreLayoutFromXml here leaves unchanged.
        /// </summary>
        public void SaveLayoutToXml(string path)
        {
            XmlWriterSettings ws = new XmlWriterSettings();
            ws.Indent = true;
            using (XmlWriter w = XmlWriter.Create(path, ws))
            {
                w.WriteStartElement("layout");
                foreach (GridColumn c in columns.list)
                {
                    w.WriteStartElement("column");
                    w.WriteAttributeString("name", c.Name ?? "");
                    w.WriteAttributeString("field", c.FieldName);
                    w.WriteAttributeString("index", c.VisibleIndex.ToString(CultureInfo.InvariantCulture));
                    w.WriteAttributeString("width", c.Width.ToString(CultureInfo.InvariantCulture));
                    w.WriteEndElement();
                }
                w.WriteEndElement();
            }
        }

        public void RestoreLayoutFromXml(string path)
        {
            XmlDocument doc = new XmlDocument();
            // read the file that SaveLayoutToXml wrote, by the same name (a path string is taken as a URI and each "\" read as "/")
            using (FileStream fs = File.OpenRead(path)) doc.Load(fs);
            SortedList<int, GridColumn> order = new SortedList<int, GridColumn>();
            List<GridColumn> hidden = new List<GridColumn>();
            foreach (XmlElement e in doc.DocumentElement.SelectNodes("column"))
            {
                GridColumn c = null;
                foreach (GridColumn x in columns.list) if ((x.Name ?? "") == e.GetAttribute("name")) c = x;
                if (c == null) c = columns.ColumnByFieldName(e.GetAttribute("field"));
                if (c == null) continue;
                c.Width = int.Parse(e.GetAttribute("width"), CultureInfo.InvariantCulture);
                int index = int.Parse(e.GetAttribute("index"), CultureInfo.InvariantCulture);
                if (index >= 0 && !order.ContainsKey(index)) order.Add(index, c);
                else hidden.Add(c);
            }
            foreach (GridColumn c in hidden) c.Visible = false;
            foreach (GridColumn c in order.Values) c.Visible = false;
            foreach (KeyValuePair<int, GridColumn> p in order) p.Value.VisibleIndex = p.Key;
        }

        /// <summary>
        /// Raw field values of the rows are written with no column format, appearance, grouping or
        /// summary, and dates become text cells; DevExpress's export keeps the grid's formatting
        /// and writes dates as date values.
        /// </summary>
        public void ExportToXlsx(string path)
        {
            commit();
            StringBuilder sheet = new StringBuilder();
            sheet.Append("<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>");
            sheet.Append("<worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            List<string> head = new List<string>();
            foreach (GridColumn c in shown) head.Add(c.Caption);
            xlsx_row(sheet, 1, head.ConvertAll(delegate (string s) { return (object)s; }));
            for (int i = 0; i < RowCount; i++)
            {
                List<object> vals = new List<object>();
                foreach (GridColumn c in shown) vals.Add(GetRowCellValue(i, c.FieldName));
                xlsx_row(sheet, i + 2, vals);
            }
            sheet.Append("</sheetData></worksheet>");

            if (File.Exists(path)) File.Delete(path);
            using (ZipArchive z = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                xlsx_part(z, "[Content_Types].xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\">" +
                    "<Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>" +
                    "<Default Extension=\"xml\" ContentType=\"application/xml\"/>" +
                    "<Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>" +
                    "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                xlsx_part(z, "_rels/.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                xlsx_part(z, "xl/workbook.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" " +
                    "xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                xlsx_part(z, "xl/_rels/workbook.xml.rels",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\">" +
                    "<Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                xlsx_part(z, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
        }

        private static void xlsx_row(StringBuilder sb, int row, List<object> values)
        {
            sb.Append("<row r=\"").Append(row).Append("\">");
            for (int i = 0; i < values.Count; i++)
            {
                object v = values[i];
                if (v == null || v is DBNull) continue;
                string r = xlsx_colname(i) + row;
                if (v is int || v is long || v is short || v is decimal || v is double || v is float)
                    sb.Append("<c r=\"").Append(r).Append("\"><v>").Append(Convert.ToString(v, CultureInfo.InvariantCulture)).Append("</v></c>");
                else
                {
                    string s = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v);
                    sb.Append("<c r=\"").Append(r).Append("\" t=\"inlineStr\"><is><t>").Append(SecurityElement.Escape(s)).Append("</t></is></c>");
                }
            }
            sb.Append("</row>");
        }

        private static string xlsx_colname(int i)
        {
            string s = "";
            for (i++; i > 0; i = (i - 1) / 26) s = (char)('A' + (i - 1) % 26) + s;
            return s;
        }

        private static void xlsx_part(ZipArchive z, string name, string text)
        {
            using (StreamWriter w = new StreamWriter(z.CreateEntry(name).Open(), new UTF8Encoding(false)))
                w.Write(text);
        }
    }
}
