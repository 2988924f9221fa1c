/*
 * Generates report output. Print sends a PDF request, with preview off, for the given data type
 * and template to the Soneta report service taken from the context's session.
 */
using Microsoft.Extensions.DependencyInjection;
using Soneta.Business;
using Soneta.Business.UI;
using System;
using System.Diagnostics;
using System.IO;

namespace ModułWindykacja.Class
{
    public class PrintTools
    {
        public static void Print(Type typ, Context cx, string templateFileLocation)
        {
            var reportService = cx.Session.GetRequiredService<IReportService>();
            var reportResult = new Soneta.Business.UI.ReportResult() { Context = cx, Preview = false, Format = ReportResultFormat.Pdf, DataType = typ, TemplateFileName = templateFileLocation };

            reportService.GenerateReport(reportResult);
        }

        /// <summary>
        /// Rewinds the stream before copying so that content already read is still written in full.
        /// It then opens the GUID-named temp PDF with the shell's default program. The stream must
        /// be seekable.
        /// </summary>
        private static void SaveFileAndShow(Stream data)
        {
            string output = System.IO.Path.GetTempPath();
            Guid myuuid = Guid.NewGuid();
            string m_Filename = output + "Wniosek_PESEL_" + myuuid.ToString() + ".pdf";

            FileStream file = File.Create(m_Filename);

            data.Seek(0, SeekOrigin.Begin);
            data.CopyTo(file);

            file.Close();

            Process.Start(new ProcessStartInfo(m_Filename) { UseShellExecute = true });
        }
    }
}
