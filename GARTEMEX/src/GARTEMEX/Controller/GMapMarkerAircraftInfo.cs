/*
 * Draws a telemetry panel above an aircraft: a rounded, translucent black box with one white text
 * line per entry, and a vertical line from the box down to the marker position. UpdateData
 * rebuilds the lines as mode, speed, height, an optional AMSL line, voltage and current. The
 * single-field update methods overwrite their own line in place and never add one. Each update
 * clears initialize, and OnRender then measures the text to size the marker before drawing.
 * Language chooses Chinese or English labels for lines built afterwards.
 */
using GMap.Controller.CustomMarkers;
using GMap.NET;
using GMap.NET.WindowsForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GARTEMEX.Controller
{
    namespace CustomMarkers
    {
        public class GMapMarkerAircraftInfo : GMapMarkerBase
        {
            #region 变量定义
            /// <summary>
            /// Pixel margins: the text inset from the box edges, the gap between lines, and
            /// markerMargin, the length of the pointer line below the box.
            /// </summary>
            private static readonly int leftMargin = 5;
            private static readonly int rightMargin = 5;
            private static readonly int topMargin = 10;
            private static readonly int bottomMargin = 5;
            private static readonly int stringMargin = 1;
            private static readonly int markerMargin = 30;
            private Point locationPoint;
            private string strMode = "模式：";
            private string strSpeed = "空速：";
            private string strHeight = "高度：";
            private string strVoltage = "电压：";
            private string strEle = "电流：";
            private string strAMSL = "AMSL：";
            private string mode;
            private string speed;
            private string height;
            private string signal;
            private string electricQuantity;
            /// <summary>
            /// Fixed height beyond the text is 10 + 5 + 4 × 1 + 30 = 49 pixels, and the width adds
            /// 10.
            /// </summary>
            private int marginHeigth = topMargin + bottomMargin + stringMargin * 4 + markerMargin;
            private int marginWidth = rightMargin + leftMargin;
            private Pen penFrame;
            private Pen penLine;
            private Font fontString;
            /// <summary>
            /// OnRender measures and draws only while this is false; when it is true nothing is
            /// drawn.
            /// </summary>
            private bool initialize = false;
            /// <summary>
            /// Height of one text line, taken from the first string ever measured and then kept for
            /// all later sizing.
            /// </summary>
            private float stringHeight = 0;
            private List<string> list;
            /// <summary>
            /// 语言
            /// </summary>
            private byte _language = 0;
            #endregion

            /// <summary>
            /// Position stays at the default point until RegreshPosition is called; assigning
            /// Language here sets the label strings.
            /// </summary>
            public GMapMarkerAircraftInfo(Pen penFrame, Pen penLine, Font fontString, byte language) : base(new PointLatLng(), null)
            {
                this.penFrame = penFrame;
                this.fontString = fontString;
                this.penLine = penLine;
                this.Language = language;
                list = new List<string>();
            }
            public void RegreshPosition(PointLatLng point)
            {
                Position = point;
            }
            /// <summary>
            /// Position is not changed here; RegreshPosition does that. The AMSL line is added only
            /// for a non-empty value, giving 6 lines instead of 5 and moving voltage and current
            /// down one place.
            /// </summary>
            public void UpdateData(PointLatLng point, string mode, string speed, string height,
                string signal, string electricQuantity,string curLat,string curLng,string amsl = "")
            {
                this.mode = strMode + mode;
                // In FY_M mode the speed label is the fixed Chinese speed label here, whatever the
                // chosen language.
                if (FrmMain.FYMode.Equals("FY_M"))
                {
                    this.speed = "速度：" + speed;
                }
                else
                {
                    this.speed = strSpeed + speed;
                }
                this.height = strHeight + height;
                this.signal = strVoltage + signal;
                this.electricQuantity = strEle + electricQuantity;

                list.Clear();
                list.Add(this.mode);
                list.Add(this.speed);
                list.Add(this.height);
                if(amsl != "")
                    list.Add(strAMSL + amsl);
                list.Add(this.signal);
                list.Add(this.electricQuantity);
                initialize = false;
            }

            public void UpdateDataMode(string mode)
            {
                this.mode = strMode + mode;
                // Mode is the first line UpdateData builds, so it is replaced whenever the list
                // has any entry.
                if (list != null){
                    if (list.Count > 0)
                        list[0] = this.mode;
                }
                initialize = false;
            }

            public void UpdateDataSpeed(string speed)
            {
                if (FrmMain.FYMode.Equals("FY_M"))
                {
                    this.speed = "速度：" + speed;
                }
                else
                {
                    this.speed = strSpeed + speed;
                }
                if (list != null)
                {
                    if (list.Count > 1)
                        list[1] = this.speed;
                }
                initialize = false;
            }

            public void UpdateDataHeight(string height)
            {
                this.height = strHeight + height;
                if (list != null)
                {
                    if (list.Count > 2)
                        list[2] = this.height;
                }
                initialize = false;
            }

            public void UpdateDataSignal(string signal)
            {
                this.signal = strVoltage + signal;
                if (list != null)
                {
                    // Voltage is addressed as the second-to-last line, so it is found both with
                    // and without AMSL: index 3 of 5 lines or index 4 of 6.
                    if (list.Count > 3)
                        list[list.Count - 2] = this.signal;
                }
                    
                initialize = false;
            }

            public void UpdateDataElectricQuantity(string electricQuantity)
            {
                this.electricQuantity = strEle+electricQuantity;
                if (list != null)
                {
                    // Current is the last line UpdateData builds, with or without the AMSL line.
                    if (list.Count > 4)
                        list[list.Count - 1] = this.electricQuantity;
                }
                initialize = false;
            }



            /// <summary>
            /// 渲染
            /// </summary>
            /// <param name="g"></param>
            public override void OnRender(Graphics g)
            {
                // An empty list, as before the first UpdateData, draws nothing.
                if (list.Count > 0)
                {
                    if (!initialize)
                    {
                        calculateSize(g);
                    }
                    else
                    {
                        return;
                    }
                    g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
                    // Must follow calculateSize, because the placement uses the newly measured
                    // Size.
                    calculateLocationPoint();
                    //填充底部的矩形框
                    using (GraphicsPath gp = GARTEMEX.UI.KCommon.DrawHelper.CreateRoundRect(locationPoint.X, locationPoint.Y, Size.Width, Size.Height- markerMargin, 8))
                    {
                        // The box leaves out the bottom markerMargin pixels of Size, and the
                        // pointer line drawn below fills that gap.
                        g.FillPath(new SolidBrush(Color.FromArgb(150, Color.Black)), gp);
                        g.DrawPath(penFrame, gp);
                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        // Line i starts at topMargin + i × (stringMargin + stringHeight); with
                        // 12-pixel lines the third starts at 10 + 2 × 13 = 36.
                        g.DrawString(list[i], fontString, new SolidBrush(Color.White), new PointF(locationPoint.X + leftMargin, locationPoint.Y + topMargin + stringMargin * i + stringHeight * i));
                    }
                    g.DrawLine(penLine, locationPoint.X + Size.Width / 2, locationPoint.Y + Size.Height, locationPoint.X + Size.Width / 2, locationPoint.Y + Size.Height - markerMargin);
                }
            }

            /// <summary>
            /// 计算标注居中显示
            /// </summary>
            private void calculateLocationPoint()
            {
                // Top-left of the whole marker area, placed so that its bottom centre, where the
                // pointer line ends, is LocalPosition.
                locationPoint = new Point(LocalPosition.X - Size.Width / 2, LocalPosition.Y - Size.Height);
            }

            /// <summary>
            /// 计算渲染表格的大小
            /// </summary>
            /// <param name="g"></param>
            private void calculateSize(Graphics g)
            {
                float maxheight = 0;
                float maxwidth = 0;
                string[] conList = new string[list.Count];
                list.CopyTo(conList);
                foreach (var s in conList)
                {
                    SizeF sf = g.MeasureString(s, fontString);
                    if (stringHeight == 0)
                    {
                        stringHeight = sf.Height;
                    }
                    if (sf.Width > maxwidth)
                    {
                        maxwidth = sf.Width;
                    }
                }
                // For 5 lines of 12 pixels the height is 5 × 12 + 49 = 109, and the width is the
                // widest line plus 10, both rounded up.
                maxheight = stringHeight * conList.Length + marginHeigth;
                maxwidth = maxwidth + marginWidth;
                Size = new Size((int)Math.Ceiling(maxwidth), (int)Math.Ceiling(maxheight));
            }

            /// <summary>
            /// 语言属性
            /// </summary>
            public byte Language
            {
                get
                {
                    return _language;
                }
                set
                {
                    // Any value other than 0 selects English. Lines already in the list keep their
                    // old labels until the next update, and the AMSL label is the same in both
                    // languages.
                    _language = value;

                    if (_language == (byte)0)
                    {
                        strMode = "模式：";
                        if (FrmMain.FYMode.Equals("FY_M"))
                        {
                            strSpeed = "速度：";
                        }
                        else
                        {
                            strSpeed = "空速：";
                        }
                        strHeight = "高度：";
                        strVoltage = "电压：";
                        strEle = "电流：";
                    }
                    else
                    {
                        strMode = "Mode：";
                        strSpeed = "Speed：";
                        strHeight = "Altitude：";
                        strVoltage = "Voltage：";
                        strEle = "Current：";
                    }
                }
            }

            /// <summary>
            /// 设置语言
            /// </summary>
            /// <param name="language"></param> 0：中文，1：english
            public void SetLanguage(byte language = 0)
            {
                // Assigns only on a change, so the labels are not reset when the language is
                // already the same.
                if (this.Language != language)
                {
                    this.Language = language;
                }
            }
        }
    }
}
