/*
 * Turns text typed into a multiline box into a list of points and saves them with
 * CreateKML.CreatPOSKml to a file the user picks. Saving parses the text first. A bad line is
 * reported in a message box and nothing is written. A cancelled file dialog leaves the form open
 * with the text intact.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GARTEMEX.KMLParse;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// Creates a KML file from typed coordinates: one "latitude,longitude[,height]" per line,
    /// written by CreateKML.CreatPOSKml as one placemark a point.
    /// </summary>
    public class FrmKML : KFrmBaseChild
    {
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
        private static List<PointLine> ParsePoints(string text)
        {
            List<PointLine> points = new List<PointLine>();
            string[] lines = text.Split(new[] { '\r', '\n' }, StringSplitOptions.None);
            for (int i = 0; i < lines.Length; i++)
            {
                // Empty pieces are dropped, so "30.5, 120.25" and "30.5 120.25" both give two
                // fields. Blank lines give none and are skipped, and so does the empty piece
                // between \r and \n.
                string[] fields = lines[i].Split(new[] { ',', ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (fields.Length == 0)
                    continue;
                double[] p = new double[3];
                bool ok = fields.Length >= 2 && fields.Length <= 3;
                for (int k = 0; ok && k < fields.Length; k++)
                    ok = double.TryParse(fields[k], NumberStyles.Float, CultureInfo.InvariantCulture, out p[k]);
                // Limits are inclusive: latitude 90 and longitude -180 pass, while latitude 90.1
                // fails, as do one field, four fields or a field that does not parse.
                if (!ok || Math.Abs(p[0]) > 90 || Math.Abs(p[1]) > 180)
                    throw new FormatException(string.Format("line {0}: {1}", i + 1, lines[i]));
                // Latitude and longitude keep the text exactly as typed; only the height is stored
                // as a number.
                points.Add(new PointLine { Latitude = fields[0], Longitude = fields[1], Height = p[2] });
            }
            return points;
        }

        private void btn保存_Click(object sender, EventArgs e)
        {
            List<PointLine> points;
            try
            {
                // Empty or all-blank text gives an empty list, which is not rejected and goes on
                // to the save step.
                points = ParsePoints(txt坐标.Text);
            }
            catch (FormatException ex)
            {
                PublicMothod.KShowMsg("", ex.Message, KDialogIcons.Info, false);
                return;
            }
            using (SaveFileDialog dialog = new SaveFileDialog { Filter = "KML (*.kml)|*.kml", FileName = "KML.kml" })
            {
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                CreateKML.CreatPOSKml(points, dialog.FileName);
            }
            // Setting DialogResult closes the form when it was opened with ShowDialog.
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
            this.lbl坐标 = new Label();
            this.txt坐标 = new TextBox();
            this.btn取消 = new KButtonPicture();
            this.btn保存 = new KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn保存)).BeginInit();
            this.SuspendLayout();
            Font font = new Font("微软雅黑", 10.5F);
            // 
            // lbl坐标
            // 
            this.lbl坐标.Font = font;
            this.lbl坐标.Location = new Point(19, 45);
            this.lbl坐标.Size = new Size(420, 24);
            this.lbl坐标.Text = "坐标（每行：纬度,经度[,高度]）：";
            // 
            // txt坐标
            // 
            this.txt坐标.Font = font;
            this.txt坐标.Location = new Point(22, 72);
            this.txt坐标.Multiline = true;
            this.txt坐标.Name = "txt坐标";
            this.txt坐标.ScrollBars = ScrollBars.Vertical;
            this.txt坐标.Size = new Size(418, 240);
            this.txt坐标.TabIndex = 0;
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
            this.btn取消.TabIndex = 1;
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
            this.btn保存.TabIndex = 2;
            this.btn保存.Click += new EventHandler(this.btn保存_Click);
            // 
            // FrmKML
            // 
            this.BackColor = Color.Black;
            this.ClientSize = new Size(467, 385);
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
