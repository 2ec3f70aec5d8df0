/*
 * Shows a small dialog for one elevation mode. In mode 2 it asks for a climb/descent angle and
 * passes it to FrmMain.CalcLimitHeight on confirm. For any other mode it hides the angle box and,
 * on confirm, switches the main map to reference-point drawing. Cancel calls
 * FrmMain.ResetElevationApplicationConfig. Both buttons set DialogResult, which closes a modally
 * shown form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GMap.NET;

namespace GARTEMEX
{
    /// <summary>
    /// 高程应用设置（btn高程应用设置 打开）：地形检测（1）时确认后在地图上点选参考点；地形跟随（2）时
    /// 输入飞机最大爬升/下降角度，由此计算相邻航点的最大高度差。取消则高程应用恢复为“无”。
    /// </summary>
    public class ElevationApplication : KFrmBaseChild
    {
        private readonly FrmMain _frmMain;
        /// <summary>
        /// Only the value 2 selects the angle path, and every other value behaves as terrain check.
        /// </summary>
        private readonly int _mode;
        private KLabel lbl说明;
        private NumericUpDown nud最大角度;
        private KButtonPicture btn取消;
        private KButtonPicture btn确定;

        /// <summary>
        /// mode is DataCache.ElevationApplication (1 terrain check, 2 terrain following); mouseStart
        /// is the last point pressed on the map.
        /// </summary>
        public ElevationApplication(FrmMain frmMain, int mode, PointLatLng mouseStart)
        {
            _frmMain = frmMain;
            _mode = mode;
            // This must run before the lines below, because the label, box and buttons are created
            // here and are null until then.
            InitializeComponent();
            ParentFormEx = frmMain;
            if (_mode == 2)
            {
                lbl说明.Text = LanguageHelper.GetText("T1226", Global.CurrentLanguage.Logogram, "地形跟随：飞机最大爬升/下降角度（°）");
            }
            else
            {
                nud最大角度.Visible = false;
                lbl说明.Text = LanguageHelper.GetText("T1227", Global.CurrentLanguage.Logogram, "地形检测：确定后在地图上点击设置参考点");
            }
            btn取消.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
            btn确定.K_Text = LanguageHelper.GetText("T999", Global.CurrentLanguage.Logogram, "确定");
        }

        private void btn确定_Click(object sender, EventArgs e)
        {
            // The angle is truncated to int and kept within 5–45 by the box's Minimum and Maximum,
            // with 30 as the default.
            if (_mode == 2)
                _frmMain.CalcLimitHeight((int)nud最大角度.Value);
            else
                _frmMain.SetCurDrawType(FrmMain.DrawType.DrawRefPoint);
            this.DialogResult = DialogResult.OK;
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            // The reset runs before DialogResult is set, so the main form's setting is cleared
            // even if the dialog is just closed.
            _frmMain.ResetElevationApplicationConfig();
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lbl说明 = new KLabel();
            this.nud最大角度 = new NumericUpDown();
            this.btn取消 = new KButtonPicture();
            this.btn确定 = new KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.nud最大角度)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl说明
            // 
            this.lbl说明.Font = new Font("微软雅黑", 10.5F);
            this.lbl说明.ForeColor = Color.White;
            this.lbl说明.Location = new Point(19, 48);
            this.lbl说明.Name = "lbl说明";
            this.lbl说明.Size = new Size(300, 22);
            this.lbl说明.TabIndex = 1;
            // 
            // nud最大角度
            // 
            this.nud最大角度.Font = new Font("微软雅黑", 10.5F);
            this.nud最大角度.Location = new Point(19, 78);
            this.nud最大角度.Maximum = 45;
            this.nud最大角度.Minimum = 5;
            this.nud最大角度.Name = "nud最大角度";
            this.nud最大角度.Size = new Size(100, 26);
            this.nud最大角度.TabIndex = 2;
            this.nud最大角度.Value = 30;
            // 
            // btn取消
            // 
            this.btn取消.K_BackColor = Color.FromArgb(60, 60, 60);
            this.btn取消.K_BackColorMouseDown = Color.FromArgb(100, 60, 60, 60);
            this.btn取消.K_Font = new Font("微软雅黑", 12F);
            this.btn取消.K_ForeColor = Color.White;
            this.btn取消.K_Radiuse = 3F;
            this.btn取消.K_Text = "取消";
            this.btn取消.Location = new Point(40, 120);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new Size(100, 32);
            this.btn取消.TabIndex = 3;
            this.btn取消.Click += new EventHandler(this.btn取消_Click);
            // 
            // btn确定
            // 
            this.btn确定.K_BackColor = Color.FromArgb(0, 108, 177);
            this.btn确定.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
            this.btn确定.K_Font = new Font("微软雅黑", 12F);
            this.btn确定.K_ForeColor = Color.White;
            this.btn确定.K_Radiuse = 3F;
            this.btn确定.K_Text = "确定";
            this.btn确定.Location = new Point(200, 120);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new Size(100, 32);
            this.btn确定.TabIndex = 4;
            this.btn确定.Click += new EventHandler(this.btn确定_Click);
            // 
            // ElevationApplication
            // 
            this.BackColor = Color.Black;
            this.ClientSize = new Size(340, 170);
            this.Controls.Add(this.lbl说明);
            this.Controls.Add(this.nud最大角度);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn确定);
            this.ForeColor = Color.White;
            this.K_ColorStateBar = Color.FromArgb(28, 28, 28);
            this.K_ColorTitleBar = Color.FromArgb(28, 28, 28);
            this.K_IsShowCloseButton = false;
            this.K_IsShowText = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ElevationApplication";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "高程应用";
            ((System.ComponentModel.ISupportInitialize)(this.nud最大角度)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
