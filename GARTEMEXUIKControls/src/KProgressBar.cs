/*
 * Draws a horizontal progress bar: a left-docked panel over a dark background is stretched to a
 * width proportional to progress divided by maximum. The progress and maximum setters normalize
 * their input and call SetSchedule, which turns Percentage into a pixel width.
 */
namespace GARTEMEX.UI.KControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class KProgressBar : UserControl
    {
        /// <summary>
        /// Both start at 1, so Percentage starts at 1, but the panel stays 1 pixel wide until a
        /// setter calls SetSchedule.
        /// </summary>
        private float currentProgress = 1f;
        private float maxValue = 1f;
        private Color barColor = Color.FromArgb(0, 0x85, 12);
        private IContainer components = null;
        private Panel panel1;

        public KProgressBar()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            base.SuspendLayout();
            this.panel1.Dock = DockStyle.Left;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Margin = new Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1, 15);
            this.panel1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(0x1c, 0x1c, 0x1c);
            base.Controls.Add(this.panel1);
            base.Name = "KProgressBar";
            base.Size = new Size(0x91, 15);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The panel width is set only here, from the control's current Width, so resizing leaves
        /// the bar at its old width until this runs again. Example: Width 145 and Percentage 0.25
        /// give 36.25, which Convert.ToInt32 rounds to 36; results below 1 become 1.
        /// </summary>
        public void SetSchedule()
        {
            int num = Convert.ToInt32(this.Width * this.Percentage);
            if (num < 1)
            {
                num = 1;
            }
            this.panel1.Width = num;
            this.Refresh();
        }

        public float Percentage
        {
            get
            {
                // maxValue is never zero or negative, because its setter replaces such input with
                // 1. Example: max 200 and progress 50 give 0.25.
                return (1f / this.maxValue * this.currentProgress);
            }
        }

        [Category("KT"), Description("设置当前进度所在位置--相对MaxValue的值，自动计算百分比"), DefaultValue(typeof(decimal), "1")]
        public float KCurrentProgress
        {
            get
            {
                return this.currentProgress;
            }
            set
            {
                // Equal values return without repainting; zero or negative input becomes 1, not 0.
                if (value != this.currentProgress)
                {
                    if (value <= 0f)
                    {
                        this.currentProgress = 1f;
                    }
                    else if (value > this.maxValue)
                    {
                        this.currentProgress = this.maxValue;
                    }
                    else
                    {
                        this.currentProgress = value;
                    }
                    this.SetSchedule();
                }
            }
        }

        [DefaultValue(typeof(decimal), "1"), Description("设置当前进度所在位置--相对MaxValue的值，自动计算百分比"), Category("KT")]
        public float KMaxValue
        {
            get
            {
                return this.maxValue;
            }
            set
            {
                // Zero or negative input becomes 1, which keeps Percentage from dividing by zero.
                if (this.maxValue != value)
                {
                    if (value <= 0f)
                    {
                        this.maxValue = 1f;
                    }
                    else
                    {
                        this.maxValue = value;
                    }
                    this.SetSchedule();
                }
            }
        }

        [DefaultValue(typeof(Color), "Control"), Description("设置进度条进度颜色"), Category("KT")]
        public Color KBarColor
        {
            get
            {
                return this.barColor;
            }
            set
            {
                this.barColor = value;
                this.panel1.BackColor = value;
                this.Refresh();
            }
        }
    }
}
