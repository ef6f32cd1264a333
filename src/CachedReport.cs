/*
 * Supplies Crystal Reports with a cacheable ReportLayout whose cache settings are fixed; every
 * setter here discards the assigned value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

[ToolboxBitmap(typeof (ExportOptions), "report.bmp")]
public sealed class CachedReport : Component, ICachedReport {
  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public bool IsCacheable {
    get => true;
    set {
    }
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public bool ShareDBLogonInfo {
    get => false;
    set {
    }
  }

  [Browsable(false)]
  [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
  public TimeSpan CacheTimeOut {
    // The setter ignores values, so the timeout is always the shared default constant.
    get => CachedReportConstants.DEFAULT_TIMEOUT;
    set {
    }
  }

  public ReportDocument CreateReport() {
    ReportLayout report = new ReportLayout();
    // Copying the Site ties the new report to this component's container.
    report.Site = this.Site;
    return report;
  }

  /// <summary>
  /// Returns null for every request, so no customized cache key is supplied.
  /// </summary>
  public string GetCustomizedCacheKey(RequestContext request) => null;
}
