// Stand-in for FastReport.Data: a registered data source, which the stand-in Report only keeps.
namespace FastReport.Data
{
    public class DataComponentBase
    {
        public bool Enabled { get; set; }
    }

    public class DataSourceBase : DataComponentBase
    {
        internal DataSourceBase(string name, object data) { Name = name; Data = data; }

        public string Name { get; }

        /// <summary>The object handed to RegisterData (DataTable, DataSet ...).</summary>
        public object Data { get; }
    }
}
