/*
 * Wraps a Crystal Reports report class. It supplies the report's resource names through the shared
 * string resolver and exposes the first five sections of its definition by position.
 */
using CrystalDecisions.CrystalReports.Engine;

public class ReportLayout : ReportClass {
    public ReportLayout() {
    }
    public override string ResourceName {
        get {
            return StringResolver.Resolve(-1551249345);
        }
        // Assigned values are discarded, so the getter always returns the resolved name.
        set {
        }
    }
    public override bool NewGenerator {
        get {
            return true;
        }
        set {
        }
    }
    public override string FullResourceName {
        get {
            return StringResolver.Resolve(-1551247398);
        }
        set {
        }
    }
    /// <summary>
    /// Each section accessor indexes ReportDefinition.Sections from zero, so index 0 is the first
    /// section.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetFirstSection() {
        return base.ReportDefinition.Sections[0];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetSecondSection() {
        return base.ReportDefinition.Sections[1];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetThirdSection() {
        return base.ReportDefinition.Sections[2];
    }
    public CrystalDecisions.CrystalReports.Engine.Section GetFourthSection() {
        return base.ReportDefinition.Sections[3];
    }
    /// <summary>
    /// Index 4 is the fifth and last section that this class exposes.
    /// </summary>
    public CrystalDecisions.CrystalReports.Engine.Section GetFifthSection() {
        return base.ReportDefinition.Sections[4];
    }
}
