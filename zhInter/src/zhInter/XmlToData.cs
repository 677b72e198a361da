using System.Data;
using System.IO;
using System.Xml;

namespace zhInter
{
    /// <summary>
    /// Reads a platform reply into ADO.NET tables. A reply &lt;root&gt;&lt;head&gt;code, message&lt;/head&gt;
    /// &lt;body&gt;…&lt;/body&gt;&lt;/root&gt; gives the head as the first table; a &lt;body&gt; slice gives
    /// its records (&lt;vehispara&gt; elements, one row each) as the first table.
    /// </summary>
    public static class XmlToData
    {
        public static DataSet CXmlToDataSet(string xmlStr)
        {
            XmlTextReader reader = new XmlTextReader(new StringReader(xmlStr));
            reader.XmlResolver = null;
            DataSet ds = new DataSet();
            ds.ReadXml(reader);
            return ds;
        }

        public static DataTable CXmlToDatatTable(string xmlStr)
        {
            DataSet ds = CXmlToDataSet(xmlStr);
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
