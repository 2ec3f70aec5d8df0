/*
 * Public-field row record for IRowData: an ID, a Height, longitude and latitude strings, three
 * bool flags, and ten Rectangle fields named for value areas and buttons, plus the Bounds
 * auto-property.
 */
namespace GARTEMEX.UI.KControls
{
    using System.Drawing;
    using System.Windows.Forms;

    using GARTEMEX.Common;

    public class PointLine : IRowData
    {
        public int ID;
        public double Height;
        /// <summary>
        /// 设备经度
        /// </summary>
        public string Longitude;
        /// <summary>
        /// 设备纬度
        /// </summary>
        public string Latitude;
        public bool Photo, Expan, IsATO;

        public Rectangle HeightRect, LongitudeRect, LatitudeRect, PhotoRect,
            AddButtonRect, DelButtonRect, UpButtonRect, DownButtonRect, LocationButtonRect,
            ArrowButtonRect;

        #region IRowData 成员
        public Rectangle Bounds
        {
            get;
            set;
        }

        #endregion
    }
}
