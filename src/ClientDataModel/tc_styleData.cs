/*
 * Describes the till's tc_style table to LocalTableData as the table name followed by its 28
 * column names in order: style, style_name, unit, sizeg_id, clrg_id, price, remark, attrib1 to
 * attrib20 and abolished.
 */
namespace pos.ClientDataModel
{
    /// <summary>
    /// Styles, as the till's tc_style table holds them.
    /// </summary>
    public class tc_styleData : LocalTableData
    {
        public tc_styleData()
            : base("tc_style", "style", "style_name", "unit", "sizeg_id", "clrg_id", "price",
                   "remark", "attrib1", "attrib2", "attrib3", "attrib4", "attrib5", "attrib6",
                   "attrib7", "attrib8", "attrib9", "attrib10", "attrib11", "attrib12", "attrib13",
                   "attrib14", "attrib15", "attrib16", "attrib17", "attrib18", "attrib19",
                   "attrib20", "abolished")
        {
        }
    }
}
