// Stand-in for the DevExpress controls (DevExpress.XtraCharts): only the two types that 012_DevExpressXtraChartsNative's
// ConnectorSeriesLabelViewData derives from and holds; nothing in the program draws charts.
namespace DevExpress.XtraCharts
{
    /// <summary>A point of a chart's diagram; ConnectorSeriesLabelViewData keeps its connector points as these.</summary>
    public struct DiagramPoint { }
}

namespace DevExpress.XtraCharts.Native
{
    /// <summary>Base of a series label's layout data.</summary>
    public abstract class SeriesLabelViewData { }
}
