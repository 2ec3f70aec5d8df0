/*
 * Keeps an ordered list of sign-point markers in step with an overlay: each marker is added to
 * both and removed from both, so a list index also names the marker on the map. Complete flips a
 * flag that makes AddPoint ignore new points until Complete is called again.
 */
using GMap.Controller.CustomMarkers;
using System.Collections.Generic;

namespace GMap.Controller.Model
{
    public class GMapSignListModel
    {
        /// <summary>
        /// 经纬度集合Model
        /// </summary>
        public List<GMapMarkerSignPoint> SignPointList { get => signPointList; }

        //记录 标记集合
        private List<GMapMarkerSignPoint> signPointList = null;

        //标记渲染层
        private NET.WindowsForms.GMapOverlay overlay = null;

        //选择集是否完成
        private bool isComplete;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="overlay">标记渲染层</param>
        /// <param name="point">起始标记</param>
        public GMapSignListModel(NET.WindowsForms.GMapOverlay overlay, NET.PointLatLng point)
        {
            this.overlay = overlay;
            signPointList = new List<GMapMarkerSignPoint>();
            isComplete = false;
            // Uses the private addPoint, so the starting marker is added without checking the
            // flag.
            addPoint(point);
        }

        /// <summary>
        /// 添加标记
        /// </summary>
        /// <param name="point">经纬度坐标</param>
        public void AddPoint(NET.PointLatLng point)
        {
            if (isComplete)
            {
                return;
            }
            addPoint(point);
        }

        /// <summary>
        /// 删除标记
        /// </summary>
        /// <param name="index">经纬度集合 索引下标</param>
        public void DeletePoint(int index)
        {
            // An index outside the list makes the list indexer throw before anything is removed.
            overlay.Markers.Remove(signPointList[index]);
            signPointList.RemoveAt(index);
        }

        /// <summary>
        /// 清除标记
        /// </summary>
        public void Clear()
        {
            foreach (var item in signPointList)
            {
                // Only this model's markers leave the overlay; others in it stay.
                overlay.Markers.Remove(item);
            }
            signPointList.Clear();
        }

        /// <summary>
        /// 标记 完成
        /// </summary>
        public void Complete()
        {
            isComplete = !isComplete;
        }

        //添加标记
        private void addPoint(NET.PointLatLng point)
        {
            GMapMarkerSignPoint marker = new GMapMarkerSignPoint(point);
            signPointList.Add(marker);
            overlay.Markers.Add(marker);
        }
    }
}
