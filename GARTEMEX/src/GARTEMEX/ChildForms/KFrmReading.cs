using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// The "reading data" overlay that FrmSysSet keeps just below its title bar while it waits
    /// for the flight controller: a borderless window with one line of text, shown, moved and
    /// closed by its owner.
    /// </summary>
    public class KFrmReading : Form
    {
        private readonly Label lblReading;

        public KFrmReading()
        {
            this.lblReading = new Label();
            this.SuspendLayout();
            this.lblReading.Dock = DockStyle.Fill;
            this.lblReading.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lblReading.Name = "lblReading";
            this.lblReading.Text = "正在读取数据中，请稍候...";
            this.lblReading.TextAlign = ContentAlignment.MiddleCenter;
            this.BackColor = Color.White;
            this.ClientSize = new Size(496, 94);
            this.Controls.Add(this.lblReading);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "KFrmReading";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
