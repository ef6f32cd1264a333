/*
 * Wraps a Crystal Reports report whose resource names come from StringResolver lookups, and whose
 * accessors return report definition sections by fixed position, zero through four.
 */
using CrystalDecisions.CrystalReports.Engine;

public sealed class SummaryReport : ReportClass
{
	public SummaryReport()
	{
	}
	
	public override string ResourceName
	{
		get
		{
			return StringResolver.Resolve(-1551246304);
		}
		// The setter discards any assigned value, so the getter's resolved name always wins.
		set
		{
		}
	}

	public override bool NewGenerator
	{
		get
		{
			return true;
		}
		set
		{
		}
	}

	public override string FullResourceName
	{
		get
		{
			return StringResolver.Resolve(-1551248436);
		}
		set
		{
		}
	}

	/// <summary>
	/// Each accessor depends on the report's section order matching these indexes.
	/// </summary>
	public Section GetHeaderSection()
	{
		return this.ReportDefinition.Sections[0];
	}

	public Section GetDetailSection()
	{
		return this.ReportDefinition.Sections[1];
	}

	public Section GetGroupFooterSection()
	{
		return this.ReportDefinition.Sections[2];
	}

	public Section GetReportFooterSection()
	{
		return this.ReportDefinition.Sections[3];
	}

	public Section GetPageFooterSection()
	{
		return this.ReportDefinition.Sections[4];
	}
}
