/*
 * Reconfigures the main form for a vertical-takeoff airframe and handles the form's window-level
 * events. FrmMain_LoadPanda3_VTFrom moves, shows, hides and repositions panels and controls. It
 * resets waypoint, survey-block and map-overlay state, sets slider ranges, recreates the link
 * parsers with header bytes 0xaa/0xab, and rewires the map's auto-land event; partway through it
 * calls ChangeFY_M, which adds or removes whole control groups depending on FYMode. The closing
 * handler asks for confirmation, then closes the track log, sets close flags, shuts the serial
 * port, saves the config and exits the process. Shown loads the config before log data and masks
 * and then starts the background map load, while Resize and window-state changes hide controls and
 * queue ExpandControls on the thread pool.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Download;
using GARTEMEX.Properties;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.WTabControl;
using GARTEMEX.UI.KForms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

namespace GARTEMEX
{
	public partial class FrmMain : KFrmBase
	{
		/// <summary>
		/// Order matters here: ChangeFY_M sets the target-speed range before its value is assigned
		/// further down, and the header bytes are set before the parsers and replay controller that
		/// take them are built.
		/// </summary>
		private void FrmMain_LoadPanda3_VTFrom()
		{
			Text = "GCS for PANDA3-VT";
			kLabel53.Visible = true;
			lbl消耗电量1.Visible = true;
			kLabel电流.Visible = true;
			_lbl电流.Visible = true;
			kLabel预计航程.Visible = true;
			lbl预计航程.Visible = true;
			kLabel预计航时.Visible = true;
			_lbl预计航时.Visible = true;
			kLabel油门.Location = new Point(20, 326);
			lbl油门.Location = new Point(88, 326);
			// Remove only detaches these two controls from the status panel; they remain fields of
			// the form and can be added back later.
			pnl状态图标信息.Controls.Remove(kLabel定位精度);
			pnl状态图标信息.Controls.Remove(lbl定位精度);
			pnl飞行参数.Visible = true;
			ChangeFY_M();
			btn上传返航点.K_Text = "上传返航点";
			btn打开视频.Visible = true;
			btn打开视频2.Visible = false;

			btn陀螺仪初始化.Visible = true;
			btn空速计校准.Visible = true;
			// The low-voltage warning slider runs from 12 to 40 in whole steps of 1, shown with
			// "%", and starts at 20, inside that range.
			wProgress低电压警告.K_DecimalValue = 0;
			wProgress低电压警告.K_MaxProgress = 40;
			wProgress低电压警告.K_MinProgress = 12;
			wProgress低电压警告.K_ValueUnit = "%";
			wProgress低电压警告.K_Progress = 20;
			wProgress低电压警告.K_StepValue = 1;
			//安全保护：丢失信号返航
			wPanel安全保护.Controls.Add(wProgress丢失RC信号返航);
			wPanel安全保护.Controls.Add(wProgress丢失电台信号返航);
			wPanel安全保护.Controls.Remove(lbl丢失电台信号返航);
			wPanel安全保护.Controls.Remove(wcbo丢失电台信号返航);
			wPanel安全保护.Controls.Remove(btn丢失电台信号返航);
			wPanel安全保护.Controls.Remove(lbl丢失遥控器信号返航);
			wPanel安全保护.Controls.Remove(wcbo丢失遥控器信号返航);
			wPanel安全保护.Controls.Remove(btn丢失遥控器信号返航);


			//变量初始化
			Invalidate();
			InitwProgress();
			wcomboxItemInit();
			//控件初始化
			btn清除航点_Click(null, null);
			_CurrentSelected = null;
			homeMaker = null;
			txtLat降落点.K_Value = 0;
			txtLng降落点.K_Value = 0;
			txtLat回家点.K_Value = 0;
			txtLng回家点.K_Value = 0;
			//清空测区
			wcbo选择测区.K_Items?.Clear(); ;
			_blockModelList.Clear();
			wcbo选择测区.K_Items = null;
			wcbo选择测区.K_SelectedItem = null;
			// Only each overlay's contents are cleared; the overlays stay in gMapControl.Overlays
			// for later drawing.
			foreach (GMapOverlay overlay in gMapControl.Overlays)
			{
				overlay.Clear();
			}

			// The live and playback parsers are both built from the first header byte only, while
			// the replay controller further down takes both bytes.
			_headerByte1 = 0xaa;
			_headerByte2 = 0xab;
			fyLinkDataPlayback = new FYLinkData(_headerByte1);//回放
			fyLinkData = new FYLinkData(_headerByte1);//飞控收发

			// AutoLand is removed before it is added, so running this method again still leaves
			// one AutoLand subscription. HoldFly is dropped if it was attached. Removing a handler
			// that is not attached has no effect.
			gMapControl.K_AutoLand -= new EventHandler(HoldFly);
			gMapControl.K_AutoLand -= new EventHandler(AutoLand);
			gMapControl.K_AutoLand += new EventHandler(AutoLand);

			panel3.Visible = true;
			panel平均海拔.Visible = true;
			panel5.Visible = true;
			panel6.Visible = true;
			pnl飞行模式.Visible = true;
			pnl相机型号.Visible = true;
			lbl拍照间距.Visible = true;
			lbl拍照面积.Visible = true;
			kLabel28.Visible = true;
			kLabel25.Visible = true;
			//添加降落点tab页面
			tab回家降落点.Items.Clear();
			tab回家降落点.Items.Add(tabItem1);
			tab回家降落点.Items.Add(tabItem2);
			pnl降落点.Invalidate();
			pnl降落点.Visible = true;
			pnl回家点.Visible = true;

			//隐藏盘旋方向
			kLabel48.Visible = false;
			wcbo盘旋方向.Visible = false;
			//显示倾转高度
			wProgress倾转高度.Visible = true;
			//隐藏开伞
			wProgress开伞高度.Visible = false;
			// The minimums are 150 for landing distance, 50 for landing height and 50 for tilt
			// height.
			wProgress降落距离.K_MinProgress = 150;
			wProgress降落高度.K_MinProgress = 50;
			wProgress倾转高度.K_MinProgress = 50;

			btn选择回家点.Visible = true;
			pnl降落点.Controls.Remove(wcbo盘旋方向);
			pnl降落点.Controls.Remove(kLabel48);

			tabPage回家降落点.Controls.Remove(btn开伞测试);
			tabPage回家降落点.Controls.Add(btn拍摄测试);

			pnl降落点.Controls.Add(btn选择回家点);
			pnl降落点.Controls.Add(wProgress倾转高度);

			pnl降落点.Controls.Remove(wProgress开伞高度);
			btn拍摄测试.Location = Scaled(21, 523);
			btn拍摄测试.Size = new Size(Scaled(309, 36));

			btn紧急开伞.Name = "btn紧急停机";
			// The emergency label for the map comes from the language table under key T509, with
			// the given text used as a fallback.
			gMapControl.TextEmergencyUmbrella = LanguageHelper.GetText("T509", Global.CurrentLanguage.Logogram, "紧急停机X3");

			// These values are set after ChangeFY_M fixed the target-speed range; in its
			// non-"FY_M" branch that range is 38 to 144, so 75 falls inside it.
			txt设置盘旋半径.K_Value = 150;
			txt设置目标速度.K_Value = 75;

			InitAirLineParams();

			//日志下载与POS下载按钮上下摆放
			tabPage日志文件.Controls.Add(btn下载POS);
			// The refresh button is narrowed to 145 wide. The POS button then sits on the same
			// row, 165 pixels to the right of the refresh button's left edge, which leaves a
			// 20-pixel gap.
			btn刷新列表.Size = new Size(145, 36);
			btn下载POS.Location = new Point(btn刷新列表.Location.X + 165, btn刷新列表.Location.Y);

			//飞行控制菜单栏
			wPanel飞行控制.Controls.Clear();
			wPanel飞行控制.Controls.Add(wPanel机型选择);
			wPanel飞行控制.Controls.Add(wPanel安装方向);
			wPanel飞行控制.Controls.Add(wPanelPID调节);
			wPanel飞行控制.Controls.Add(wPanel传感器校准);
			wPanel飞行控制.Controls.Add(wPanel起降设置);
			wPanel飞行控制.Controls.Add(wPanel输出方向);
			wPanel飞行控制.Controls.Add(wPanelVTOL);
			wPanel飞行控制.Controls.Add(wPanel安全保护);

			wPanel机型选择.Location = Scaled(12, 8);
			wPanel安装方向.Location = Scaled(12, 57);
			wPanelPID调节.Location = Scaled(12, 110);
			wPanel传感器校准.Location = Scaled(12, 438);
			wPanel起降设置.Location = Scaled(12, 577);
			wPanel输出方向.Size = new Size(Scaled(304, 431));
			wPanel输出方向.Controls.Add(wPanel输出通道7);
			wPanel输出方向.Controls.Add(wPanel输出通道8);
			wPanel输出方向.Location = Scaled(12, 874);
			wPanelVTOL.Location = Scaled(12, 1305);
			wPanel安全保护.Location = Scaled(12, 1600);

			// Each child is cast to WPanel; the eight panels added above are all of that type.
			foreach (object wpanel in wPanel飞行控制.Controls)
			{
				WPanel wPanel = wpanel as WPanel;
				wPanel.Visible = true;
			}

			//航线控制菜单栏
			wPanel航线设置.Controls.Clear();
			wPanel航线设置.Controls.Add(wPanel转弯拍照);
			wPanel航线设置.Controls.Add(wPanel拍照模式);
			wPanel航线设置.Controls.Add(wPanel拍照电平);
			wPanel航线设置.Controls.Add(wPanel热靴开关);//多路曝光触发 热靴开关
			wPanel航线设置.Controls.Add(wPanel高程应用);
			wPanel航线设置.Controls.Add(wProgress拍照间隔);
			wPanel航线设置.Controls.Add(wProgress精度因子);
			wPanel转弯拍照.Location = new Point(12, 18);
			wPanel拍照模式.Location = new Point(12, 67);
			wPanel拍照电平.Location = new Point(12, 116);
			wPanel热靴开关.Location = new Point(12, 165);
			wPanel高程应用.Location = new Point(12, 215);
			wProgress拍照间隔.Location = new Point(12, 264);
			wProgress精度因子.Location = new Point(12, 344);

			wPanel转弯拍照.Visible = true;
			wPanel拍照模式.Visible = true;
			wPanel拍照电平.Visible = true;
			wPanel热靴开关.Visible = true;
			wPanel高程应用.Visible = true;
			wProgress拍照间隔.Visible = true;
			wProgress精度因子.Visible = true;

			//航点操作菜单栏
			wPanel航点操作面板.Controls.Clear();
			wPanel航点操作面板.Location = new Point(0, 582);
			wPanel航点操作面板.Size = new Size(350, 120);
			wPanel航点操作面板.Controls.Add(btn上传航点);
			wPanel航点操作面板.Controls.Add(btn保存航点);
			wPanel航点操作面板.Controls.Add(btn载入航点);
			wPanel航点操作面板.Controls.Add(btn查看航点);
			wPanel航点操作面板.Controls.Add(btn清除航点);
			wPanel航点操作面板.Controls.Add(btn下载航点);

			// Each of the six buttons added above is a KButtonPicture and is made visible here.
			foreach (var control in wPanel航点操作面板.Controls)
			{
				KButtonPicture kbPicture = control as KButtonPicture;
				kbPicture.Visible = true;
			}
			//起降设置菜单栏
			wPanel起降设置.Controls.Remove(wPanel起飞方式);
			wPanel起降设置.Controls.Remove(wPanel降落方式);
			wPanel起降设置.Controls.Remove(wProgress起飞攻角);
			// With the takeoff-method and landing-method panels and the takeoff-angle slider
			// removed, the panel shrinks to 120 high and takeoff height moves up to y 30. The
			// panels below it are then moved up (to 700, 1155 and 1455), replacing the locations
			// set earlier.
			wPanel起降设置.Size = new Size(Scaled(304, 120));
			wProgress起飞高度.Location = Scaled(0, 30);
			//输出方向菜单栏
			wPanel输出方向.Location = Scaled(12, 700);
			//VTOL菜单栏
			wPanelVTOL.Location = Scaled(12, 1155);
			//安全保护菜单栏
			wPanel安全保护.Location = Scaled(12, 1455);

			//遥控设置菜单栏
			wPanel遥控设置.Controls.Clear();
			wPanel遥控设置.Controls.Add(wPanel遥控器设置);
			wPanel遥控设置.Controls.Add(wPanel功能通道);
			wPanel遥控设置.Controls.Add(wPanel倾转通道);
			wPanel遥控设置.Controls.Add(wPanel遥控PWM显示);
			wPanel遥控设置.Controls.Add(wPanel遥控器校准);
			wPanel功能通道.Location = Scaled(12, 67);
			wPanel倾转通道.Location = Scaled(12, 116);
			wPanel遥控PWM显示.Location = Scaled(12, 166);
			wPanel遥控器校准.Location = Scaled(0, 571);
			foreach (object wpanel in wPanel遥控设置.Controls)
			{
				WPanel wPanel = wpanel as WPanel;
				wPanel.Visible = true;
			}
			// Raises the calibration panel above its sibling panels in z-order.
			wPanel遥控器校准.BringToFront();

			// Sets the shared DataCache flags: TakePhotos 1 and PosTrigger 0. Selecting K_Items[0]
			// requires the hot-shoe combo to hold at least one item already.
			GARTEMEX.Command.DataCache.DataCache.TakePhotos = 1;
			wcbo热靴开关.K_SelectedItem = wcbo热靴开关.K_Items[0];
			GARTEMEX.Command.DataCache.DataCache.PosTrigger = 0;
			gMapControl.backImgWight = 800;
			// These flags on the map and the route control put them in this airframe's mode rather
			// than FY_M.
			gMapControl._isPanda3 = true;
			gMapControl._isFY_M = false;
			pointLineControl航线._isPanda3 = true;

			// The live-replay controller is built with both header bytes set above.
			mFYlinkTrackReplayController = new FYlinkTrackReplayController(_headerByte1, _headerByte2);//实时回放

			tab航线规划.SelectedIndex = 0;
			_curDrawType = DrawType.DrawRectNew;
			FlightRouteInterfaceChange();
		}

		/// <summary>
		/// When FYMode equals "FY_M", this removes the model, mount, PID, output-channel,
		/// function-channel and flight-parameter controls and applies narrower limits. For any
		/// other value it adds them back, makes the flight-parameter controls visible and widens
		/// the limits. Any exception, including a null FYMode, is logged, which can leave the
		/// layout half applied.
		/// </summary>
		private void ChangeFY_M()
		{
			try
			{
				if (FYMode.Equals("FY_M"))//PANDA2地面站
				{
					wPanel机型选择.Controls.Remove(lbl机型选择);
					wPanel机型选择.Controls.Remove(wcbo机型选择);
					wPanel机型选择.Controls.Remove(btn机型选择设置);

					wPanel安装方向.Controls.Remove(label14);
					wPanel安装方向.Controls.Remove(wcbo安装方向);
					wPanel安装方向.Controls.Remove(btn安装方向设置);

					wPanelPID调节.Controls.Remove(wPanelPID调节标题);
					wPanelPID调节.Controls.Remove(wPanelPID调节设置);
					wPanelPID调节.Controls.Remove(wProgress横滚比例);
					wPanelPID调节.Controls.Remove(wProgress横滚前馈);
					wPanelPID调节.Controls.Remove(wProgress横滚角度限制);

					wPanel输出方向.Controls.Remove(wPanel输出方向标题);
					wPanel输出方向.Controls.Remove(wPanel输出通道1);
					wPanel输出方向.Controls.Remove(wPanel输出通道2);
					wPanel输出方向.Controls.Remove(wPanel输出通道3);
					wPanel输出方向.Controls.Remove(wPanel输出通道4);
					wPanel输出方向.Controls.Remove(wPanel输出通道5);
					wPanel输出方向.Controls.Remove(wPanel输出通道6);
					wPanel输出方向.Controls.Remove(wPanel输出通道7);
					wPanel输出方向.Controls.Remove(wPanel输出通道8);

					wPanel功能通道.Controls.Remove(lbl功能通道);
					wPanel功能通道.Controls.Remove(wcbo功能通道);
					wPanel功能通道.Controls.Remove(btn功能通道设置);

					txt设置目标速度.K_ValueMax = 50;
					txt设置目标速度.K_ValueMin = 0;
					wProgress回家高度.K_MaxProgress = 500;
					wProgress回家高度.K_MinProgress = 0;
					wProgress高度围栏.K_MaxProgress = 1000;
					wProgress高度围栏.K_MinProgress = 10;
					// In this branch the radius fence runs from 0.1 to 20 in steps of 0.5 with one
					// decimal. The other branch uses 0 to 50 in whole steps.
					wProgress半径围栏.K_DecimalValue = 1;
					wProgress半径围栏.K_MaxProgress = 20;
					wProgress半径围栏.K_MinProgress = 0.1;
					wProgress半径围栏.K_StepValue = 0.5;
					wProgress航线高度.K_MaxProgress = 500;
					wProgress航线高度.K_MinProgress = 0;
					pnl缓冲距离.Controls.Remove(wProgress转弯缓冲距离);
					pnl飞行参数.Controls.Remove(btn确定盘旋半径);
					pnl飞行参数.Controls.Remove(txt设置盘旋半径);
					pnl飞行参数.Controls.Remove(kLabel31);
					pnl飞行参数.Controls.Remove(txt设置目标高度);
					pnl飞行参数.Controls.Remove(kLabel26);
					pnl飞行参数.Controls.Remove(btn确定目标高度);
				}
				else//PANDA3地面站
				{
					wPanel机型选择.Controls.Add(lbl机型选择);
					wPanel机型选择.Controls.Add(wcbo机型选择);
					wPanel机型选择.Controls.Add(btn机型选择设置);

					wPanel安装方向.Controls.Add(label14);
					wPanel安装方向.Controls.Add(wcbo安装方向);
					wPanel安装方向.Controls.Add(btn安装方向设置);

					wPanelPID调节.Controls.Add(wPanelPID调节标题);
					wPanelPID调节.Controls.Add(wPanelPID调节设置);
					wPanelPID调节.Controls.Add(wProgress横滚比例);
					wPanelPID调节.Controls.Add(wProgress横滚前馈);
					wPanelPID调节.Controls.Add(wProgress横滚角度限制);

					wPanel输出方向.Controls.Add(wPanel输出方向标题);
					wPanel输出方向.Controls.Add(wPanel输出通道1);
					wPanel输出方向.Controls.Add(wPanel输出通道2);
					wPanel输出方向.Controls.Add(wPanel输出通道3);
					wPanel输出方向.Controls.Add(wPanel输出通道4);
					wPanel输出方向.Controls.Add(wPanel输出通道5);
					wPanel输出方向.Controls.Add(wPanel输出通道6);
					wPanel输出方向.Controls.Add(wPanel输出通道7);
					wPanel输出方向.Controls.Add(wPanel输出通道8);

					wPanel功能通道.Controls.Add(lbl功能通道);
					wPanel功能通道.Controls.Add(wcbo功能通道);
					wPanel功能通道.Controls.Add(btn功能通道设置);


					pnl飞行参数.Controls.Add(btn确定盘旋半径);
					pnl飞行参数.Controls.Add(txt设置盘旋半径);
					pnl飞行参数.Controls.Add(kLabel31);
					pnl飞行参数.Controls.Add(txt设置目标高度);
					pnl飞行参数.Controls.Add(kLabel26);
					pnl飞行参数.Controls.Add(btn确定目标高度);
					btn确定盘旋半径.Visible = true;
					txt设置盘旋半径.Visible = true;
					kLabel31.Visible = true;
					txt设置目标高度.Visible = true;
					kLabel26.Visible = true;
					btn确定目标高度.Visible = true;

					txt设置目标速度.K_ValueMax = 144;
					txt设置目标速度.K_ValueMin = 38;
					wProgress回家高度.K_MaxProgress = 2500;
					wProgress回家高度.K_MinProgress = 50;
					wProgress高度围栏.K_MaxProgress = 2500;
					wProgress高度围栏.K_MinProgress = 50;
					wProgress半径围栏.K_DecimalValue = 0;
					wProgress半径围栏.K_MaxProgress = 50;
					wProgress半径围栏.K_MinProgress = 0;
					wProgress半径围栏.K_StepValue = 1;
					wProgress航线高度.K_MaxProgress = 1500;
					wProgress航线高度.K_MinProgress = 50;
					pnl缓冲距离.Controls.Add(wProgress转弯缓冲距离);
				}
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		//窗体事件
		private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{
				// The prompt and cleanup run only while _isExitHint is true; otherwise the close
				// goes ahead without either.
				if (_isExitHint)
				{
					String str = "";
					// After a firmware update the message reports success or failure; otherwise it
					// is a plain exit confirmation.
					if (_isUpdateFirmware)
					{
						if (firmwareUpgradeSucess)//固件升级成功
						{
							str = LanguageHelper.GetText("T078", Global.CurrentLanguage.Logogram, "固件升级成功，请重启软件继续使用！");
						}
						else//固件升级失败
						{
							str = LanguageHelper.GetText("T969", Global.CurrentLanguage.Logogram, "固件升级失败，请重启软件？");
						}
					}
					else
					{
						str = LanguageHelper.GetText("T032", Global.CurrentLanguage.Logogram, "确定退出程序吗？");
					}

					if (PublicMothod.KShowMsg("", str, KDialogIcons.Info, true) == DialogResult.OK)
					{
						// Shutdown order: close the track log, set the form's and parser's close
						// flags, discard both serial buffers, then close and dispose the port.
						// Next the config is saved and _isExitHint is cleared before the process
						// exits with code 0.
						TrackLogHelper.getInstance().closeCurLog();
						IsClose = true;
						FYLink.FYlinkParse.IsClose = true;
						if ((SPManage.KSerialPort != null) && (SPManage.KSerialPort.IsOpen))
						{
							SPManage.KSerialPort.DiscardOutBuffer();
							SPManage.KSerialPort.DiscardInBuffer();
							SPManage.KSerialPort.Close();
							SPManage.KSerialPort.Dispose();
						}

						SetConfigIni();
						_isExitHint = false;
						Environment.Exit(0);
						Application.Exit();
					}
					else
					{
						// Cancelling the event keeps the window open when the user declines.
						e.Cancel = true;//窗口关闭无效
					}
				}
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		private void FrmMain_Shown(object sender, EventArgs e)
		{
			try
			{
				// The window is maximized first, so the maximize button's image below matches the
				// final state.
				if (K_WindowState == FormWindowState.Maximized)
				{
					MaximizeWindow(true);
				}

				if (K_IsMaximized)
				{
					pic2.BackgroundImage = Resources.最大化非0;
				}
				else
				{
					pic2.BackgroundImage = Resources.最大化0;
				}
				LoadConfig();//加载配置文件，加载的本地地图，需要在主界面显示PANDA3机型后执行
				lbl文件时长.Text = "";
				tab航线规划.SelectedIndex = 0;
				InitLogData();//放在配置文件之后，否则会显示未发现联机
				InitMask();//放在配置文件之后，否则会显示未发现联机
				// The background map load starts last, after the config has been loaded.
				bgw加载地图.RunWorkerAsync();
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		private void FrmMain_Paint(object sender, PaintEventArgs e)
		{
			try
			{
				// Draws a 1-pixel line in RGB(0, 95, 150) across the bottom row of the title bar;
				// the using block disposes the pen.
				using (Pen pen = new Pen(Color.FromArgb(0, 95, 150), 1))
				{
					e.Graphics.DrawLine(pen, new Point(0, K_TitleBarHeight - 1), new Point(Width, K_TitleBarHeight - 1));
				}
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		private void FrmMain_Click(object sender, EventArgs e)
		{
			// Clicking the bare form gives keyboard focus to the map.
			gMapControl.Focus();
		}

		private void FrmMain_Resize(object sender, EventArgs e)
		{
			try
			{
				ChangeVisible(false, true);
				// Centres the hint panel horizontally over the map and keeps its Y. For example, a
				// 1000-wide map and a 300-wide panel give x = 350.
				pnl操作提示.Location = new Point((gMapControl.Width - pnl操作提示.Width) / 2, pnl操作提示.Location.Y);

				// ExpandControls is queued on a pool thread, so this handler returns without
				// waiting for it.
				ThreadPool.QueueUserWorkItem(new WaitCallback(ExpandControls));
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

		private void FrmMain_K_WindowStateChanged(object sender, EventArgs e)
		{
			try
			{
				ChangeVisible(false, true);
				// Maximized, the base panel is inset by 1 pixel; otherwise it is inset by 2. For
				// example, a normal 1280×800 window with a 30-pixel title bar gives location (2,
				// 30) and size 1276×768.
				if (K_IsMaximized)
				{
					panel底层.Location = new Point(1, K_TitleBarHeight);
					panel底层.Size = new Size(Width - 1, Height - K_TitleBarHeight - 1);
					pic2.BackgroundImage = Resources.最大化非0;
				}
				else
				{
					panel底层.Location = new Point(2, K_TitleBarHeight);
					panel底层.Size = new Size(Width - 4, Height - K_TitleBarHeight - 2);
					pic2.BackgroundImage = Resources.最大化0;
				}

				ThreadPool.QueueUserWorkItem(new WaitCallback(ExpandControls));
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
		}

	}
}
