using System.Data;

/// <summary>
/// The DataSet the report screens fill their query results into, one table per name given to
/// the adapter's Fill, and hand to the report as its data source.
/// </summary>
public class ReportDataSet : DataSet
{
}
