/*
 * Restores a grid view's saved column layout from an XML file in the application's XML folder,
 * named from the form name and the view's Name. The file is read into the set_colum table of the
 * dataset passed in. Each row's first field is matched against a column name, its third field
 * becomes that column's visible index, and its second field sets whether the column is shown.
 * Exceptions are swallowed, so a failure leaves any columns already changed as they are.
 */
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Common.DataSet.Exp;
using System;

namespace Client.Exp.ShareClass
{
    public class GridControlTools
    {
        public static void data_search(GridView DGV, string frmName, Pub_GridControlXML data_xml1)
        {
            bool layoutUnreadable = false;
            // ReadXml adds to the rows already in the table, so clearing first keeps rows from an
            // earlier grid or form out of this one.
            data_xml1.set_colum.Clear();
            try
            {
                data_xml1.ReadXml(AppDomain.CurrentDomain.BaseDirectory + "XML//" + frmName + "_" + DGV.Name + "_set_colum.xml");
            }
            catch (Exception)
            {
                // A missing or unreadable layout file sets layoutUnreadable, and the grid keeps its
                // default columns.
                layoutUnreadable = true;
            }
            try
            {
                if (layoutUnreadable)
                    return;
                string parameterBool = "";
                data_xml1.set_colum.Clear();
                data_xml1.ReadXml(AppDomain.CurrentDomain.BaseDirectory + "XML//" + frmName + "_" + DGV.Name + "_set_colum.xml");
                foreach (DataRow dataRow in data_xml1.set_colum.Rows)
                {
                    for (int index = 0; index < DGV.Columns.Count; ++index)
                    {
                        // Matching is by column Name, not caption. File rows with no matching
                        // column are ignored.
                        if (DGV.Columns[index].Name.ToString() == dataRow[0].ToString())
                        {
                            parameterBool = dataRow[1].ToString();
                            // A non-numeric third field throws here, and the outer catch then ends
                            // the loop, so later file rows are not applied.
                            DGV.Columns[index].VisibleIndex = Convert.ToInt32(dataRow[2].ToString());
                            // Only the exact text "False" hides the column; "false", an empty
                            // field or any other value makes it visible.
                            if (parameterBool == "False")
                            {
                                DGV.Columns[index].Visible = false;
                            }
                            else
                            {
                                DGV.Columns[index].Visible = true;
                            }
                        }
                    }
                }
            }
            catch
            {

            }
        }
    }
}
