using CrystalDecisions.CrystalReports.Engine;

/// <summary>
/// Typed wrapper for an embedded Crystal report. Its resource names are fixed and the setters
/// ignore assignments.
/// </summary>
public sealed class SummaryReport2 : ReportClass
{
    public SummaryReport2()
    {
    }

    public override string ResourceName
    {
        get
        {
            return StringResolver.Resolve(-1551248689);
        }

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
            return StringResolver.Resolve(-1551248662);
        }

        set
        {
        }
    }

    /// <summary>
    /// These accessors assume the report keeps exactly the designer's section order: report
    /// header, page header, detail, report footer and page footer at indexes 0 to 4.
    /// </summary>
    public Section ReportHeaderSection()
    {
        return this.ReportDefinition.Sections[0];
    }

    public Section PageHeaderSection()
    {
        return this.ReportDefinition.Sections[1];
    }

    public Section DetailSection()
    {
        return this.ReportDefinition.Sections[2];
    }

    public Section PageFooterSection()
    {
        return this.ReportDefinition.Sections[4];
    }

    public Section ReportFooterSection()
    {
        return this.ReportDefinition.Sections[3];
    }
}
