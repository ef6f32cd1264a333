using CrystalDecisions;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.Shared;

public class SectionedReport : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public SectionedReport()
    {
    }

    #region "AS INTEGRATED REPORT DESIGNER"
    /// <summary>
    /// The setters ignore assignment, so the report always loads the embedded resource named here.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return "ats_ih_monthly.rpt";
        }
        set
        {
            // do nothing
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
            // do nothing
        }
    }

    /// <summary>
    /// Gets the full resource file name.
    /// </summary>
    public override string FullResourceName
    {
        // This must match the embedded resource's full name, which is the root namespace plus the
        // .rpt file name. Renaming either one makes the resource lookup miss.
        get
        {
            return "restoran.ats_ih_monthly.rpt";
        }
        set
        {
            // do nothing
        }
    }

    /// <summary>
    /// Gets the first section.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section FirstSection()
    {
        // Sections are taken by position in the designer's order. Each accessor throws if the
        // report has fewer sections than its index needs.
        return ReportDefinition.Sections[0];
    }

    /// <summary>
    /// Gets the second section.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section SecondSection()
    {
        return ReportDefinition.Sections[1];
    }

    /// <summary>
    /// Gets the third section.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section ThirdSection()
    {
        return ReportDefinition.Sections[2];
    }

    /// <summary>
    /// Gets the fourth section.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section FourthSection()
    {
        return ReportDefinition.Sections[3];
    }

    /// <summary>
    /// Gets the fifth section.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section FifthSection()
    {
        return ReportDefinition.Sections[4];
    }
    #endregion
}
