namespace GARTEMEX
{
    partial class BackFrmMain
    {
        /// <summary>
        /// The designer part between InitializeComponent (which ends inside kLabel16) and
        /// InitializeComponentPart3 (which starts inside kPanel8): the flight-parameter, instrument,
        /// real-time setting, initialisation and gain boxes of this older layout, stacked in their
        /// boxes, with the names, sizes and texts of the same controls of FrmMain.
        /// </summary>
        private void InitializeComponentPart2()
        {
            // kLabel16
            this.kLabel16.Name = "kLabel16";
            this.kLabel16.Size = new System.Drawing.Size(102, 20);
            this.kLabel16.TabIndex = 32;
            this.kLabel16.Text = "飞行距离：";
            // kLabel15
            this.kLabel15.Location = new System.Drawing.Point(4, 124);
            this.kLabel15.Name = "kLabel15";
            this.kLabel15.Size = new System.Drawing.Size(95, 20);
            this.kLabel15.TabIndex = 35;
            this.kLabel15.Text = "纬 度：";
            // kLabel14
            this.kLabel14.Location = new System.Drawing.Point(4, 96);
            this.kLabel14.Name = "kLabel14";
            this.kLabel14.Size = new System.Drawing.Size(95, 20);
            this.kLabel14.TabIndex = 34;
            this.kLabel14.Text = "经 度：";
            // kLabel13
            this.kLabel13.Location = new System.Drawing.Point(4, 151);
            this.kLabel13.Name = "kLabel13";
            this.kLabel13.Size = new System.Drawing.Size(74, 19);
            this.kLabel13.TabIndex = 33;
            this.kLabel13.Text = "飞行时间：";
            // kLabel12
            this.kLabel12.Location = new System.Drawing.Point(4, 10);
            this.kLabel12.Name = "kLabel12";
            this.kLabel12.Size = new System.Drawing.Size(95, 20);
            this.kLabel12.TabIndex = 32;
            this.kLabel12.Text = "目标距离：";
            // panelBox飞行参数
            this.panelBox飞行参数.Controls.Add(this.kPanel飞行参数);
            this.panelBox飞行参数.Name = "panelBox飞行参数";
            this.panelBox飞行参数.Size = new System.Drawing.Size(351, 290);
            this.panelBox飞行参数.TabIndex = 2;
            this.panelBox飞行参数.K_Text = "飞 行 参 数";
            // kPanel飞行参数
            this.kPanel飞行参数.Controls.Add(this.lbl卫星);
            this.kPanel飞行参数.Controls.Add(this.lbl电量);
            this.kPanel飞行参数.Controls.Add(this.lbl信号强度);
            this.kPanel飞行参数.Controls.Add(this.lbl目标高度);
            this.kPanel飞行参数.Controls.Add(this.lbl海拔高度);
            this.kPanel飞行参数.Controls.Add(this.lbl气压高度);
            this.kPanel飞行参数.Controls.Add(this.lbl空速);
            this.kPanel飞行参数.Controls.Add(this.lblGPS速度);
            this.kPanel飞行参数.Controls.Add(this.lbl目标速度);
            this.kPanel飞行参数.Controls.Add(this.kLabel9);
            this.kPanel飞行参数.Controls.Add(this.kLabel10);
            this.kPanel飞行参数.Controls.Add(this.kLabel11);
            this.kPanel飞行参数.Controls.Add(this.kLabel8);
            this.kPanel飞行参数.Controls.Add(this.kLabel7);
            this.kPanel飞行参数.Controls.Add(this.kLabel4);
            this.kPanel飞行参数.Controls.Add(this.kLabel6);
            this.kPanel飞行参数.Controls.Add(this.kLabel5);
            this.kPanel飞行参数.Controls.Add(this.kLabel1);
            this.kPanel飞行参数.Controls.Add(this.pic卫星);
            this.kPanel飞行参数.Controls.Add(this.kPictureBox电量显示);
            this.kPanel飞行参数.Controls.Add(this.kPictureBox信号强度);
            this.kPanel飞行参数.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanel飞行参数.Name = "kPanel飞行参数";
            this.kPanel飞行参数.Size = new System.Drawing.Size(2095, 244);
            this.kPanel飞行参数.TabIndex = 1;
            // lbl卫星
            this.lbl卫星.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl卫星.Name = "lbl卫星";
            this.lbl卫星.Size = new System.Drawing.Size(25, 19);
            this.lbl卫星.TabIndex = 18;
            this.lbl卫星.Text = "N/A";
            // lbl电量
            this.lbl电量.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl电量.Name = "lbl电量";
            this.lbl电量.Size = new System.Drawing.Size(48, 19);
            this.lbl电量.TabIndex = 15;
            this.lbl电量.Text = "N/A";
            // lbl信号强度
            this.lbl信号强度.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl信号强度.Name = "lbl信号强度";
            this.lbl信号强度.Size = new System.Drawing.Size(48, 19);
            this.lbl信号强度.TabIndex = 12;
            this.lbl信号强度.Text = "N/A";
            // lbl目标高度
            this.lbl目标高度.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl目标高度.Name = "lbl目标高度";
            this.lbl目标高度.Size = new System.Drawing.Size(36, 20);
            this.lbl目标高度.TabIndex = 20;
            this.lbl目标高度.Text = "0 m";
            // lbl海拔高度
            this.lbl海拔高度.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl海拔高度.Name = "lbl海拔高度";
            this.lbl海拔高度.Size = new System.Drawing.Size(36, 20);
            this.lbl海拔高度.TabIndex = 3;
            this.lbl海拔高度.Text = "0 m";
            // lbl气压高度
            this.lbl气压高度.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl气压高度.Name = "lbl气压高度";
            this.lbl气压高度.Size = new System.Drawing.Size(36, 20);
            this.lbl气压高度.TabIndex = 7;
            this.lbl气压高度.Text = "N/A";
            // lbl空速
            this.lbl空速.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl空速.Name = "lbl空速";
            this.lbl空速.Size = new System.Drawing.Size(59, 20);
            this.lbl空速.TabIndex = 9;
            this.lbl空速.Text = "N/A";
            // lblGPS速度
            this.lblGPS速度.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblGPS速度.Name = "lblGPS速度";
            this.lblGPS速度.Size = new System.Drawing.Size(54, 19);
            this.lblGPS速度.TabIndex = 5;
            this.lblGPS速度.Text = "N/A";
            // lbl目标速度
            this.lbl目标速度.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl目标速度.Name = "lbl目标速度";
            this.lbl目标速度.Size = new System.Drawing.Size(59, 20);
            this.lbl目标速度.TabIndex = 22;
            this.lbl目标速度.Text = "N/A";
            // kLabel9
            this.kLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel9.Name = "kLabel9";
            this.kLabel9.Size = new System.Drawing.Size(74, 19);
            this.kLabel9.TabIndex = 29;
            this.kLabel9.Text = "GPS速度：";
            // kLabel10
            this.kLabel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel10.Name = "kLabel10";
            this.kLabel10.Size = new System.Drawing.Size(95, 20);
            this.kLabel10.TabIndex = 30;
            this.kLabel10.Text = "空 速：";
            // kLabel11
            this.kLabel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel11.Name = "kLabel11";
            this.kLabel11.Size = new System.Drawing.Size(95, 20);
            this.kLabel11.TabIndex = 31;
            this.kLabel11.Text = "目标速度：";
            // kLabel8
            this.kLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel8.Name = "kLabel8";
            this.kLabel8.Size = new System.Drawing.Size(96, 20);
            this.kLabel8.TabIndex = 28;
            this.kLabel8.Text = "目标高度：";
            // kLabel7
            this.kLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel7.Name = "kLabel7";
            this.kLabel7.Size = new System.Drawing.Size(96, 20);
            this.kLabel7.TabIndex = 27;
            this.kLabel7.Text = "气压高度：";
            // kLabel4
            this.kLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel4.Name = "kLabel4";
            this.kLabel4.Size = new System.Drawing.Size(96, 20);
            this.kLabel4.TabIndex = 26;
            this.kLabel4.Text = "海拔高度：";
            // kLabel6
            this.kLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel6.Name = "kLabel6";
            this.kLabel6.Size = new System.Drawing.Size(36, 19);
            this.kLabel6.TabIndex = 25;
            this.kLabel6.Text = "卫星:";
            // kLabel5
            this.kLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel5.Name = "kLabel5";
            this.kLabel5.Size = new System.Drawing.Size(36, 19);
            this.kLabel5.TabIndex = 24;
            this.kLabel5.Text = "电量:";
            // kLabel1
            this.kLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(37, 19);
            this.kLabel1.TabIndex = 23;
            this.kLabel1.Text = "信号:";
            // pic卫星
            this.pic卫星.Dock = System.Windows.Forms.DockStyle.Top;
            this.pic卫星.Name = "pic卫星";
            this.pic卫星.Size = new System.Drawing.Size(55, 26);
            this.pic卫星.TabIndex = 16;
            // kPictureBox电量显示
            this.kPictureBox电量显示.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPictureBox电量显示.Name = "kPictureBox电量显示";
            this.kPictureBox电量显示.Size = new System.Drawing.Size(55, 26);
            this.kPictureBox电量显示.TabIndex = 13;
            // kPictureBox信号强度
            this.kPictureBox信号强度.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPictureBox信号强度.Name = "kPictureBox信号强度";
            this.kPictureBox信号强度.Size = new System.Drawing.Size(55, 26);
            this.kPictureBox信号强度.TabIndex = 10;
            // kPanelBox仪表盘
            this.kPanelBox仪表盘.Controls.Add(this.kip背景);
            this.kPanelBox仪表盘.Name = "kPanelBox仪表盘";
            this.kPanelBox仪表盘.Size = new System.Drawing.Size(351, 300);
            this.kPanelBox仪表盘.TabIndex = 3;
            this.kPanelBox仪表盘.K_Text = "仪 表 盘";
            // kip背景
            this.kip背景.Controls.Add(this.kipDialPlate表盘);
            this.kip背景.Dock = System.Windows.Forms.DockStyle.Top;
            this.kip背景.Name = "kip背景";
            this.kip背景.Size = new System.Drawing.Size(334, 240);
            this.kip背景.TabIndex = 23;
            // kipDialPlate表盘
            this.kipDialPlate表盘.Controls.Add(this.kipDivdingRule刻度尺);
            this.kipDialPlate表盘.Dock = System.Windows.Forms.DockStyle.Top;
            this.kipDialPlate表盘.Name = "kipDialPlate表盘";
            this.kipDialPlate表盘.Size = new System.Drawing.Size(334, 240);
            this.kipDialPlate表盘.TabIndex = 0;
            // kipDivdingRule刻度尺
            this.kipDivdingRule刻度尺.Dock = System.Windows.Forms.DockStyle.Top;
            this.kipDivdingRule刻度尺.Name = "kipDivdingRule刻度尺";
            this.kipDivdingRule刻度尺.Size = new System.Drawing.Size(336, 240);
            this.kipDivdingRule刻度尺.TabIndex = 0;
            // pnl飞行信息2
            this.pnl飞行信息2.Controls.Add(this.kPanelBox额外);
            this.pnl飞行信息2.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl飞行信息2.Name = "pnl飞行信息2";
            this.pnl飞行信息2.Size = new System.Drawing.Size(359, 150);
            this.pnl飞行信息2.TabIndex = 11;
            // kPanelBox额外
            this.kPanelBox额外.Controls.Add(this.kPanel实时界面设置);
            this.kPanelBox额外.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox额外.Name = "kPanelBox额外";
            this.kPanelBox额外.Size = new System.Drawing.Size(368, 147);
            this.kPanelBox额外.TabIndex = 15;
            this.kPanelBox额外.K_Text = "";
            // kPanel实时界面设置
            this.kPanel实时界面设置.Controls.Add(this.txt设置目标高度);
            this.kPanel实时界面设置.Controls.Add(this.txt设置目标速度);
            this.kPanel实时界面设置.Controls.Add(this.kLabel26);
            this.kPanel实时界面设置.Controls.Add(this.kLabel24);
            this.kPanel实时界面设置.Controls.Add(this.btn清除轨迹);
            this.kPanel实时界面设置.Controls.Add(this.btn自动拍照);
            this.kPanel实时界面设置.Controls.Add(this.btn单张拍照);
            this.kPanel实时界面设置.Controls.Add(this.btn确定目标高度);
            this.kPanel实时界面设置.Controls.Add(this.btn确定目标速度);
            this.kPanel实时界面设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanel实时界面设置.Name = "kPanel实时界面设置";
            this.kPanel实时界面设置.Size = new System.Drawing.Size(2106, 77);
            this.kPanel实时界面设置.TabIndex = 2;
            // txt设置目标高度
            this.txt设置目标高度.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt设置目标高度.Name = "txt设置目标高度";
            this.txt设置目标高度.Size = new System.Drawing.Size(135, 19);
            this.txt设置目标高度.TabIndex = 15;
            // txt设置目标速度
            this.txt设置目标速度.Dock = System.Windows.Forms.DockStyle.Top;
            this.txt设置目标速度.Name = "txt设置目标速度";
            this.txt设置目标速度.Size = new System.Drawing.Size(135, 19);
            this.txt设置目标速度.TabIndex = 14;
            // kLabel26
            this.kLabel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel26.Name = "kLabel26";
            this.kLabel26.Size = new System.Drawing.Size(80, 20);
            this.kLabel26.TabIndex = 42;
            this.kLabel26.Text = "目标高度";
            // kLabel24
            this.kLabel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel24.Name = "kLabel24";
            this.kLabel24.Size = new System.Drawing.Size(80, 20);
            this.kLabel24.TabIndex = 41;
            this.kLabel24.Text = "目标速度";
            // btn清除轨迹
            this.btn清除轨迹.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn清除轨迹.Name = "btn清除轨迹";
            this.btn清除轨迹.Size = new System.Drawing.Size(100, 30);
            this.btn清除轨迹.TabIndex = 13;
            this.btn清除轨迹.K_Text = "清除轨迹";
            // btn自动拍照
            this.btn自动拍照.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn自动拍照.Name = "btn自动拍照";
            this.btn自动拍照.Size = new System.Drawing.Size(100, 30);
            this.btn自动拍照.TabIndex = 11;
            this.btn自动拍照.K_Text = "停止拍照";
            // btn单张拍照
            this.btn单张拍照.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn单张拍照.Name = "btn单张拍照";
            this.btn单张拍照.Size = new System.Drawing.Size(100, 30);
            this.btn单张拍照.TabIndex = 10;
            this.btn单张拍照.K_Text = "单张拍照";
            // btn确定目标高度
            this.btn确定目标高度.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn确定目标高度.Name = "btn确定目标高度";
            this.btn确定目标高度.Size = new System.Drawing.Size(60, 30);
            this.btn确定目标高度.TabIndex = 9;
            this.btn确定目标高度.K_Text = "设置";
            // btn确定目标速度
            this.btn确定目标速度.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn确定目标速度.Name = "btn确定目标速度";
            this.btn确定目标速度.Size = new System.Drawing.Size(60, 30);
            this.btn确定目标速度.TabIndex = 8;
            this.btn确定目标速度.K_Text = "设置";
            // kPanelBox7
            this.kPanelBox7.Controls.Add(this.kPanel7);
            this.kPanelBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox7.Name = "kPanelBox7";
            this.kPanelBox7.Size = new System.Drawing.Size(350, 136);
            this.kPanelBox7.TabIndex = 6;
            this.kPanelBox7.K_Text = "参 数 初 始 化";
            // kPanel7
            this.kPanel7.Controls.Add(this.btn拍摄测试);
            this.kPanel7.Controls.Add(this.btn开伞测试);
            this.kPanel7.Controls.Add(this.btn陀螺仪初始化);
            this.kPanel7.Controls.Add(this.btn空速初始化);
            this.kPanel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanel7.Name = "kPanel7";
            this.kPanel7.Size = new System.Drawing.Size(347, 88);
            this.kPanel7.TabIndex = 1;
            // btn拍摄测试
            this.btn拍摄测试.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn拍摄测试.Name = "btn拍摄测试";
            this.btn拍摄测试.Size = new System.Drawing.Size(140, 35);
            this.btn拍摄测试.TabIndex = 2;
            this.btn拍摄测试.K_Text = "拍摄测试";
            // btn开伞测试
            this.btn开伞测试.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn开伞测试.Name = "btn开伞测试";
            this.btn开伞测试.Size = new System.Drawing.Size(140, 35);
            this.btn开伞测试.TabIndex = 3;
            this.btn开伞测试.K_Text = "开伞测试";
            // btn陀螺仪初始化
            this.btn陀螺仪初始化.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn陀螺仪初始化.Name = "btn陀螺仪初始化";
            this.btn陀螺仪初始化.Size = new System.Drawing.Size(90, 36);
            this.btn陀螺仪初始化.TabIndex = 126;
            this.btn陀螺仪初始化.K_Text = "陀螺仪初始化";
            // btn空速初始化
            this.btn空速初始化.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn空速初始化.Name = "btn空速初始化";
            this.btn空速初始化.Size = new System.Drawing.Size(120, 30);
            this.btn空速初始化.TabIndex = 12;
            this.btn空速初始化.K_Text = "空速初始化";
            // kPanelBox增益控制
            this.kPanelBox增益控制.Controls.Add(this.kPanel8);
            this.kPanelBox增益控制.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox增益控制.Name = "kPanelBox增益控制";
            this.kPanelBox增益控制.Size = new System.Drawing.Size(350, 242);
            this.kPanelBox增益控制.TabIndex = 8;
            this.kPanelBox增益控制.K_Text = "增 益 控 制";
        }
    }
}
