using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KRadioPicture : RadioButton
    {
        private System.ComponentModel.IContainer components = null;
        private Image imageDefault;
        private Image imageChecked;

        [Description("未选中时显示的图片")]
        public Image ImageDefault
        {
            get { return imageDefault ; }
            set
            {
                imageDefault = value;
                this.Invalidate();
            }
        }

        [Description("选中时显示的图片")]
        public Image ImageChecked
        {
            get { return imageChecked; }
            set
            {
                imageChecked = value;
            }
        }
        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public KRadioPicture()
        {
            SetStyles();
            InitializeComponent();
        }


        /// <summary>
        /// 设置控件样式
        /// </summary>
        private void SetStyles()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        public KRadioPicture(System.ComponentModel.IContainer container)
        {
            ///
            /// Windows.Forms 类撰写设计器支持所必需的
            ///
            container.Add(this);
            InitializeComponent();
        }

        #endregion
        #region 重写背景绘制方法

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(this.BackColor);
            if (Checked)
            {
                if (ImageChecked != null)
                {
                    g.DrawImage(ImageChecked, 0, 0, this.Width, this.Height);
                }
               
            }
            else {
                if (ImageDefault != null)
                {
                    g.DrawImage(ImageDefault, 0, 0, this.Width, this.Height);
                }
                
            }

        }

        #endregion
    
        #region 事件

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Cursor = Cursors.Default;
            if (!Checked)
            {
                this.BackColor = Color.FromArgb(0, 104, 164);
                this.Invalidate();

            }
        }

        protected override void OnMouseLeave(EventArgs eventargs)
        {
            base.OnMouseLeave(eventargs);
            this.BackColor = Color.FromArgb(0, 153, 227);
            this.Invalidate();


        }

        #endregion
        private ToolTip tip = null;

        private string tipMessage = null;

        private ToolTip getTip()
        {
            if (tip == null)
            {
                tip = new ToolTip();
                tip.InitialDelay = 500; //设置显示时间
                tip.ReshowDelay = 500;
                tip.ShowAlways = true;  //即使控件本身不具焦点时也显示工具提示
            }
            return tip;
        }

        [Browsable(true)]
        [Description("提示文本")]
        [Category("提示文本信息")]
        [DefaultValue("")]
        public string TipMessage
        {
            set
            {
                tipMessage = value;
                getTip().SetToolTip(this, tipMessage);
            }
            get { return tipMessage; }
        }
        private bool showTip = false;
        [Browsable(true)]
        [Description("是否启用提示")]
        [Category("提示文本信息")]
        [DefaultValue("")]
        public bool ShowTip
        {
            get { return showTip; }
            set
            {
                showTip = value;
                if (!showTip)
                {
                    TipMessage = string.Empty;
                }
            }
        }
        [Browsable(true)]
        [Description("提示文本显示延迟时间")]
        [Category("提示文本信息")]
        [DefaultValue("500")]
        public int TipDelay
        {
            get { return getTip().InitialDelay; }
            set
            {
                getTip().InitialDelay = value;
                getTip().ReshowDelay = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
