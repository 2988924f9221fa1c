// Plain stand-in of the ERP host's report service (Soneta.Business.UI): only the members the add-on calls.
// A renderer is not rebuilt: a report request is written as text to a file in the temp folder.
using System;
using System.IO;

namespace Soneta.Business.UI
{
    public enum ReportResultFormat { Pdf }

    /// <summary>A report request: the template, the data type, the format and the context.</summary>
    public class ReportResult
    {
        public Context Context { get; set; }
        public bool Preview { get; set; }
        public ReportResultFormat Format { get; set; }
        public Type DataType { get; set; }
        public string TemplateFileName { get; set; }
    }

    public interface IReportService
    {
        void GenerateReport(ReportResult result);
    }

    /// <summary>The session's report service: writes "report-request-&lt;guid&gt;.txt" in Path.GetTempPath().</summary>
    public class ReportService : IReportService
    {
        /// <summary>The file written by the last request.</summary>
        public static string LastRequestPath { get; private set; }

        public void GenerateReport(ReportResult result)
        {
            string path = Path.Combine(Path.GetTempPath(), $"report-request-{Guid.NewGuid()}.txt");
            File.WriteAllText(path,
                $"Template: {result.TemplateFileName}\n" +
                $"DataType: {result.DataType?.FullName}\n" +
                $"Format: {result.Format}\n" +
                $"Preview: {result.Preview}\n" +
                $"Session: {(result.Context?.Session == null ? "none" : "yes")}\n" +
                $"Operator: {result.Context?.Login?.Operator?.Name}\n");
            LastRequestPath = path;
        }
    }
}
