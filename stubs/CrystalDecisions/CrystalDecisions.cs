// Stand-in for Crystal Reports (no package registry serves it): only the members the program
// uses. Reports load, take data and "print" without rendering anything, so the program's code runs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(2);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; }
    }

    public class ReportDocument : Component
    {
        private readonly List<ReportDocument> subreports = new List<ReportDocument>();

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        public PrintOptions PrintOptions { get; } = new PrintOptions();

        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }

        public List<ReportDocument> Subreports
        {
            get
            {
                // In this stub an empty list gets one blank report added, so Subreports[0] always
                // exists; a real Crystal Reports document lists only the subreports its report
                // file defines.
                if (this.subreports.Count == 0)
                {
                    this.subreports.Add(new ReportDocument());
                }
                return this.subreports;
            }
        }

        /// <summary>
        /// Load reads no file and never fails here, whereas Crystal Reports loads the report file
        /// and throws when it cannot.
        /// </summary>
        public void Load(string filename)
        {
        }

        public void SetDataSource(object dataSource)
        {
        }

        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
        }
    }

    public class ReportClass : ReportDocument
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;

    public class RequestContext
    {
    }

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }

        bool ShareDBLogonInfo { get; set; }

        TimeSpan CacheTimeOut { get; set; }

        ReportDocument CreateReport();

        string GetCustomizedCacheKey(RequestContext request);
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : Control
    {
        public object ReportSource { get; set; }

        public int ActiveViewIndex { get; set; }

        public BorderStyle BorderStyle { get; set; }

        public bool DisplayGroupTree { get; set; }

        public string SelectionFormula { get; set; }

        public bool ShowGroupTreeButton { get; set; }

        public string ViewTimeSelectionFormula { get; set; }
    }
}
