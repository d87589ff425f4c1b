/*
 * Writes the contents of a DataGridView to a file at the given path in one of three text formats:
 * comma-separated values, an HTML table or an XML document. Each method takes header text from the
 * grid's Columns, then walks every row's Cells in index order, turning each cell value into text
 * with Convert.ToString. The CSV and HTML methods write straight to a StreamWriter that overwrites
 * any existing file. The XML method builds the whole tree in memory and saves it only at the end.
 */
using System.IO;
using System.Windows.Forms;
using System;
using System.Linq;
using System.Xml;

namespace CoreControls.Controls.Grid.Export
{
    public class GridExport
    {
        /// <summary>
        /// Datagrid Csv olarak Export eder.
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="exportPath"></param>
        public void ExportToCSV(DataGridView dataGrid, string exportPath)
        {
            // Passing false as the second argument makes the writer replace an existing file
            // rather than append to it.
            using (StreamWriter sw = new StreamWriter(exportPath, false))
            {
                foreach (DataGridViewColumn dColumn in dataGrid.Columns)
                {
                    sw.Write(dColumn.HeaderText);
                    // The separator depends on the column's Index, so a comma follows every header
                    // except the one with the last index; with three columns A, B and C the header
                    // line reads A,B,C.
                    if (dColumn.Index < dataGrid.Columns.Count - 1)
                    {
                        sw.Write(",");
                    }
                }
                sw.Write(sw.NewLine);
                foreach (DataGridViewRow dRow in dataGrid.Rows)
                {
                    for (int j = 0; j < dRow.Cells.Count; j++)
                    {
                        // Convert.ToString turns a null value into an empty string, so an empty
                        // cell still keeps its place between the commas.
                        string cellText = Convert.ToString(dRow.Cells[j].Value);
                        // A value is wrapped in quotes only when it holds a comma, a quote or a
                        // line break, and inner quotes are doubled, so say "hi", ok becomes "say
                        // ""hi"", ok" and is still read as one field.
                        if (cellText.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0)
                        {
                            cellText = "\"" + cellText.Replace("\"", "\"\"") + "\"";
                        }
                        sw.Write(cellText);
                        // Same trailing-comma rule as the header line, keyed on the cell's
                        // position within the row rather than on a column index.
                        if (j < dRow.Cells.Count - 1)
                        {
                            sw.Write(",");
                        }
                    }
                    sw.Write(sw.NewLine);
                }
                sw.Close();
            }
        }
        /// <summary>
        /// Datagrid içindekiler Html olarak Export edilir.
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="exportPath"></param>
        public void ExportToHtml(DataGridView dataGrid, string exportPath)
        {
            using (StreamWriter streamWriter = new StreamWriter(exportPath, false))
            {
                // Html Etiketleri Oluşturuluyor
                streamWriter.WriteLine("<html>");
                streamWriter.WriteLine("<head>");
                streamWriter.WriteLine("<title></title>");
                streamWriter.WriteLine("</head>");
                streamWriter.WriteLine("<body>");       
                streamWriter.WriteLine("<table border=\"1\">");
                // Kolon Bilgileri Oluşturuluyor
                streamWriter.Write("<tr>");
                foreach (DataGridViewColumn gridColumn in dataGrid.Columns)
                {
                    streamWriter.Write(string.Format("<th>{0}</th>", gridColumn.HeaderText));
                }
                streamWriter.Write("</tr>");
                streamWriter.Write(Environment.NewLine);
                // Grid Kolonlarına ait Bilgiler Tablo içine Yazılıyor
                foreach (DataGridViewRow gridRow in dataGrid.Rows)
                {
                    streamWriter.Write("<tr>");
                    for (int i = 0; i < gridRow.Cells.Count; i++)
                    {
                        // Cell text is HTML-encoded so markup characters show as text; for example
                        // a<b is written as a&lt;b, and a null value gives an empty cell.
                        streamWriter.Write(string.Format("<td>{0}</td>", System.Net.WebUtility.HtmlEncode(Convert.ToString(gridRow.Cells[i].Value))));
                    }
                    streamWriter.Write("</tr>");
                    streamWriter.Write(Environment.NewLine);
                }
                //HTML Etiketleri Yazılıyor
                streamWriter.WriteLine("</table>");
                streamWriter.WriteLine("</body>");
                streamWriter.WriteLine("</html>");
                streamWriter.Close();
            }
        }
        /// <summary>
        /// Datagrid İçindekiler Xml Olarak Export Edilir.
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="exportPath"></param>
        public void ExportToXml(DataGridView dataGrid, string exportPath)
        {
            // Yeni Bir XmlDocument Oluşturuluyor
            XmlDocument xmlDocument = new XmlDocument();
            XmlElement addElement;
            // xml bilgileri oluşturuluyor
            XmlNode dNode = xmlDocument.CreateNode(XmlNodeType.XmlDeclaration, string.Empty, string.Empty);
            xmlDocument.AppendChild(dNode);
            addElement = xmlDocument.CreateElement(string.Empty, "Table", string.Empty);
            xmlDocument.AppendChild(addElement);
            XmlText addElementText;
            // Node Bilgileri Xml Node'a Yazılıyor.
            XmlNode childNode = xmlDocument.ChildNodes[1];
            foreach (DataGridViewRow row in dataGrid.Rows)
            {
                XmlElement firstRowElement = xmlDocument.CreateElement("Row");
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    // Element names come from the column header with its spaces removed, so a
                    // header of Unit Price gives a UnitPrice element; cell i is paired with column
                    // i purely by position.
                    addElement = xmlDocument.CreateElement(dataGrid.Columns[i].HeaderText.Replace(" ", ""));
                    addElementText = xmlDocument.CreateTextNode(Convert.ToString(row.Cells[i].Value));
                    addElement.AppendChild(addElementText);
                    firstRowElement.AppendChild(addElement);
                }
                childNode.AppendChild(firstRowElement);
            }
            // Nothing is written to disk until this call, after every row has been added to the
            // in-memory document.
            xmlDocument.Save(exportPath);

        }
    }
}
