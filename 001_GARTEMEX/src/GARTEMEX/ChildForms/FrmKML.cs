using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// Creates a KML file from typed coordinates: one "latitude,longitude[,height]" per line,
    /// written as points, a line or a closed polygon under the given name.
    /// </summary>
    public class FrmKML : KFrmBaseChild
    {
        private Label lbl名称;
        private TextBox txt名称;
        private Label lbl类型;
        private ComboBox cbo类型;
        private Label lbl坐标;
        private TextBox txt坐标;
        private KButtonPicture btn取消;
        private KButtonPicture btn保存;

        public FrmKML()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads one point per non-empty line, fields split by commas, spaces or tabs; throws a
        /// FormatException naming the first bad line.
        /// </summary>
        public static List<double[]> ParsePoints(string text)
        {
            List<double[]> points = new List<double[]>();
            string[] lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i++)
            {
                string[] fields = lines[i].Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0)
                    continue;
                double[] p = new double[3];
                bool ok = fields.Length >= 2 && fields.Length <= 3;
                for (int k = 0; ok && k < fields.Length; k++)
                    ok = double.TryParse(fields[k], NumberStyles.Float, CultureInfo.InvariantCulture, out p[k]);
                if (!ok || Math.Abs(p[0]) > 90 || Math.Abs(p[1]) > 180)
                    throw new FormatException(string.Format("line {0}: {1}", i + 1, lines[i]));
                points.Add(p);
            }
            return points;
        }

        /// <summary>
        /// kind 0 writes one placemark per point, 1 a LineString, 2 a Polygon whose ring is closed
        /// back to its first point.
        /// </summary>
        public static void WriteKml(string path, string name, int kind, List<double[]> points)
        {
            XmlDocument doc = new XmlDocument();
            doc.AppendChild(doc.CreateXmlDeclaration("1.0", "UTF-8", null));
            const string ns = "http://www.opengis.net/kml/2.2";
            XmlElement root = doc.CreateElement("kml", ns);
            doc.AppendChild(root);
            XmlElement document = doc.CreateElement("Document", ns);
            root.AppendChild(document);
            AddText(doc, document, "name", name);

            Func<double[], string> coord = p => string.Format(CultureInfo.InvariantCulture, "{0},{1},{2}", p[1], p[0], p[2]);
            if (kind == 0)
            {
                for (int i = 0; i < points.Count; i++)
                {
                    XmlElement placemark = AddPlacemark(doc, document, name + (i + 1));
                    XmlElement point = doc.CreateElement("Point", ns);
                    placemark.AppendChild(point);
                    AddText(doc, point, "coordinates", coord(points[i]));
                }
                doc.Save(path);
                return;
            }

            List<string> coords = points.ConvertAll(p => coord(p));
            XmlElement shape = AddPlacemark(doc, document, name);
            if (kind == 1)
            {
                XmlElement line = doc.CreateElement("LineString", ns);
                shape.AppendChild(line);
                AddText(doc, line, "coordinates", string.Join(" ", coords));
            }
            else
            {
                if (points.Count > 0)
                    coords.Add(coords[0]);
                XmlElement polygon = doc.CreateElement("Polygon", ns);
                shape.AppendChild(polygon);
                XmlElement outer = doc.CreateElement("outerBoundaryIs", ns);
                polygon.AppendChild(outer);
                XmlElement ring = doc.CreateElement("LinearRing", ns);
                outer.AppendChild(ring);
                AddText(doc, ring, "coordinates", string.Join(" ", coords));
            }
            doc.Save(path);
        }

        private static XmlElement AddPlacemark(XmlDocument doc, XmlElement parent, string name)
        {
            XmlElement placemark = doc.CreateElement("Placemark", parent.NamespaceURI);
            parent.AppendChild(placemark);
            AddText(doc, placemark, "name", name);
            return placemark;
        }

        private static void AddText(XmlDocument doc, XmlElement parent, string tag, string text)
        {
            XmlElement e = doc.CreateElement(tag, parent.NamespaceURI);
            e.InnerText = text;
            parent.AppendChild(e);
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            List<double[]> points;
            try
            {
                points = ParsePoints(txt坐标.Text);
            }
            catch (FormatException ex)
            {
                PublicMothod.KShowMsg("", ex.Message, KDialogIcons.Info, false);
                return;
            }
            // A line needs two points and a polygon three.
            int needed = new[] { 1, 2, 3 }[cbo类型.SelectedIndex];
            if (points.Count < needed)
            {
                PublicMothod.KShowMsg("", string.Format("至少需要{0}个点", needed), KDialogIcons.Info, false);
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "KML (*.kml)|*.kml", FileName = txt名称.Text + ".kml" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                WriteKml(dialog.FileName, txt名称.Text, cbo类型.SelectedIndex, points);
            }
            this.DialogResult = DialogResult.OK;
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmKML_Load(object sender, EventArgs e)
        {
            btn取消.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
        }

        private void InitializeComponent()
        {
            this.lbl名称 = new Label();
            this.txt名称 = new TextBox();
            this.lbl类型 = new Label();
            this.cbo类型 = new ComboBox();
            this.lbl坐标 = new Label();
            this.txt坐标 = new TextBox();
            this.btn取消 = new KButtonPicture();
            this.btn保存 = new KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn保存)).BeginInit();
            this.SuspendLayout();
            Font font = new Font("微软雅黑", 10.5F);
            // 
            // lbl名称
            // 
            this.lbl名称.Font = font;
            this.lbl名称.Location = new Point(19, 45);
            this.lbl名称.Size = new Size(90, 24);
            this.lbl名称.Text = "名称：";
            // 
            // txt名称
            // 
            this.txt名称.Font = font;
            this.txt名称.Location = new Point(110, 42);
            this.txt名称.Name = "txt名称";
            this.txt名称.Size = new Size(330, 26);
            this.txt名称.TabIndex = 0;
            this.txt名称.Text = "KML";
            // 
            // lbl类型
            // 
            this.lbl类型.Font = font;
            this.lbl类型.Location = new Point(19, 80);
            this.lbl类型.Size = new Size(90, 24);
            this.lbl类型.Text = "类型：";
            // 
            // cbo类型
            // 
            this.cbo类型.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbo类型.Font = font;
            this.cbo类型.Items.AddRange(new object[] { "点", "线", "面" });
            this.cbo类型.Location = new Point(110, 77);
            this.cbo类型.Name = "cbo类型";
            this.cbo类型.Size = new Size(120, 27);
            this.cbo类型.SelectedIndex = 2;
            this.cbo类型.TabIndex = 1;
            // 
            // lbl坐标
            // 
            this.lbl坐标.Font = font;
            this.lbl坐标.Location = new Point(19, 115);
            this.lbl坐标.Size = new Size(420, 24);
            this.lbl坐标.Text = "坐标（每行：纬度,经度[,高度]）：";
            // 
            // txt坐标
            // 
            this.txt坐标.Font = font;
            this.txt坐标.Location = new Point(22, 142);
            this.txt坐标.Multiline = true;
            this.txt坐标.Name = "txt坐标";
            this.txt坐标.ScrollBars = ScrollBars.Vertical;
            this.txt坐标.Size = new Size(418, 170);
            this.txt坐标.TabIndex = 2;
            // 
            // btn取消
            // 
            this.btn取消.K_BackColor = Color.FromArgb(60, 60, 60);
            this.btn取消.K_BackColorMouseDown = Color.FromArgb(100, 60, 60, 60);
            this.btn取消.K_Font = new Font("微软雅黑", 14F);
            this.btn取消.K_ForeColor = Color.White;
            this.btn取消.K_Radiuse = 3F;
            this.btn取消.K_Text = "取消";
            this.btn取消.Location = new Point(84, 330);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new Size(100, 36);
            this.btn取消.TabIndex = 3;
            this.btn取消.Click += new EventHandler(this.btn取消_Click);
            // 
            // btn保存
            // 
            this.btn保存.K_BackColor = Color.FromArgb(0, 108, 177);
            this.btn保存.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
            this.btn保存.K_Font = new Font("微软雅黑", 14F);
            this.btn保存.K_ForeColor = Color.White;
            this.btn保存.K_Radiuse = 3F;
            this.btn保存.K_Text = "保存";
            this.btn保存.Location = new Point(285, 330);
            this.btn保存.Name = "btn保存";
            this.btn保存.Size = new Size(100, 36);
            this.btn保存.TabIndex = 4;
            this.btn保存.Click += new EventHandler(this.btn保存_Click);
            // 
            // FrmKML
            // 
            this.BackColor = Color.Black;
            this.ClientSize = new Size(467, 385);
            this.Controls.Add(this.lbl名称);
            this.Controls.Add(this.txt名称);
            this.Controls.Add(this.lbl类型);
            this.Controls.Add(this.cbo类型);
            this.Controls.Add(this.lbl坐标);
            this.Controls.Add(this.txt坐标);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn保存);
            this.ForeColor = Color.White;
            this.K_ColorStateBar = Color.FromArgb(28, 28, 28);
            this.K_ColorTitleBar = Color.FromArgb(28, 28, 28);
            this.K_IsShowCloseButton = true;
            this.K_IsShowText = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmKML";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "创建KML";
            this.Load += new EventHandler(this.FrmKML_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn保存)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
