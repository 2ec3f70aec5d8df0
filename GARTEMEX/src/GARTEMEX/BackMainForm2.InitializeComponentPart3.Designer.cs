using GARTEMEX.Common;
using GMap.NET;
using GMap.NET.WindowsForms;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARTEMEX
{
    /// <summary>
    /// 航线规划界面
    /// </summary>
    public partial class BackMainForm2 : Form
    {
        #region InitComponents
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.kLabel3.ForeColor = System.Drawing.Color.White;
            this.kLabel3.Location = new System.Drawing.Point(154, 67);
            this.kLabel3.Name = "kLabel3";
            this.kLabel3.Size = new System.Drawing.Size(115, 20);
            this.kLabel3.TabIndex = 14;
            this.kLabel3.Text = "起飞航线：";
            this.kLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.kLabel2.BackColor = System.Drawing.Color.Transparent;
            this.kLabel2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel2.ForeColor = System.Drawing.Color.White;
            this.kLabel2.Location = new System.Drawing.Point(0, 10);
            this.kLabel2.Name = "kLabel2";
            this.kLabel2.Size = new System.Drawing.Size(112, 20);
            this.kLabel2.TabIndex = 10;
            this.kLabel2.Text = "航线间距：";
            this.kLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.kLabel23.BackColor = System.Drawing.Color.Transparent;
            this.kLabel23.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel23.ForeColor = System.Drawing.Color.White;
            this.kLabel23.Location = new System.Drawing.Point(0, 38);
            this.kLabel23.Name = "kLabel23";
            this.kLabel23.Size = new System.Drawing.Size(112, 20);
            this.kLabel23.TabIndex = 8;
            this.kLabel23.Text = "预计航程：";
            this.kLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.kLabel25.BackColor = System.Drawing.Color.Transparent;
            this.kLabel25.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel25.ForeColor = System.Drawing.Color.White;
            this.kLabel25.Location = new System.Drawing.Point(154, 10);
            this.kLabel25.Name = "kLabel25";
            this.kLabel25.Size = new System.Drawing.Size(115, 20);
            this.kLabel25.TabIndex = 2;
            this.kLabel25.Text = "拍照间距：";
            this.kLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.kLabel28.BackColor = System.Drawing.Color.Transparent;
            this.kLabel28.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel28.ForeColor = System.Drawing.Color.White;
            this.kLabel28.Location = new System.Drawing.Point(0, 67);
            this.kLabel28.Name = "kLabel28";
            this.kLabel28.Size = new System.Drawing.Size(112, 20);
            this.kLabel28.TabIndex = 4;
            this.kLabel28.Text = "作业面积：";
            this.kLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;

            this.kLabel29.BackColor = System.Drawing.Color.Transparent;
            this.kLabel29.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel29.ForeColor = System.Drawing.Color.White;
            this.kLabel29.Location = new System.Drawing.Point(154, 38);
            this.kLabel29.Name = "kLabel29";
            this.kLabel29.Size = new System.Drawing.Size(115, 20);
            this.kLabel29.TabIndex = 6;
            this.kLabel29.Text = "预计航时：";
            this.kLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;


            // 
            // kPanelBox航线参数
            // 
            this.kPanelBox航线参数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanelBox航线参数.Controls.Add(this.kPanel1航线参数);
            this.kPanelBox航线参数.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox航线参数.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox航线参数.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 350, 30);
            this.kPanelBox航线参数.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox航线参数.K_ExpandHeight = 425;
            this.kPanelBox航线参数.K_IsCanShrink = true;
            this.kPanelBox航线参数.K_IsExpand = true;
            this.kPanelBox航线参数.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox航线参数.K_Text = "航 线 参 数";
            this.kPanelBox航线参数.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox航线参数.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox航线参数.Location = new System.Drawing.Point(0, 136);
            this.kPanelBox航线参数.Name = "kPanelBox航线参数";
            this.kPanelBox航线参数.Size = new System.Drawing.Size(350, 425);
            this.kPanelBox航线参数.TabIndex = 1;
            // 
            // kPanel1航线参数
            // 
            this.kPanel1航线参数.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel1航线参数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel1航线参数.Controls.Add(this.kLabel39);
            this.kPanel1航线参数.Controls.Add(this.kLabel38);
            this.kPanel1航线参数.Controls.Add(this.kLabel37);
            this.kPanel1航线参数.Controls.Add(this.kLabel36);
            this.kPanel1航线参数.Controls.Add(this.kLabel35);
            this.kPanel1航线参数.Controls.Add(this.kLabel34);
            this.kPanel1航线参数.Controls.Add(this.kLabel33);
            this.kPanel1航线参数.Controls.Add(this.kLabel32);
            this.kPanel1航线参数.Controls.Add(this.kLabel30);
            this.kPanel1航线参数.Controls.Add(this.kLabel27);
            this.kPanel1航线参数.Controls.Add(this.cbo起飞航线);
            this.kPanel1航线参数.Controls.Add(this.cbo飞行模式);
            this.kPanel1航线参数.Controls.Add(this.cbo相机型号);
            this.kPanel1航线参数.Controls.Add(this.btnD点);
            this.kPanel1航线参数.Controls.Add(this.btnC点);
            this.kPanel1航线参数.Controls.Add(this.btnB点);
            this.kPanel1航线参数.Controls.Add(this.btnA点);
            this.kPanel1航线参数.Controls.Add(this.txt航向重叠率);
            this.kPanel1航线参数.Controls.Add(this.txt旁向重叠率);
            this.kPanel1航线参数.Controls.Add(this.txt地面分辨率);
            this.kPanel1航线参数.Controls.Add(this.txt单次航程);
            this.kPanel1航线参数.Controls.Add(this.txt航线高度);
            this.kPanel1航线参数.Controls.Add(this.txt巡航速度);
            this.kPanel1航线参数.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Top;
            this.kPanel1航线参数.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel1航线参数.K_IsCanShrink = true;
            this.kPanel1航线参数.K_IsShowBorder = true;
            this.kPanel1航线参数.K_Radiuse = 5F;
            this.kPanel1航线参数.Location = new System.Drawing.Point(9, 39);
            this.kPanel1航线参数.Name = "kPanel1航线参数";
            this.kPanel1航线参数.Size = new System.Drawing.Size(341, 380);
            this.kPanel1航线参数.TabIndex = 1;
            // 
            // kLabel39
            // 
            this.kLabel39.BackColor = System.Drawing.Color.Transparent;
            this.kLabel39.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel39.ForeColor = System.Drawing.Color.White;
            this.kLabel39.Location = new System.Drawing.Point(0, 344);
            this.kLabel39.Name = "kLabel39";
            this.kLabel39.Size = new System.Drawing.Size(112, 20);
            this.kLabel39.TabIndex = 56;
            this.kLabel39.Text = "航线起点：";
            this.kLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel38
            // 
            this.kLabel38.BackColor = System.Drawing.Color.Transparent;
            this.kLabel38.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel38.ForeColor = System.Drawing.Color.White;
            this.kLabel38.Location = new System.Drawing.Point(0, 305);
            this.kLabel38.Name = "kLabel38";
            this.kLabel38.Size = new System.Drawing.Size(112, 20);
            this.kLabel38.TabIndex = 55;
            this.kLabel38.Text = "起飞航线：";
            this.kLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel37
            // 
            this.kLabel37.BackColor = System.Drawing.Color.Transparent;
            this.kLabel37.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel37.ForeColor = System.Drawing.Color.White;
            this.kLabel37.Location = new System.Drawing.Point(0, 268);
            this.kLabel37.Name = "kLabel37";
            this.kLabel37.Size = new System.Drawing.Size(112, 20);
            this.kLabel37.TabIndex = 54;
            this.kLabel37.Text = "单次航程：";
            this.kLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel36
            // 
            this.kLabel36.BackColor = System.Drawing.Color.Transparent;
            this.kLabel36.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel36.ForeColor = System.Drawing.Color.White;
            this.kLabel36.Location = new System.Drawing.Point(0, 234);
            this.kLabel36.Name = "kLabel36";
            this.kLabel36.Size = new System.Drawing.Size(112, 20);
            this.kLabel36.TabIndex = 53;
            this.kLabel36.Text = "巡航速度：";
            this.kLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel35
            // 
            this.kLabel35.BackColor = System.Drawing.Color.Transparent;
            this.kLabel35.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel35.ForeColor = System.Drawing.Color.White;
            this.kLabel35.Location = new System.Drawing.Point(0, 197);
            this.kLabel35.Name = "kLabel35";
            this.kLabel35.Size = new System.Drawing.Size(112, 20);
            this.kLabel35.TabIndex = 52;
            this.kLabel35.Text = "航线高度：";
            this.kLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel34
            // 
            this.kLabel34.BackColor = System.Drawing.Color.Transparent;
            this.kLabel34.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel34.ForeColor = System.Drawing.Color.White;
            this.kLabel34.Location = new System.Drawing.Point(0, 158);
            this.kLabel34.Name = "kLabel34";
            this.kLabel34.Size = new System.Drawing.Size(112, 20);
            this.kLabel34.TabIndex = 51;
            this.kLabel34.Text = "航向重叠率：";
            this.kLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel33
            // 
            this.kLabel33.BackColor = System.Drawing.Color.Transparent;
            this.kLabel33.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel33.ForeColor = System.Drawing.Color.White;
            this.kLabel33.Location = new System.Drawing.Point(0, 121);
            this.kLabel33.Name = "kLabel33";
            this.kLabel33.Size = new System.Drawing.Size(112, 20);
            this.kLabel33.TabIndex = 50;
            this.kLabel33.Text = "旁向重叠率：";
            this.kLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel32
            // 
            this.kLabel32.BackColor = System.Drawing.Color.Transparent;
            this.kLabel32.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel32.ForeColor = System.Drawing.Color.White;
            this.kLabel32.Location = new System.Drawing.Point(0, 83);
            this.kLabel32.Name = "kLabel32";
            this.kLabel32.Size = new System.Drawing.Size(112, 20);
            this.kLabel32.TabIndex = 49;
            this.kLabel32.Text = "地面分辨率：";
            this.kLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel30
            // 
            this.kLabel30.BackColor = System.Drawing.Color.Transparent;
            this.kLabel30.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel30.ForeColor = System.Drawing.Color.White;
            this.kLabel30.Location = new System.Drawing.Point(0, 47);
            this.kLabel30.Name = "kLabel30";
            this.kLabel30.Size = new System.Drawing.Size(112, 20);
            this.kLabel30.TabIndex = 47;
            this.kLabel30.Text = "飞行模式：";
            this.kLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel27
            // 
            this.kLabel27.BackColor = System.Drawing.Color.Transparent;
            this.kLabel27.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel27.ForeColor = System.Drawing.Color.White;
            this.kLabel27.Location = new System.Drawing.Point(0, 10);
            this.kLabel27.Name = "kLabel27";
            this.kLabel27.Size = new System.Drawing.Size(112, 20);
            this.kLabel27.TabIndex = 46;
            this.kLabel27.Text = "相机型号：";
            this.kLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo起飞航线
            // 
            this.cbo起飞航线.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo起飞航线.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.cbo起飞航线.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.cbo起飞航线.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cbo起飞航线.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo起飞航线.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(219)))));
            this.cbo起飞航线.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo起飞航线.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo起飞航线.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo起飞航线.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo起飞航线.K_IsCanDropdown = true;
            this.cbo起飞航线.K_IsCanEdit = false;
            this.cbo起飞航线.K_IsDropdown = true;
            this.cbo起飞航线.K_Padding = 0;
            this.cbo起飞航线.K_SelectidIndex = -1;
            this.cbo起飞航线.K_Text = "";
            this.cbo起飞航线.K_WidthTextBox = 172;
            this.cbo起飞航线.Location = new System.Drawing.Point(112, 305);
            this.cbo起飞航线.Name = "cbo起飞航线";
            this.cbo起飞航线.Size = new System.Drawing.Size(194, 22);
            this.cbo起飞航线.TabIndex = 45;
            // 
            // cbo飞行模式
            // 
            this.cbo飞行模式.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo飞行模式.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.cbo飞行模式.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.cbo飞行模式.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cbo飞行模式.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo飞行模式.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(219)))));
            this.cbo飞行模式.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo飞行模式.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo飞行模式.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo飞行模式.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo飞行模式.K_IsCanDropdown = true;
            this.cbo飞行模式.K_IsCanEdit = false;
            this.cbo飞行模式.K_IsDropdown = true;
            this.cbo飞行模式.K_Padding = 0;
            this.cbo飞行模式.K_SelectidIndex = -1;
            this.cbo飞行模式.K_Text = "";
            this.cbo飞行模式.K_WidthTextBox = 172;
            this.cbo飞行模式.Location = new System.Drawing.Point(112, 47);
            this.cbo飞行模式.Name = "cbo飞行模式";
            this.cbo飞行模式.Size = new System.Drawing.Size(194, 22);
            this.cbo飞行模式.TabIndex = 43;
            // 
            // cbo相机型号
            // 
            this.cbo相机型号.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo相机型号.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.cbo相机型号.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.cbo相机型号.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cbo相机型号.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo相机型号.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(219)))));
            this.cbo相机型号.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo相机型号.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo相机型号.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo相机型号.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo相机型号.K_IsCanDropdown = true;
            this.cbo相机型号.K_IsCanEdit = false;
            this.cbo相机型号.K_IsDropdown = true;
            this.cbo相机型号.K_Padding = 0;
            this.cbo相机型号.K_SelectidIndex = -1;
            this.cbo相机型号.K_Text = "";
            this.cbo相机型号.K_WidthTextBox = 172;
            this.cbo相机型号.Location = new System.Drawing.Point(112, 10);
            this.cbo相机型号.Name = "cbo相机型号";
            this.cbo相机型号.Size = new System.Drawing.Size(194, 22);
            this.cbo相机型号.TabIndex = 41;
            // 
            // btnD点
            // 
            this.btnD点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btnD点.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btnD点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnD点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnD点.K_ChangeSize = 2F;
            this.btnD点.K_Checked = false;
            this.btnD点.K_ClickIsChangeCheckState = true;
            this.btnD点.K_ColorBorder = System.Drawing.Color.Black;
            this.btnD点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnD点.K_ForeColor = System.Drawing.Color.White;
            this.btnD点.K_IsCheckButton = true;
            this.btnD点.K_IsShowBorder = true;
            this.btnD点.K_MouseDownIsChangeColor = true;
            this.btnD点.K_Radiuse = 3F;
            this.btnD点.K_Text = "D";
            this.btnD点.K_TextNoCheck = "";
            this.btnD点.Location = new System.Drawing.Point(266, 340);
            this.btnD点.Name = "btnD点";
            this.btnD点.Size = new System.Drawing.Size(40, 30);
            this.btnD点.TabIndex = 40;
            this.btnD点.TabStop = false;
            this.btnD点.TipDelay = 300;
            this.btnD点.TipMessage = null;
            // 
            // btnC点
            // 
            this.btnC点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btnC点.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btnC点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnC点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnC点.K_ChangeSize = 2F;
            this.btnC点.K_Checked = false;
            this.btnC点.K_ClickIsChangeCheckState = true;
            this.btnC点.K_ColorBorder = System.Drawing.Color.Black;
            this.btnC点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnC点.K_ForeColor = System.Drawing.Color.White;
            this.btnC点.K_IsCheckButton = true;
            this.btnC点.K_IsShowBorder = true;
            this.btnC点.K_MouseDownIsChangeColor = true;
            this.btnC点.K_Radiuse = 3F;
            this.btnC点.K_Text = "C";
            this.btnC点.K_TextNoCheck = "";
            this.btnC点.Location = new System.Drawing.Point(214, 340);
            this.btnC点.Name = "btnC点";
            this.btnC点.Size = new System.Drawing.Size(40, 30);
            this.btnC点.TabIndex = 39;
            this.btnC点.TabStop = false;
            this.btnC点.TipDelay = 300;
            this.btnC点.TipMessage = null;
            // 
            // btnB点
            // 
            this.btnB点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btnB点.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btnB点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnB点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnB点.K_ChangeSize = 2F;
            this.btnB点.K_Checked = false;
            this.btnB点.K_ClickIsChangeCheckState = true;
            this.btnB点.K_ColorBorder = System.Drawing.Color.Black;
            this.btnB点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnB点.K_ForeColor = System.Drawing.Color.White;
            this.btnB点.K_IsCheckButton = true;
            this.btnB点.K_IsShowBorder = true;
            this.btnB点.K_MouseDownIsChangeColor = true;
            this.btnB点.K_Radiuse = 3F;
            this.btnB点.K_Text = "B";
            this.btnB点.K_TextNoCheck = "";
            this.btnB点.Location = new System.Drawing.Point(162, 340);
            this.btnB点.Name = "btnB点";
            this.btnB点.Size = new System.Drawing.Size(40, 30);
            this.btnB点.TabIndex = 38;
            this.btnB点.TabStop = false;
            this.btnB点.TipDelay = 300;
            this.btnB点.TipMessage = null;
            // 
            // btnA点
            // 
            this.btnA点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btnA点.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btnA点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnA点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnA点.K_ChangeSize = 2F;
            this.btnA点.K_Checked = true;
            this.btnA点.K_ClickIsChangeCheckState = true;
            this.btnA点.K_ColorBorder = System.Drawing.Color.Black;
            this.btnA点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnA点.K_ForeColor = System.Drawing.Color.White;
            this.btnA点.K_IsCheckButton = true;
            this.btnA点.K_IsShowBorder = true;
            this.btnA点.K_MouseDownIsChangeColor = true;
            this.btnA点.K_Radiuse = 3F;
            this.btnA点.K_Text = "A";
            this.btnA点.K_TextNoCheck = "";
            this.btnA点.Location = new System.Drawing.Point(110, 340);
            this.btnA点.Name = "btnA点";
            this.btnA点.Size = new System.Drawing.Size(40, 30);
            this.btnA点.TabIndex = 37;
            this.btnA点.TabStop = false;
            this.btnA点.TipDelay = 300;
            this.btnA点.TipMessage = null;
            // 
            // txt航向重叠率
            // 
            this.txt航向重叠率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航向重叠率.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt航向重叠率.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt航向重叠率.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt航向重叠率.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航向重叠率.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航向重叠率.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航向重叠率.K_DecimalValue = 0;
            this.txt航向重叠率.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt航向重叠率.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt航向重叠率.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt航向重叠率.K_Padding = 0;
            this.txt航向重叠率.K_Value = 80D;
            this.txt航向重叠率.K_ValueAdd = 1D;
            this.txt航向重叠率.K_ValueMax = 99D;
            this.txt航向重叠率.K_ValueMin = 0D;
            this.txt航向重叠率.K_ValueUnit = "%";
            this.txt航向重叠率.K_WidthTextBox = 148;
            this.txt航向重叠率.Location = new System.Drawing.Point(112, 158);
            this.txt航向重叠率.Name = "txt航向重叠率";
            this.txt航向重叠率.Size = new System.Drawing.Size(194, 22);
            this.txt航向重叠率.TabIndex = 34;
            // 
            // txt旁向重叠率
            // 
            this.txt旁向重叠率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt旁向重叠率.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt旁向重叠率.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt旁向重叠率.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt旁向重叠率.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt旁向重叠率.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt旁向重叠率.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt旁向重叠率.K_DecimalValue = 0;
            this.txt旁向重叠率.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt旁向重叠率.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt旁向重叠率.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt旁向重叠率.K_Padding = 0;
            this.txt旁向重叠率.K_Value = 60D;
            this.txt旁向重叠率.K_ValueAdd = 1D;
            this.txt旁向重叠率.K_ValueMax = 99D;
            this.txt旁向重叠率.K_ValueMin = 0D;
            this.txt旁向重叠率.K_ValueUnit = "%";
            this.txt旁向重叠率.K_WidthTextBox = 148;
            this.txt旁向重叠率.Location = new System.Drawing.Point(112, 121);
            this.txt旁向重叠率.Name = "txt旁向重叠率";
            this.txt旁向重叠率.Size = new System.Drawing.Size(194, 22);
            this.txt旁向重叠率.TabIndex = 32;
            // 
            // txt地面分辨率
            // 
            this.txt地面分辨率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt地面分辨率.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt地面分辨率.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt地面分辨率.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt地面分辨率.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt地面分辨率.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt地面分辨率.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt地面分辨率.K_DecimalValue = 1;
            this.txt地面分辨率.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt地面分辨率.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt地面分辨率.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt地面分辨率.K_Padding = 0;
            this.txt地面分辨率.K_Value = 0D;
            this.txt地面分辨率.K_ValueAdd = 0.1D;
            this.txt地面分辨率.K_ValueMax = 100D;
            this.txt地面分辨率.K_ValueMin = 0D;
            this.txt地面分辨率.K_ValueUnit = "cm/pix";
            this.txt地面分辨率.K_WidthTextBox = 148;
            this.txt地面分辨率.Location = new System.Drawing.Point(112, 84);
            this.txt地面分辨率.Name = "txt地面分辨率";
            this.txt地面分辨率.Size = new System.Drawing.Size(194, 22);
            this.txt地面分辨率.TabIndex = 31;
            // 
            // txt单次航程
            // 
            this.txt单次航程.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt单次航程.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt单次航程.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt单次航程.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt单次航程.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt单次航程.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt单次航程.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt单次航程.K_DecimalValue = 0;
            this.txt单次航程.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt单次航程.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt单次航程.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt单次航程.K_Padding = 0;
            this.txt单次航程.K_Value = 0D;
            this.txt单次航程.K_ValueAdd = 1D;
            this.txt单次航程.K_ValueMax = 100D;
            this.txt单次航程.K_ValueMin = 0D;
            this.txt单次航程.K_ValueUnit = "km";
            this.txt单次航程.K_WidthTextBox = 148;
            this.txt单次航程.Location = new System.Drawing.Point(112, 268);
            this.txt单次航程.Name = "txt单次航程";
            this.txt单次航程.Size = new System.Drawing.Size(194, 22);
            this.txt单次航程.TabIndex = 30;
            // 
            // txt航线高度
            // 
            this.txt航线高度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航线高度.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt航线高度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt航线高度.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt航线高度.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航线高度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航线高度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航线高度.K_DecimalValue = 0;
            this.txt航线高度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt航线高度.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt航线高度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt航线高度.K_Padding = 0;
            this.txt航线高度.K_Value = 200D;
            this.txt航线高度.K_ValueAdd = 1D;
            this.txt航线高度.K_ValueMax = 4000D;
            this.txt航线高度.K_ValueMin = 60D;
            this.txt航线高度.K_ValueUnit = "m";
            this.txt航线高度.K_WidthTextBox = 148;
            this.txt航线高度.Location = new System.Drawing.Point(112, 195);
            this.txt航线高度.Name = "txt航线高度";
            this.txt航线高度.Size = new System.Drawing.Size(194, 22);
            this.txt航线高度.TabIndex = 29;
            // 
            // txt巡航速度
            // 
            this.txt巡航速度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt巡航速度.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt巡航速度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt巡航速度.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt巡航速度.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt巡航速度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt巡航速度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt巡航速度.K_DecimalValue = 0;
            this.txt巡航速度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt巡航速度.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt巡航速度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt巡航速度.K_Padding = 0;
            this.txt巡航速度.K_Value = 65D;
            this.txt巡航速度.K_ValueAdd = 1D;
            this.txt巡航速度.K_ValueMax = 100D;
            this.txt巡航速度.K_ValueMin = 0D;
            this.txt巡航速度.K_ValueUnit = "km/h";
            this.txt巡航速度.K_WidthTextBox = 148;
            this.txt巡航速度.Location = new System.Drawing.Point(112, 232);
            this.txt巡航速度.Name = "txt巡航速度";
            this.txt巡航速度.Size = new System.Drawing.Size(194, 22);
            this.txt巡航速度.TabIndex = 27;
            // 
            // kPanelBox航线规划
            // 
            this.kPanelBox航线规划.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanelBox航线规划.Controls.Add(this.kPanel10);
            this.kPanelBox航线规划.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox航线规划.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox航线规划.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 350, 30);
            this.kPanelBox航线规划.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox航线规划.K_ExpandHeight = 136;
            this.kPanelBox航线规划.K_IsCanShrink = true;
            this.kPanelBox航线规划.K_IsExpand = true;
            this.kPanelBox航线规划.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox航线规划.K_Text = "航 线 规 划";
            this.kPanelBox航线规划.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox航线规划.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox航线规划.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox航线规划.Name = "kPanelBox航线规划";
            this.kPanelBox航线规划.Size = new System.Drawing.Size(350, 136);
            this.kPanelBox航线规划.TabIndex = 2;
            // 
            // kPanel10
            // 
            this.kPanel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel10.Controls.Add(this.btn保存航点);
            this.kPanel10.Controls.Add(this.btn多边形规划);
            this.kPanel10.Controls.Add(this.btn清除航线);
            this.kPanel10.Controls.Add(this.btn载入航点);
            this.kPanel10.Controls.Add(this.btn带状规划);
            this.kPanel10.Controls.Add(this.btn矩形规划);
            this.kPanel10.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Top;
            this.kPanel10.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel10.K_IsCanShrink = true;
            this.kPanel10.K_IsShowBorder = true;
            this.kPanel10.K_Radiuse = 5F;
            this.kPanel10.Location = new System.Drawing.Point(9, 39);
            this.kPanel10.Name = "kPanel10";
            this.kPanel10.Size = new System.Drawing.Size(341, 88);
            this.kPanel10.TabIndex = 1;
            // 
            // btn保存航点
            // 
            this.btn保存航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn保存航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn保存航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn保存航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn保存航点.K_ChangeSize = 2F;
            this.btn保存航点.K_Checked = false;
            this.btn保存航点.K_ClickIsChangeCheckState = true;
            this.btn保存航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn保存航点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn保存航点.K_ForeColor = System.Drawing.Color.White;
            this.btn保存航点.K_IsCheckButton = false;
            this.btn保存航点.K_IsShowBorder = true;
            this.btn保存航点.K_MouseDownIsChangeColor = true;
            this.btn保存航点.K_Radiuse = 3F;
            this.btn保存航点.K_Text = "保存规划";
            this.btn保存航点.K_TextNoCheck = "";
            this.btn保存航点.Location = new System.Drawing.Point(232, 48);
            this.btn保存航点.Name = "btn保存航点";
            this.btn保存航点.Size = new System.Drawing.Size(100, 30);
            this.btn保存航点.TabIndex = 24;
            this.btn保存航点.TabStop = false;
            this.btn保存航点.TipDelay = 300;
            this.btn保存航点.TipMessage = null;
            // 
            // btn多边形规划
            // 
            this.btn多边形规划.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn多边形规划.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn多边形规划.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn多边形规划.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn多边形规划.K_ChangeSize = 2F;
            this.btn多边形规划.K_Checked = false;
            this.btn多边形规划.K_ClickIsChangeCheckState = true;
            this.btn多边形规划.K_ColorBorder = System.Drawing.Color.Black;
            this.btn多边形规划.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn多边形规划.K_ForeColor = System.Drawing.Color.White;
            this.btn多边形规划.K_IsCheckButton = true;
            this.btn多边形规划.K_IsShowBorder = true;
            this.btn多边形规划.K_MouseDownIsChangeColor = false;
            this.btn多边形规划.K_Radiuse = 3F;
            this.btn多边形规划.K_Text = "多边形规划";
            this.btn多边形规划.K_TextNoCheck = "";
            this.btn多边形规划.Location = new System.Drawing.Point(123, 10);
            this.btn多边形规划.Name = "btn多边形规划";
            this.btn多边形规划.Size = new System.Drawing.Size(100, 30);
            this.btn多边形规划.TabIndex = 16;
            this.btn多边形规划.TabStop = false;
            this.btn多边形规划.TipDelay = 300;
            this.btn多边形规划.TipMessage = null;
            // 
            // btn清除航线
            // 
            this.btn清除航线.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn清除航线.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn清除航线.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn清除航线.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn清除航线.K_ChangeSize = 2F;
            this.btn清除航线.K_Checked = false;
            this.btn清除航线.K_ClickIsChangeCheckState = true;
            this.btn清除航线.K_ColorBorder = System.Drawing.Color.Black;
            this.btn清除航线.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn清除航线.K_ForeColor = System.Drawing.Color.White;
            this.btn清除航线.K_IsCheckButton = false;
            this.btn清除航线.K_IsShowBorder = true;
            this.btn清除航线.K_MouseDownIsChangeColor = true;
            this.btn清除航线.K_Radiuse = 3F;
            this.btn清除航线.K_Text = "清除航线";
            this.btn清除航线.K_TextNoCheck = "";
            this.btn清除航线.Location = new System.Drawing.Point(14, 48);
            this.btn清除航线.Name = "btn清除航线";
            this.btn清除航线.Size = new System.Drawing.Size(100, 30);
            this.btn清除航线.TabIndex = 14;
            this.btn清除航线.TabStop = false;
            this.btn清除航线.TipDelay = 300;
            this.btn清除航线.TipMessage = null;
            // 
            // btn载入航点
            // 
            this.btn载入航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn载入航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn载入航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn载入航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn载入航点.K_ChangeSize = 2F;
            this.btn载入航点.K_Checked = false;
            this.btn载入航点.K_ClickIsChangeCheckState = true;
            this.btn载入航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn载入航点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn载入航点.K_ForeColor = System.Drawing.Color.White;
            this.btn载入航点.K_IsCheckButton = false;
            this.btn载入航点.K_IsShowBorder = true;
            this.btn载入航点.K_MouseDownIsChangeColor = true;
            this.btn载入航点.K_Radiuse = 3F;
            this.btn载入航点.K_Text = "载入规划";
            this.btn载入航点.K_TextNoCheck = "";
            this.btn载入航点.Location = new System.Drawing.Point(123, 48);
            this.btn载入航点.Name = "btn载入航点";
            this.btn载入航点.Size = new System.Drawing.Size(100, 30);
            this.btn载入航点.TabIndex = 23;
            this.btn载入航点.TabStop = false;
            this.btn载入航点.TipDelay = 300;
            this.btn载入航点.TipMessage = null;
            // 
            // btn带状规划
            // 
            this.btn带状规划.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn带状规划.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn带状规划.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn带状规划.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn带状规划.K_ChangeSize = 2F;
            this.btn带状规划.K_Checked = false;
            this.btn带状规划.K_ClickIsChangeCheckState = true;
            this.btn带状规划.K_ColorBorder = System.Drawing.Color.Black;
            this.btn带状规划.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn带状规划.K_ForeColor = System.Drawing.Color.White;
            this.btn带状规划.K_IsCheckButton = true;
            this.btn带状规划.K_IsShowBorder = true;
            this.btn带状规划.K_MouseDownIsChangeColor = false;
            this.btn带状规划.K_Radiuse = 3F;
            this.btn带状规划.K_Text = "带状规划";
            this.btn带状规划.K_TextNoCheck = "";
            this.btn带状规划.Location = new System.Drawing.Point(232, 10);
            this.btn带状规划.Name = "btn带状规划";
            this.btn带状规划.Size = new System.Drawing.Size(100, 30);
            this.btn带状规划.TabIndex = 13;
            this.btn带状规划.TabStop = false;
            this.btn带状规划.TipDelay = 300;
            this.btn带状规划.TipMessage = null;
            // 
            // btn矩形规划
            // 
            this.btn矩形规划.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn矩形规划.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn矩形规划.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn矩形规划.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn矩形规划.K_ChangeSize = 2F;
            this.btn矩形规划.K_Checked = false;
            this.btn矩形规划.K_ClickIsChangeCheckState = true;
            this.btn矩形规划.K_ColorBorder = System.Drawing.Color.Black;
            this.btn矩形规划.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn矩形规划.K_ForeColor = System.Drawing.Color.White;
            this.btn矩形规划.K_IsCheckButton = true;
            this.btn矩形规划.K_IsShowBorder = true;
            this.btn矩形规划.K_MouseDownIsChangeColor = false;
            this.btn矩形规划.K_Radiuse = 3F;
            this.btn矩形规划.K_Text = "矩形规划";
            this.btn矩形规划.K_TextNoCheck = "";
            this.btn矩形规划.Location = new System.Drawing.Point(14, 10);
            this.btn矩形规划.Name = "btn矩形规划";
            this.btn矩形规划.Size = new System.Drawing.Size(100, 30);
            this.btn矩形规划.TabIndex = 12;
            this.btn矩形规划.TabStop = false;
            this.btn矩形规划.TipDelay = 300;
            this.btn矩形规划.TipMessage = null;
            // 
            // kPanel规划2
            // 
            this.kPanel规划2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanel规划2.Controls.Add(this.kPanel12);
            this.kPanel规划2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kPanel规划2.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.kPanel规划2.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel规划2.K_IsCanShrink = true;
            this.kPanel规划2.K_IsShowBorder = false;
            this.kPanel规划2.K_Radiuse = 3F;
            this.kPanel规划2.Location = new System.Drawing.Point(0, 679);
            this.kPanel规划2.Name = "kPanel规划2";
            this.kPanel规划2.Size = new System.Drawing.Size(367, 80);
            this.kPanel规划2.TabIndex = 14;
            // 
            // kPanel12
            // 
            this.kPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel12.Controls.Add(this.btn生成轨迹);
            this.kPanel12.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Top;
            this.kPanel12.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel12.K_IsCanShrink = true;
            this.kPanel12.K_IsShowBorder = true;
            this.kPanel12.K_Radiuse = 5F;
            this.kPanel12.Location = new System.Drawing.Point(9, 10);
            this.kPanel12.Name = "kPanel12";
            this.kPanel12.Size = new System.Drawing.Size(375, 60);
            this.kPanel12.TabIndex = 13;
            // 
            // btn生成轨迹
            // 
            this.btn生成轨迹.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn生成轨迹.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn生成轨迹.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn生成轨迹.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn生成轨迹.K_ChangeSize = 2F;
            this.btn生成轨迹.K_Checked = false;
            this.btn生成轨迹.K_ClickIsChangeCheckState = true;
            this.btn生成轨迹.K_ColorBorder = System.Drawing.Color.Black;
            this.btn生成轨迹.K_Font = new System.Drawing.Font("微软雅黑", 12F);
            this.btn生成轨迹.K_ForeColor = System.Drawing.Color.White;
            this.btn生成轨迹.K_IsCheckButton = false;
            this.btn生成轨迹.K_IsShowBorder = true;
            this.btn生成轨迹.K_MouseDownIsChangeColor = true;
            this.btn生成轨迹.K_Radiuse = 3F;
            this.btn生成轨迹.K_Text = "生成航点";
            this.btn生成轨迹.K_TextNoCheck = "";
            this.btn生成轨迹.Location = new System.Drawing.Point(114, 13);
            this.btn生成轨迹.Name = "btn生成轨迹";
            this.btn生成轨迹.Size = new System.Drawing.Size(120, 36);
            this.btn生成轨迹.TabIndex = 13;
            this.btn生成轨迹.TabStop = false;
            this.btn生成轨迹.TipDelay = 300;
            this.btn生成轨迹.TipMessage = null;
            // 
            // kPanel2
            // 
            this.kPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanel2.Controls.Add(this.kPanel3);
            this.kPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kPanel2.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.kPanel2.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel2.K_IsCanShrink = true;
            this.kPanel2.K_IsShowBorder = false;
            this.kPanel2.K_Radiuse = 3F;
            this.kPanel2.Location = new System.Drawing.Point(0, 629);
            this.kPanel2.Name = "kPanel2";
            this.kPanel2.Size = new System.Drawing.Size(367, 65);
            this.kPanel2.TabIndex = 2;
            // 
            // kPanel3
            // 
            this.kPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel3.Controls.Add(this.btn循环);
            this.kPanel3.Controls.Add(this.btn保存航点2);
            this.kPanel3.Controls.Add(this.btn载入航点2);
            this.kPanel3.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Top;
            this.kPanel3.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel3.K_IsCanShrink = true;
            this.kPanel3.K_IsShowBorder = true;
            this.kPanel3.K_Radiuse = 5F;
            this.kPanel3.Location = new System.Drawing.Point(9, 10);
            this.kPanel3.Name = "kPanel3";
            this.kPanel3.Size = new System.Drawing.Size(375, 50);
            this.kPanel3.TabIndex = 0;
            // 
            // btn循环
            // 
            this.btn循环.K_BackColor = System.Drawing.Color.Red;
            this.btn循环.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn循环.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn循环.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn循环.K_ChangeSize = 2F;
            this.btn循环.K_Checked = true;
            this.btn循环.K_ClickIsChangeCheckState = true;
            this.btn循环.K_ColorBorder = System.Drawing.Color.Black;
            this.btn循环.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn循环.K_ForeColor = System.Drawing.Color.White;
            this.btn循环.K_IsCheckButton = true;
            this.btn循环.K_IsShowBorder = true;
            this.btn循环.K_MouseDownIsChangeColor = true;
            this.btn循环.K_Radiuse = 3F;
            this.btn循环.K_Text = "不循环";
            this.btn循环.K_TextNoCheck = "航线循环";
            this.btn循环.Location = new System.Drawing.Point(245, 11);
            this.btn循环.Name = "btn循环";
            this.btn循环.Size = new System.Drawing.Size(100, 30);
            this.btn循环.TabIndex = 25;
            this.btn循环.TabStop = false;
            this.btn循环.TipDelay = 300;
            this.btn循环.TipMessage = null;
            // 
            // btn保存航点2
            // 
            this.btn保存航点2.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn保存航点2.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn保存航点2.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn保存航点2.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn保存航点2.K_ChangeSize = 2F;
            this.btn保存航点2.K_Checked = false;
            this.btn保存航点2.K_ClickIsChangeCheckState = true;
            this.btn保存航点2.K_ColorBorder = System.Drawing.Color.Black;
            this.btn保存航点2.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn保存航点2.K_ForeColor = System.Drawing.Color.White;
            this.btn保存航点2.K_IsCheckButton = false;
            this.btn保存航点2.K_IsShowBorder = true;
            this.btn保存航点2.K_MouseDownIsChangeColor = true;
            this.btn保存航点2.K_Radiuse = 3F;
            this.btn保存航点2.K_Text = "保存航点";
            this.btn保存航点2.K_TextNoCheck = "";
            this.btn保存航点2.Location = new System.Drawing.Point(128, 11);
            this.btn保存航点2.Name = "btn保存航点2";
            this.btn保存航点2.Size = new System.Drawing.Size(100, 30);
            this.btn保存航点2.TabIndex = 24;
            this.btn保存航点2.TabStop = false;
            this.btn保存航点2.TipDelay = 300;
            this.btn保存航点2.TipMessage = null;
            // 
            // btn载入航点2
            // 
            this.btn载入航点2.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn载入航点2.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn载入航点2.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn载入航点2.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn载入航点2.K_ChangeSize = 2F;
        }
        #endregion
    }
}
