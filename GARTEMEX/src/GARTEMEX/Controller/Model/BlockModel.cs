using System;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller.Model;
using GMap.Controller.Model;

namespace GARTEMEX
{
    /// <summary>
    /// One survey block (测区) of the plan: how it was drawn (rectangle, strip, or polygon with its
    /// bounding rectangle and route), and the route and camera settings it was planned with.
    /// </summary>
    public class BlockModel
    {
        public string BlockName;
        public string PlanName;
        public string CameraType;
        /// <summary>The start corner of the route, "A" to "D".</summary>
        public string i起飞航线;
        public int FlyModeEx;
        public double GroundResolution;
        public double RouteAlt;
        public double RouteHeight;
        public double TurnaroundDistance;
        public double CourseOverlapRate;
        public double SideOverlapRate;
        public double AirLineDistance;
        public double PhotoIntervalDistance;
        /// <summary>Set once waypoints were generated from this block.</summary>
        public bool IsCreatePoints;
        public FrmMain.DrawType _curDrawType;
        public FrmMain.DrawType _curDrawLineType;
        public GMapMarkerHome HomeMarker;

        /// <summary>The rectangle of a rectangle block.</summary>
        public RectModel model;
        /// <summary>The strip of a strip block.</summary>
        public GMapPolygonRoundWayAirServiceModel Zonalmodel;
        /// <summary>The outline of a polygon block, with its bounding rectangle and route.</summary>
        public PolygonModel _polygonModel;
        public DottedRectModel _dottedrectmodel;
        public DottedRouteModel _gmapmyRoute;
    }
}
