using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls.WTabControl
{
    /// <summary>
    /// 数值条：标题（label1）、数值框与单位、减/加按钮、可拖动的 ProgressBar、可选的“确定”按钮。
    /// 值限制在 [K_MinProgress, K_MaxProgress]；用户改完数值（拖动松开、单击、加减、输入回车或离开）引发 K_ExitEdit，
    /// 单击“确定”引发 k_OnClick
    /// </summary>
    public class WProgress : UserControl
    {
        public delegate void K_Click(object sender, EventArgs e);

        /// <summary>
        /// 标题标签（其 Name 可改为语言包中的名称以便翻译）
        /// </summary>
        public Label label1;
        private TextBox txtValue;
        private Label lblUnit;
        private Button btnSubtract;
        private Button btnAdd;
        private Button btnOK;
        private ProgressBar progressBar;

        private double minProgress = 0;
        private double maxProgress = 100;
        private double progress = 0;
        private bool enabled = true;
        private bool showOKButton;
        private bool showAdd = true;
        private bool showSubtract = true;

        public WProgress()
        {
            label1 = new Label { AutoSize = true, ForeColor = Color.White, BackColor = Color.Transparent, Location = new Point(4, 6) };
            txtValue = new TextBox { TextAlign = HorizontalAlignment.Right, BorderStyle = BorderStyle.FixedSingle, Width = 64 };
            lblUnit = new Label { AutoSize = true, ForeColor = Color.White, BackColor = Color.Transparent };
            btnSubtract = CreateButton("-");
            btnAdd = CreateButton("+");
            btnOK = CreateButton("OK");
            btnOK.Visible = false;
            progressBar = new ProgressBar { K_Maxvalue = maxProgress, K_Minvalue = minProgress, K_Value = progress };

            txtValue.KeyDown += TxtValue_KeyDown;
            txtValue.Leave += (s, e) => CommitText();
            btnSubtract.Click += (s, e) => Step(-1);
            btnAdd.Click += (s, e) => Step(1);
            btnOK.Click += (s, e) => k_OnClick?.Invoke(this, e);
            progressBar.ValueChange += (s, e) => { progress = progressBar.K_Value; ShowValue(); };
            progressBar.GetLastValue += (s, e) => OnExitEdit();
            progressBar.MouseDownLeft += (s, e) => OnExitEdit();
            progressBar.MouseDownRight += (s, e) => OnExitEdit();

            Controls.AddRange(new Control[] { label1, txtValue, lblUnit, btnSubtract, progressBar, btnAdd, btnOK });
            Size = new Size(311, 64);
            ShowValue();
        }

        private static Button CreateButton(string text)
        {
            Button button = new Button { Text = text, FlatStyle = FlatStyle.Flat, ForeColor = Color.White, Size = new Size(24, 24) };
            button.FlatAppearance.BorderSize = 0;
            return button;
        }

        #region K属性

        [Category("KT"), Description("标题")]
        public string LabelName
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        [Category("KT"), Description("单位")]
        public string K_ValueUnit
        {
            get { return lblUnit.Text; }
            set { lblUnit.Text = value; LayoutParts(); }
        }

        [Category("KT"), Description("最小值")]
        public double K_MinProgress
        {
            get { return minProgress; }
            set { minProgress = value; progressBar.K_Minvalue = value; }
        }

        [Category("KT"), Description("最大值")]
        public double K_MaxProgress
        {
            get { return maxProgress; }
            set { maxProgress = value; progressBar.K_Maxvalue = value; }
        }

        /// <summary>
        /// 当前值，限制在最小值与最大值之间并按小数位数取整
        /// </summary>
        [Category("KT"), Description("当前值")]
        public double K_Progress
        {
            get { return progress; }
            set { progressBar.K_Value = Math.Max(minProgress, Math.Min(maxProgress, value)); }
        }

        [Category("KT"), Description("加减一次的步长")]
        public double K_StepValue
        {
            get { return progressBar.K_StepValue; }
            set { progressBar.K_StepValue = value; }
        }

        [Category("KT"), Description("小数位数")]
        public int K_DecimalValue
        {
            get { return progressBar.K_DecimalValue; }
            set { progressBar.K_DecimalValue = value; ShowValue(); }
        }

        /// <summary>
        /// 是否可由用户修改（false 时只显示数值）
        /// </summary>
        [Category("KT"), Description("是否可编辑")]
        public bool K_Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                progressBar.Enabled = txtValue.Enabled = btnAdd.Enabled = btnSubtract.Enabled = btnOK.Enabled = value;
            }
        }

        [Category("KT"), Description("是否显示加号按钮")]
        public bool K_ShowAdd
        {
            get { return showAdd; }
            set { showAdd = value; btnAdd.Visible = value; LayoutParts(); }
        }

        [Category("KT"), Description("是否显示减号按钮")]
        public bool K_ShowSubtract
        {
            get { return showSubtract; }
            set { showSubtract = value; btnSubtract.Visible = value; LayoutParts(); }
        }

        [Category("KT"), Description("是否显示确定按钮")]
        public bool K_ShowOKButton
        {
            get { return showOKButton; }
            set { showOKButton = value; btnOK.Visible = value; LayoutParts(); }
        }

        /// <summary>
        /// “确定”的处理方法（同 k_OnClick）
        /// </summary>
        [Browsable(false)]
        public K_Click K_OnClick
        {
            get { return k_OnClick; }
            set { k_OnClick = value; }
        }

        #endregion K属性

        /// <summary>
        /// 单击“确定”
        /// </summary>
        public event K_Click k_OnClick;

        /// <summary>
        /// 用户修改数值结束
        /// </summary>
        public event EventHandler K_ExitEdit;

        private void OnExitEdit()
        {
            K_ExitEdit?.Invoke(this, EventArgs.Empty);
        }

        private void Step(int direction)
        {
            K_Progress = progress + direction * K_StepValue;
            OnExitEdit();
        }

        private void TxtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                CommitText();
            }
        }

        /// <summary>
        /// 输入的数值生效；不是数字或未改变时恢复显示
        /// </summary>
        private void CommitText()
        {
            double value;
            string shown = progress.ToString("F" + K_DecimalValue);
            if (txtValue.Text.Trim() != shown && double.TryParse(txtValue.Text.Trim(), out value))
            {
                K_Progress = value;
                OnExitEdit();
            }
            txtValue.Text = ValueText;
        }

        private void ShowValue()
        {
            if (txtValue != null && !txtValue.Focused)
                txtValue.Text = ValueText;
        }

        private string ValueText
        {
            get { return progress.ToString("F" + Math.Max(0, K_DecimalValue)); }
        }

        private void LayoutParts()
        {
            if (progressBar == null)
                return;
            int right = Width - 4;
            if (showOKButton)
            {
                btnOK.Size = new Size(36, 24);
                btnOK.Location = new Point(right - btnOK.Width, 4);
                right = btnOK.Left - 4;
            }
            lblUnit.Location = new Point(right - lblUnit.PreferredWidth, 8);
            txtValue.Location = new Point(lblUnit.Left - txtValue.Width - 2, 4);
            int y = Height - 28;
            int left = 4;
            if (showSubtract)
            {
                btnSubtract.Location = new Point(left, y);
                left = btnSubtract.Right + 2;
            }
            int barRight = Width - 4;
            if (showAdd)
            {
                btnAdd.Location = new Point(Width - 4 - btnAdd.Width, y);
                barRight = btnAdd.Left - 2;
            }
            progressBar.Bounds = new Rectangle(left, y + 2, Math.Max(10, barRight - left), 20);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            LayoutParts();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            LayoutParts();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            progressBar.BackColor = BackColor;
        }
    }
}
