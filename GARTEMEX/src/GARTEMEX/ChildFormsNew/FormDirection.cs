using System;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GMap.NET;
using GMap.NET.WindowsForms;

namespace GARTEMEX.ChildFormsNew
{
    /// <summary>
    /// Sends the fly-to-point command for a target; FrmMain passes its SetPointingFlightCMD.
    /// </summary>
    public delegate void DelSetPointing(float Lat, float Lng);

    /// <summary>
    /// Fly to a point picked by a right-click on the map: shows the target and its distance from
    /// home next to the click, and on confirmation hands the target to the fly-to-point command.
    /// Cancelling takes the target marker off the map again.
    /// </summary>
    public class FormDirection : KFrmBaseChild
    {
        private readonly PointLatLng _target;
        private readonly DelSetPointing _setPointing;
        private readonly FrmMain _frmMain;
        private KLabel lbl目标;
        private KLabel lbl距离;
        private KButtonPicture btn取消;
        private KButtonPicture btn飞往;

        /// <summary>
        /// x, y (the click on the map) and the objects overlay come with the click; the dialog
        /// places itself at the pointer, which is at that click, and draws nothing of its own.
        /// </summary>
        public FormDirection(int x, int y, PointLatLng target, DelSetPointing setPointing, GMapOverlay overlay, FrmMain frmMain)
        {
            InitializeComponent();
            _target = target;
            _setPointing = setPointing;
            _frmMain = frmMain;
            ParentFormEx = frmMain;
        }

        private void FormDirection_Load(object sender, EventArgs e)
        {
            lbl目标.Text = string.Format("{0:F7}, {1:F7}", _target.Lat, _target.Lng);
            lbl距离.Text = "距家距离：" + FrmMain.PointToHomeDistance.ToString("F0") + " m";
            btn取消.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
            btn飞往.K_Text = LanguageHelper.GetText("T999", Global.CurrentLanguage.Logogram, "确定");
            // The dialog opens beside the pointer, which is where the map was clicked, kept on
            // the screen that holds it.
            Rectangle area = Screen.FromPoint(Control.MousePosition).WorkingArea;
            Point p = Control.MousePosition;
            p.Offset(12, 12);
            this.Location = new Point(Math.Max(area.Left, Math.Min(p.X, area.Right - Width)),
                Math.Max(area.Top, Math.Min(p.Y, area.Bottom - Height)));
        }

        private void btn飞往_Click(object sender, EventArgs e)
        {
            _setPointing?.Invoke((float)_target.Lat, (float)_target.Lng);
            this.DialogResult = DialogResult.OK;
        }

        private void btn取消_Click(object sender, EventArgs e)
        {
            _frmMain?.removeMarkerGo();
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.lbl目标 = new KLabel();
            this.lbl距离 = new KLabel();
            this.btn取消 = new KButtonPicture();
            this.btn飞往 = new KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn飞往)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl目标
            // 
            this.lbl目标.Font = new Font("微软雅黑", 10.5F);
            this.lbl目标.ForeColor = Color.White;
            this.lbl目标.Location = new Point(19, 48);
            this.lbl目标.Name = "lbl目标";
            this.lbl目标.Size = new Size(262, 22);
            this.lbl目标.TabIndex = 1;
            // 
            // lbl距离
            // 
            this.lbl距离.Font = new Font("微软雅黑", 10.5F);
            this.lbl距离.ForeColor = Color.White;
            this.lbl距离.Location = new Point(19, 78);
            this.lbl距离.Name = "lbl距离";
            this.lbl距离.Size = new Size(262, 22);
            this.lbl距离.TabIndex = 2;
            // 
            // btn取消
            // 
            this.btn取消.K_BackColor = Color.FromArgb(60, 60, 60);
            this.btn取消.K_BackColorMouseDown = Color.FromArgb(100, 60, 60, 60);
            this.btn取消.K_Font = new Font("微软雅黑", 12F);
            this.btn取消.K_ForeColor = Color.White;
            this.btn取消.K_Radiuse = 3F;
            this.btn取消.K_Text = "取消";
            this.btn取消.Location = new Point(30, 116);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new Size(100, 32);
            this.btn取消.TabIndex = 3;
            this.btn取消.Click += new EventHandler(this.btn取消_Click);
            // 
            // btn飞往
            // 
            this.btn飞往.K_BackColor = Color.FromArgb(0, 108, 177);
            this.btn飞往.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
            this.btn飞往.K_Font = new Font("微软雅黑", 12F);
            this.btn飞往.K_ForeColor = Color.White;
            this.btn飞往.K_Radiuse = 3F;
            this.btn飞往.K_Text = "确定";
            this.btn飞往.Location = new Point(170, 116);
            this.btn飞往.Name = "btn飞往";
            this.btn飞往.Size = new Size(100, 32);
            this.btn飞往.TabIndex = 4;
            this.btn飞往.Click += new EventHandler(this.btn飞往_Click);
            // 
            // FormDirection
            // 
            this.BackColor = Color.Black;
            this.ClientSize = new Size(300, 165);
            this.Controls.Add(this.lbl目标);
            this.Controls.Add(this.lbl距离);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn飞往);
            this.ForeColor = Color.White;
            this.K_ColorStateBar = Color.FromArgb(28, 28, 28);
            this.K_ColorTitleBar = Color.FromArgb(28, 28, 28);
            this.K_IsShowCloseButton = false;
            this.K_IsShowText = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDirection";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "指点飞行";
            this.Load += new EventHandler(this.FormDirection_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn飞往)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
