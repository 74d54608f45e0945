// Stand-in for System.Management.SelectQuery (WMI): holds the WQL text of a data query.
namespace System.Management
{
    public class SelectQuery
    {
        public SelectQuery(string queryString)
        {
            QueryString = queryString;
        }

        public string QueryString { get; private set; }
    }
}
