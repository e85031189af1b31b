/*
 * Stores a series label's connector geometry (a visibility flag, start, middle and finish diagram
 * points, and an angle), which subclasses set through protected setters and callers read through
 * getters.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
namespace DevExpress.XtraCharts.Native {
	public abstract class ConnectorSeriesLabelViewData : SeriesLabelViewData {
		/// <summary>
		/// Starts as false, so the connector reads as hidden until a subclass calls
		/// SetConnectorVisible(true).
		/// </summary>
		bool connectorVisible;
		DiagramPoint startPoint;
		DiagramPoint middlePoint;
		DiagramPoint finishPoint;
		double angle;
		public bool ConnectorVisible { get { return connectorVisible; } }
		public DiagramPoint StartPoint { get { return startPoint; } }
		public DiagramPoint MiddlePoint { get { return middlePoint; } }
		public DiagramPoint FinishPoint { get { return finishPoint; } }
		public double Angle { get { return angle; } }
		public ConnectorSeriesLabelViewData() {
		}
		/// <summary>
		/// Each setter stores its value unchecked, so subclasses must keep the points and angle
		/// consistent.
		/// </summary>
		protected void SetConnectorVisible(bool connectorVisible) {
			this.connectorVisible = connectorVisible;
		}
		protected void SetStartPoint(DiagramPoint startPoint) {
			this.startPoint = startPoint;
		}
		protected void SetMiddlePoint(DiagramPoint middlePoint) {
			this.middlePoint = middlePoint;
		}
		protected void SetFinishPoint(DiagramPoint finishPoint) {
			this.finishPoint = finishPoint;
		}
		protected void SetAngle(double angle) {
			this.angle = angle;
		}
	}
}
