/*
 * Supplies a fixed report object to report caching through the ICachedReport members: CreateReport
 * builds a new SummaryReport2 on each call, and the cache settings are fixed values that ignore
 * any assigned value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

[ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
public sealed class CachedReportSource3 : Component, ICachedReport
{
	#region Constructor

	#endregion

	#region Methods
	#endregion

	#region Properties
	
	//////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	// ICachedReport Properties
	//////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool IsCacheable
	{
		// Assignments are discarded, so caching stays on whatever a designer or caller sets.
		set {}
		get {return true;}
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public bool ShareDBLogonInfo
	{
		// Reads always give false; a set has no effect.
		set {}
		get {return false;}
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public TimeSpan CacheTimeOut
	{
		// The timeout always comes from CachedReportConstants.DEFAULT_TIMEOUT, whatever is
		// assigned.
		set {}
		get {return CachedReportConstants.DEFAULT_TIMEOUT;}
	}
	
	#endregion

	#region ICachedReport Methods
	
	//////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	// ICachedReport Methods
	//////////////////////////////////////////////////////////////////////////////////////////////////////////////////
	
	public ReportDocument CreateReport()
	{
		SummaryReport2 rpt = new SummaryReport2();
		// Passes this component's site to the new report, so it shares the same container.
		rpt.Site = this.Site;
		return rpt;
	}	
	
	public string GetCustomizedCacheKey(RequestContext request)
	{
		// Adds no custom cache key for any request.
		return null;
	}
	
	#endregion
}
