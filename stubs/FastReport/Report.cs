// Stand-in for FastReport's Report: no report is read, drawn or printed. It keeps what the program hands
// to it (the report file name, registered data sources, parameter values) and tells its preview control.
using System.Collections.Generic;
using FastReport.Data;
using FastReport.Preview;

namespace FastReport
{
    public class Report
    {
        public Report() { PrintSettings = new PrintSettings(); }

        /// <summary>The .frx file named by Load (not read).</summary>
        public string FileName { get; private set; }

        public Dictionary<string, DataSourceBase> DataSources { get; } = new Dictionary<string, DataSourceBase>();

        public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>();

        public PreviewControl Preview { get; set; }

        public PrintSettings PrintSettings { get; }

        /// <summary>True once Prepare has run with the data and parameters as they are.</summary>
        public bool IsPrepared { get; private set; }

        public void Load(string fileName)
        {
            FileName = fileName;
            IsPrepared = false;
        }

        public void RegisterData(object data, string name)
        {
            DataSources[name] = new DataSourceBase(name, data);
        }

        /// <summary>The source registered under name, or null (the report file isn't read).</summary>
        public DataSourceBase GetDataSource(string alias)
        {
            DataSourceBase source;
            return DataSources.TryGetValue(alias, out source) ? source : null;
        }

        public void SetParameterValue(string complexName, object value)
        {
            Parameters[complexName] = value;
        }

        public bool Prepare()
        {
            IsPrepared = true;
            return true;
        }

        public void ShowPrepared()
        {
            if (Preview != null) Preview.Report = this;
        }

        public void Show()
        {
            Prepare();
            ShowPrepared();
        }
    }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
    }
}
