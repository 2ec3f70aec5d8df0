/*
 * Carries the arguments of waypoint-row and photo-point actions: each EventArgs class pairs with
 * the delegate after it, and handlers read only the fields that their action needs.
 */
using System;

namespace GARTEMEX.UI.KCommon.UserEvent
{
    /// <summary>
    /// 航点行操作（删除、插入、前移、后移、飞向）的参数
    /// </summary>
    public class AirLineEventArgs : EventArgs
    {
        /// <summary>
        /// 航点序号（从 1 开始）
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 插入时是否插在该航点之后
        /// </summary>
        public bool IsBack { get; set; }

        /// <summary>
        /// 插入航点的位置与高度（FrmMain 在地图上加点时填写）
        /// </summary>
        public double PointLat { get; set; }

        /// <summary>
        /// Longitude paired with PointLat for the inserted waypoint.
        /// </summary>
        public double PointLng { get; set; }

        public double PointHeight { get; set; }
    }

    public delegate void AirLineEventHandler(object sender, AirLineEventArgs e);

    /// <summary>
    /// 拍照点设置的参数：SetFlag 0 设起始点，1 设结束点，其他清除
    /// </summary>
    public class AirPointEventArgs : EventArgs
    {
        public int SetFlag { get; set; }

        /// <summary>
        /// Held as a byte, so a start point number can only be 0 to 255.
        /// </summary>
        public byte StartPoint { get; set; }

        public byte EndPoint { get; set; }
    }

    public delegate void AirPointEventHandler(object sender, AirPointEventArgs e);
}
