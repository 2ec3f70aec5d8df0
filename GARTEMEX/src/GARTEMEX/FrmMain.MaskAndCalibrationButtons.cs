/*
 * Fills the main form's setting drop-downs with localized items and sets their starting
 * selections, shows a mask form that tracks the main window while child dialogs are open, and
 * opens the sensor calibration dialogs. wcomboxItemInit replaces every item list with texts from
 * LanguageHelper. A few boxes keep an existing choice by its Value, and others are restored from
 * the LastData section of the config INI. Every calibration handler runs the same guards: an open
 * serial port, then a disarmed aircraft. It then creates its dialog once, raises the mask through
 * MaskVisible and shows the dialog. InitMask must run for the mask to follow the form's moves,
 * resizes and activation.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Download;
using GMap.NET;
using GMap.NET.Projections;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Speech.Synthesis;
using System.Windows.Forms;
using GARTEMEX.UI;
using KmlParse;
using GARTEMEX.UI.KControls.WTabControl;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI.KControls;
using System.Reflection.Emit;
using System.Xml.Linq;
using System.Net.NetworkInformation;
using WTabControl = GARTEMEX.UI.KControls.WTabControl;
namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 切换语言变更界面字符串
        /// <summary>
        /// 加载下拉列表框字段
        /// </summary>
        private void wcomboxItemInit()
        {

            // 盘旋方向
            wcbo盘旋方向.K_Items = new List<WTabControl.ItemCollection>()
            {
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T920",Global.CurrentLanguage.Logogram,"顺时针"),Value=1},
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T921",Global.CurrentLanguage.Logogram,"逆时针"),Value=0}
            };
            // The hover direction box always starts on its first entry, clockwise with Value 1,
            // whatever was selected before the list was replaced.
            this.wcbo盘旋方向.K_SelectedItem = wcbo盘旋方向.K_Items[0];

            //语言--设置
            wcbo语言.K_Items = new List<WTabControl.ItemCollection>()
            {
             new WTabControl.ItemCollection(){ Text="简体中文",Value=0},
             new WTabControl.ItemCollection(){ Text="English",Value=1 }
            };
            // Selects the language item whose Value equals Global.CurrentLanguage.ID, and the
            // break stops at the first match. An ID other than 0 or 1 matches nothing, so the
            // selection is left unchanged.
            foreach (var item in wcbo语言.K_Items)
            {
                if ((int)item.Value == Global.CurrentLanguage.ID)
                {
                    // The flag is cleared only when a matching language item exists, and always
                    // before that item is assigned as the selection.
                    isUpdateLanguageItem = false;
                    wcbo语言.K_SelectedItem = item;
                    break;
                }
            }
            //飞控型号--配置
            wcboAutopilotModel.K_Items = new List<WTabControl.ItemCollection>()
            {
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1200",Global.CurrentLanguage.Logogram,"PANDA3"),Value=0},
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1201",Global.CurrentLanguage.Logogram,"51AP"),Value=1 },
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T12001",Global.CurrentLanguage.Logogram,"PANDA3-VT"),Value=2 },
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T120001",Global.CurrentLanguage.Logogram,"TELRELIN-M"),Value=3 }
            };
            // The autopilot model is read from the config only when the control reports no
            // selection. Otherwise the control's current selection is left as it is.
            if (wcboAutopilotModel.K_SelectedItem == null)
            {
                // Reads LastData/AutopilotModel, defaulting to an empty string, and matches by
                // substring. A value containing "51AP" picks item 1, "FY_M" picks item 3
                // (TELRELIN-M) and "PANDA3-VT" picks item 2. Anything else, including an empty or
                // plain "PANDA3" value, falls to item 0.
                var type = INIHelper.ReadString(Globals.ConfigPath, "LastData", "AutopilotModel", "").ToString();
                if (type.Contains("51AP"))
                {

                    this.wcboAutopilotModel.K_SelectedItem = wcboAutopilotModel.K_Items[1];
                }
                else if (type.Contains("FY_M"))
                {

                    this.wcboAutopilotModel.K_SelectedItem = wcboAutopilotModel.K_Items[3];
                }
                else if (type.Contains("PANDA3-VT"))
                {

                    this.wcboAutopilotModel.K_SelectedItem = wcboAutopilotModel.K_Items[2];
                }
                else
                {
                    this.wcboAutopilotModel.K_SelectedItem = wcboAutopilotModel.K_Items[0];
                }
            }

            //声音--配置
            wcbo声音.K_Items = new List<WTabControl.ItemCollection>()
            {
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1203",Global.CurrentLanguage.Logogram,"关闭"),Value=0 },
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1202",Global.CurrentLanguage.Logogram,"开启"),Value=1 },
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1212",Global.CurrentLanguage.Logogram,"仅开启警告音"),Value=2 }
            };
            // The saved sound choice is read on every call, with a space prefixed before
            // conversion. It is used only when the sound box has no selection yet.
            var SoundChoice = " " + INIHelper.ReadString(Globals.ConfigPath, "LastData", "SoundChoice", "").ToString();
            if (wcbo声音.K_SelectedItem == null)
            {
                wcbo声音.K_SelectedItem = wcbo声音.K_Items[SoundChoice.ToInt()];
            }
            else
            {
                // An existing sound selection is mapped into the new list by using its Value as an
                // index. This works because the Values 0, 1 and 2 equal their positions: a
                // selected warning-only item with Value 2 picks K_Items[2] again.
                wcbo声音.K_SelectedItem = wcbo声音.K_Items[wcbo声音.K_SelectedItem.Value.ToInt()];
            }

            //遥控器设置
            wcbo遥控器设置.K_Items = new List<WTabControl.ItemCollection>()
            {
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1440",Global.CurrentLanguage.Logogram,"Defeat RC"),Value="0" },
             new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1441",Global.CurrentLanguage.Logogram,"TELRELIN-RC"),Value="2" }
            };
            // Remote control setting Values are the strings "0" and "2", unlike the integer Values
            // of the lists above. The first entry is always selected.
            this.wcbo遥控器设置.K_SelectedItem = wcbo遥控器设置.K_Items[0];
            // 功能切换
            var itemFunctionSwitch = new List<WTabControl.ItemCollection>();
            // Contains matches both "PANDA3" and "PANDA3-VT", so both models get the channel
            // choices CH5/CH6 with string Values. Every other model gets four mode combinations
            // whose Values are FlightMode members.
            if (FYMode.Contains("PANDA3"))
            {
                itemFunctionSwitch.Add(new WTabControl.ItemCollection() { Text = "CH5", Value = "5" });
                itemFunctionSwitch.Add(new WTabControl.ItemCollection() { Text = "CH6", Value = "6" });
            }
            else
            {
                itemFunctionSwitch.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T973", Global.CurrentLanguage.Logogram, "手动/增稳/返航"), Value = FlightMode.Return });
                itemFunctionSwitch.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T974", Global.CurrentLanguage.Logogram, "手动/增稳/盘旋"), Value = FlightMode.Hold });
                itemFunctionSwitch.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T975", Global.CurrentLanguage.Logogram, "手动/增稳/特技"), Value = FlightMode.Acro });
                itemFunctionSwitch.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T976", Global.CurrentLanguage.Logogram, "手动/增稳/GPS"), Value = FlightMode.Position });
            }
            this.wcbo功能通道.K_Items = itemFunctionSwitch;
            // The function channel always starts on the first entry of whichever list was built.
            this.wcbo功能通道.K_SelectedItem = itemFunctionSwitch[0];
            // 开伞切换
            var itemOpenUmbrellaSwitch = new List<WTabControl.ItemCollection>();
            // CH5 and CH6 carry their channel numbers as string Values "5" and "6".
            itemOpenUmbrellaSwitch.Add(new WTabControl.ItemCollection() { Text = "CH5", Value = "5" });
            itemOpenUmbrellaSwitch.Add(new WTabControl.ItemCollection() { Text = "CH6", Value = "6" });
            this.wcbo开伞通道.K_Items = itemOpenUmbrellaSwitch;
            // The parachute channel defaults to CH6 at index 1.
            this.wcbo开伞通道.K_SelectedItem = itemOpenUmbrellaSwitch[1];

            // The tilt channel box is given the very same list instance as the parachute channel,
            // and also defaults to CH6.
            this.wcbo倾转通道.K_Items = itemOpenUmbrellaSwitch;
            this.wcbo倾转通道.K_SelectedItem = itemOpenUmbrellaSwitch[1];
            //转弯拍照切换
            var itemTurningPhotography = new List<WTabControl.ItemCollection>()
            {
                new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T901",Global.CurrentLanguage.Logogram,"转弯时拍照"),Value="0"},
                new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T902",Global.CurrentLanguage.Logogram,"转弯时不拍照"),Value="1"}
            };
            wcbo转弯拍照.K_Items = itemTurningPhotography;
            // Defaults to not taking photos while turning, the second item with Value "1".
            this.wcbo转弯拍照.K_SelectedItem = itemTurningPhotography[1];
            //拍照模式
            var itemPhotoDis = new List<WTabControl.ItemCollection>();
            // Only distance-triggered photography is offered, so the single entry with Value "206"
            // is always the selection.
            itemPhotoDis.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T904", Global.CurrentLanguage.Logogram, "定距离拍照"), Value = "206" });
            this.wcbo拍照模式.K_Items = itemPhotoDis;
            this.wcbo拍照模式.K_SelectedItem = itemPhotoDis[0];
            //拍照电频率
            var itemPhotoElectricityFrequency = new List<WTabControl.ItemCollection>();
            itemPhotoElectricityFrequency.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T905", Global.CurrentLanguage.Logogram, "高电平触发"), Value = "1" });
            itemPhotoElectricityFrequency.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T906", Global.CurrentLanguage.Logogram, "低电平触发"), Value = "0" });

            this.wcbo拍照电频率.K_Items = itemPhotoElectricityFrequency;
            // Defaults to the low-level trigger. The list puts high level (Value "1") first, so
            // index 1 is the item with Value "0".
            this.wcbo拍照电频率.K_SelectedItem = itemPhotoElectricityFrequency[1];


            //是否开启热靴
            this.wcbo热靴开关.K_Items = new List<WTabControl.ItemCollection>()
            {
                new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1204",Global.CurrentLanguage.Logogram,"默认"),Value=0},
                new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1205",Global.CurrentLanguage.Logogram,"热靴"),Value=1}
            };
            // A prior hot-shoe choice is kept by its Value: 0 maps to the default item and any
            // other integer maps to the hot-shoe item. With no selection, the default item is
            // used.
            if (wcbo热靴开关.K_SelectedItem == null)
                this.wcbo热靴开关.K_SelectedItem = wcbo热靴开关.K_Items[0];
            else
                this.wcbo热靴开关.K_SelectedItem = wcbo热靴开关.K_SelectedItem.Value.ToInt() == 0 ? wcbo热靴开关.K_Items[0] : wcbo热靴开关.K_Items[1];

            //地形
            this.wcbo高程应用.K_Items = new List<WTabControl.ItemCollection>()
            {
                new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1222",Global.CurrentLanguage.Logogram,"无"),Value=0},
                new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1223",Global.CurrentLanguage.Logogram,"地形检测"),Value=1},              
                new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T1224",Global.CurrentLanguage.Logogram,"地形跟随"),Value=2}
            };
            // Terrain use keeps a prior choice by using its Value (0, 1 or 2) as an index into the
            // three new items. With no selection it starts at none.
            if (wcbo高程应用.K_SelectedItem == null)
                this.wcbo高程应用.K_SelectedItem = wcbo高程应用.K_Items[0];
            else
                this.wcbo高程应用.K_SelectedItem = wcbo高程应用.K_Items[wcbo高程应用.K_SelectedItem.Value.ToInt()];

            //机型选择           
            var itemModelName = new List<WTabControl.ItemCollection>();
            // Equals is exact here, unlike the Contains checks elsewhere. PANDA3, 51AP and FY_M
            // get three airframe layouts, PANDA3-VT gets two VTOL layouts, and other FYMode values
            // add no items.
            if (FYMode.Equals("PANDA3") || FYMode.Equals("51AP") || FYMode.Equals("FY_M"))
            {
                itemModelName.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T907", Global.CurrentLanguage.Logogram, "常规布局"), Value = "2100" });
                itemModelName.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T908", Global.CurrentLanguage.Logogram, "飞翼布局"), Value = "3032" });
                itemModelName.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T909", Global.CurrentLanguage.Logogram, "V尾布局"), Value = "2106" });
            }
            else if (FYMode.Equals("PANDA3-VT"))
            {
                itemModelName.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T977", Global.CurrentLanguage.Logogram, "常规布局VTOL"), Value = "13002" });
                itemModelName.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T978", Global.CurrentLanguage.Logogram, "V尾布局VTOL"), Value = "13012" });
            }
            this.wcbo机型选择.K_Items = itemModelName;
            // The first layout of the built list is selected.
            this.wcbo机型选择.K_SelectedItem = itemModelName[0];

            //安装方向
            var fmMountingDir = new List<WTabControl.ItemCollection>();
            // Mounting directions carry Values 0, 4, 6 and 2 in the order front, back, left,
            // right. The Value is therefore not the list index; for example, left is index 2 but
            // Value "6".
            fmMountingDir.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T910", Global.CurrentLanguage.Logogram, "向前"), Value = "0" });
            fmMountingDir.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T911", Global.CurrentLanguage.Logogram, "向后"), Value = "4" });
            fmMountingDir.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T912", Global.CurrentLanguage.Logogram, "向左"), Value = "6" });
            fmMountingDir.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T913", Global.CurrentLanguage.Logogram, "向右"), Value = "2" });
            this.wcbo安装方向.K_Items = fmMountingDir;
            this.wcbo安装方向.K_SelectedItem = fmMountingDir[0];
            //俯仰/横滚---PID调节
            var wcbotem = new List<WTabControl.ItemCollection>();
            // Roll (Value "0") comes before pitch (Value "1"), and roll is selected.
            wcbotem.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T914", Global.CurrentLanguage.Logogram, "横滚"), Value = "0" });
            wcbotem.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T915", Global.CurrentLanguage.Logogram, "俯仰"), Value = "1" });
            this.wcboPID调节.K_Items = wcbotem;
            this.wcboPID调节.K_SelectedItem = wcbotem[0];
            //15-通道设置
            var cItemChop = new List<WTabControl.ItemCollection>();
            // One list instance with forward "0" and reverse "1" is shared by all eight output
            // channel boxes, and each starts at forward.
            cItemChop.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T951", Global.CurrentLanguage.Logogram, "正向"), Value = "0" });
            cItemChop.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T952", Global.CurrentLanguage.Logogram, "反向"), Value = "1" });
            //通道1
            this.wcbo通道1.K_Items = cItemChop;
            this.wcbo通道1.K_SelectedItem = cItemChop[0];
            //通道2
            this.wcbo通道2.K_Items = cItemChop;
            this.wcbo通道2.K_SelectedItem = cItemChop[0];
            //通道3
            this.wcbo通道3.K_Items = cItemChop;
            this.wcbo通道3.K_SelectedItem = cItemChop[0];
            //通道4
            this.wcbo通道4.K_Items = cItemChop;
            this.wcbo通道4.K_SelectedItem = cItemChop[0];
            //通道5
            this.wcbo通道5.K_Items = cItemChop;
            this.wcbo通道5.K_SelectedItem = cItemChop[0];
            //通道6
            this.wcbo通道6.K_Items = cItemChop;
            this.wcbo通道6.K_SelectedItem = cItemChop[0];
            //通道7
            this.wcbo通道7.K_Items = cItemChop;
            this.wcbo通道7.K_SelectedItem = cItemChop[0];
            //通道8
            this.wcbo通道8.K_Items = cItemChop;
            this.wcbo通道8.K_SelectedItem = cItemChop[0];

            //18-丢失电台/遥控器
            var item1918 = new List<WTabControl.ItemCollection>();
            // Reuses the sound list's text keys T1203 and T1202 for off and on. Both lost-link
            // return boxes share this list and start off.
            item1918.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T1203", Global.CurrentLanguage.Logogram, "关"), Value = "0" });
            item1918.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T1202", Global.CurrentLanguage.Logogram, "开"), Value = "1" });

            this.wcbo丢失电台信号返航.K_Items = item1918;
            this.wcbo丢失电台信号返航.K_SelectedItem = item1918[0];

            this.wcbo丢失遥控器信号返航.K_Items = item1918;
            this.wcbo丢失遥控器信号返航.K_SelectedItem = item1918[0];

            //遥控通道控制舵机
            var twComboboxChl = new List<WTabControl.ItemCollection>();
            // RC channel direction uses signed Values, "1" for forward and "-1" for reverse,
            // unlike the "0"/"1" output channel list. The four RC channel boxes share this list
            // and start at forward.
            twComboboxChl.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T951", Global.CurrentLanguage.Logogram, "正向"), Value = "1" });
            twComboboxChl.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T952", Global.CurrentLanguage.Logogram, "反向"), Value = "-1" });
            //通道1
            this.wcbo遥控通道1.K_Items = twComboboxChl;
            this.wcbo遥控通道1.K_SelectedItem = twComboboxChl[0];
            //通道2
            this.wcbo遥控通道2.K_Items = twComboboxChl;
            this.wcbo遥控通道2.K_SelectedItem = twComboboxChl[0];
            //通道3
            this.wcbo遥控通道3.K_Items = twComboboxChl;
            this.wcbo遥控通道3.K_SelectedItem = twComboboxChl[0];
            //通道4
            this.wcbo遥控通道4.K_Items = twComboboxChl;
            this.wcbo遥控通道4.K_SelectedItem = twComboboxChl[0];

            //起飞方式
            var itemTakeOffMode = new List<WTabControl.ItemCollection>();
            // Catapult launch has Value "1" and hand launch has Value "0".
            itemTakeOffMode.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T916", Global.CurrentLanguage.Logogram, "弹射起飞"), Value = "1" });
            itemTakeOffMode.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T917", Global.CurrentLanguage.Logogram, "手抛起飞"), Value = "0" });

            this.wcbo起飞方式.K_Items = itemTakeOffMode;
            // Defaults to hand launch, the second item, whose Value is "0".
            this.wcbo起飞方式.K_SelectedItem = itemTakeOffMode[1];

            //降落方式
            var itemLandingMode = new List<WTabControl.ItemCollection>();
            itemLandingMode.Clear();
            // For PANDA3-VT the only landing option is gliding, with Value "0". Other models list
            // parachute as "0" and gliding as "1", so Value "0" means a different landing mode
            // depending on FYMode.
            if (FYMode.Contains("PANDA3-VT"))
            {
                itemLandingMode.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T919", Global.CurrentLanguage.Logogram, "滑降"), Value = "0" });
                this.wcbo降落方式.K_Items = itemLandingMode;
                this.wcbo降落方式.K_SelectedItem = itemLandingMode[0];
            }
            else
            {
                itemLandingMode.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T918", Global.CurrentLanguage.Logogram, "伞降"), Value = "0" });
                itemLandingMode.Add(new WTabControl.ItemCollection() { Text = LanguageHelper.GetText("T919", Global.CurrentLanguage.Logogram, "滑降"), Value = "1" });
                this.wcbo降落方式.K_Items = itemLandingMode;
                this.wcbo降落方式.K_SelectedItem = itemLandingMode[0];
            }
            //波特率
            var item_csskjc = new List<WTabControl.ItemCollection>();
            // Text and Value are the same baud string for both entries.
            item_csskjc.Add(new WTabControl.ItemCollection() { Text = "57600", Value = "57600" });
            item_csskjc.Add(new WTabControl.ItemCollection() { Text = "115200", Value = "115200" });
            this.wcboBaudRate.K_Items = item_csskjc;
            // The baud rate is read from LastData/BaudRate on every call. A stored value other
            // than exactly "57600" or "115200", including an empty one, leaves the baud selection
            // untouched.
            var baudrate = INIHelper.ReadString(Globals.ConfigPath, "LastData", "BaudRate", "").ToString();
            if (baudrate.Equals("57600"))
            {
                this.wcboBaudRate.K_SelectedItem = item_csskjc[0];
            }
            else if (baudrate.Equals("115200"))
            {
                this.wcboBaudRate.K_SelectedItem = item_csskjc[1];
            }
            #region
            //相机型号、测区的新增项文本
            var AddText = LanguageHelper.GetText("T988", Global.CurrentLanguage.Logogram, "新增");

            // The camera model and survey area boxes use the same localized text for their add-new
            // entry.
            wcbo相机型号.K_AddText = AddText;
            wcbo选择测区.K_AddText = AddText;
            // Map definition items are plain strings chosen by language ID, not looked up through
            // LanguageHelper. ID 0 gives the Chinese labels and any other ID the English ones;
            // index 0 and its matching K_Text are set together.
            cboMapDefinition.K_Items.Clear();
            if (Global.CurrentLanguage.ID == 0)
            {
                cboMapDefinition.K_Items.Add("一般");
                cboMapDefinition.K_Items.Add("标清");
                cboMapDefinition.K_Items.Add("高清");
                cboMapDefinition.K_SelectidIndex = 0;
                cboMapDefinition.K_Text = "一般";
            }
            else
            {
                cboMapDefinition.K_Items.Add("Normal");
                cboMapDefinition.K_Items.Add("Standard");
                cboMapDefinition.K_Items.Add("High");
                cboMapDefinition.K_SelectidIndex = 0;
                cboMapDefinition.K_Text = "Normal";
            }
            // The flight mode choices follow the route planning tab. Tab 0 offers only
            // line-by-line flight and selects it. Tab 1 offers single and back-and-forth flight
            // with no selection. Any other tab leaves the list as it was.
            if (tab航线规划.SelectedIndex == 0)
            {
                this.wcbo飞行模式.K_Items = new List<WTabControl.ItemCollection>()
               {

                    new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T994",Global.CurrentLanguage.Logogram,"逐行飞行"),Value=0},

               };
                this.wcbo飞行模式.SelectedIndex = 0;
            }
            else if (tab航线规划.SelectedIndex == 1)
            {
                this.wcbo飞行模式.K_Items = new List<WTabControl.ItemCollection>()
               {
                    new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T992",Global.CurrentLanguage.Logogram,"单次飞行"),Value=0},
                    new WTabControl.ItemCollection(){ Text=LanguageHelper.GetText("T993",Global.CurrentLanguage.Logogram,"往复飞行"),Value=1}
               };
                this.wcbo飞行模式.K_SelectedItem = null;
            }
            #endregion
        }
        #endregion

         /// <summary>
         /// Empty or whitespace-only input shows an info hint and puts focus back in the location
         /// box. Otherwise the trimmed text goes to SetGMapPosition.
         /// </summary>
         private void btn搜索_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt位置.Text.Trim()))
            {
                var hint = GARTEMEX.UI.LanguageHelper.GetText("T035", Global.CurrentLanguage.Logogram, "请输入位置！");
                PublicMothod.KShowMsg("", hint, ChildForms.KDialogIcons.Info, false);
                txt位置.Focus();
                return;
            }
            SetGMapPosition(txt位置.Text.Trim());
        }

        #region 模态窗口

        /// <summary>
        /// Wires the main form's activation, deactivation, move and resize events so frmMask stays
        /// aligned with and above the window. Without this call, the mask stays where it was
        /// created.
        /// </summary>
        private void InitMask()
        {
            this.Activated += new EventHandler(FrmMain_Activated);
            this.Deactivate += new EventHandler(FrmMain_Deactivate);
            this.Move += new EventHandler(FrmMain_Move);
            this.SizeChanged += new EventHandler(FrmMain_SizeChanged);
        }

        /// <summary>
        /// Each tracking handler does nothing when no mask exists or it has been disposed. A resize
        /// sets the mask to exactly the form's Width and Height, without the extra margin added
        /// when the mask is created.
        /// </summary>
        void FrmMain_SizeChanged(object sender, EventArgs e)
        {
            if (frmMask != null && !frmMask.IsDisposed)
                frmMask.Size = new Size(this.Width, this.Height);
        }

        /// <summary>
        /// The mask's top-left corner follows the form's Location.
        /// </summary>
        void FrmMain_Move(object sender, EventArgs e)
        {
            if (frmMask != null && !frmMask.IsDisposed)
                frmMask.Location = new Point(this.Location.X, this.Location.Y);
        }

        /// <summary>
        /// The mask drops TopMost while the main form is inactive, so it does not stay above other
        /// applications' windows.
        /// </summary>
        void FrmMain_Deactivate(object sender, EventArgs e)
        {
            if (frmMask != null && !frmMask.IsDisposed)
                frmMask.TopMost = false;
        }

        void FrmMain_Activated(object sender, EventArgs e)
        {
            // TopMost is restored when the main form is activated again.
            if (frmMask != null && !frmMask.IsDisposed)
                frmMask.TopMost = true;
        }

        /// <summary>
        /// The mask is created lazily, on first show or after disposal. It is placed at the form's
        /// location with a size 15 pixels wider and 38 pixels taller than the form. Hiding calls
        /// Close, which disposes a form shown with Show, so the next show builds a fresh mask.
        /// </summary>
        public void MaskVisible(bool isShow)
        {
            if (isShow)
            {
                if (frmMask == null || frmMask.IsDisposed)
                {
                    frmMask = new FormMask(this);
                    frmMask.StartPosition = FormStartPosition.Manual;
                    frmMask.Location = new Point(this.Location.X, this.Location.Y);
                    frmMask.Size = new Size(this.Width + 15, this.Height + 38);
                    frmMask.TopMost = true;
                }
                // Show runs on every request to show the mask, including when the mask already
                // exists, so a repeated call only redisplays it.
                this.Focus();
                frmMask.Show();
            }
            else
            {
                // Hiding when no live mask exists does nothing.
                if (frmMask != null && !frmMask.IsDisposed)
                    frmMask.Close();
            }
        }

        /// <summary>  
        /// 显示不透明图层  
        /// </summary>  
        /// <param name="alpha">The alpha.</param>  
        public void ShowOpaqueLayer(int alpha)
        {
            try
            {
                // The layer is sized to the whole form before being enabled and shown. Any
                // exception is swallowed, so a failure leaves the layer as it was.
                m_OpaqueLayer.Size = new Size(Width, Height);
                m_OpaqueLayer.Enabled = true;
                m_OpaqueLayer.Visible = true;
            }
            catch
            {
            }
        }

        /// <summary>  
        /// 隐藏不透明图层  
        /// </summary>  
        public void HideOpaqueLayer()
        {
            try
            {
                // The layer is hidden and disabled only when it exists, and exceptions are
                // ignored.
                if (m_OpaqueLayer != null)
                {
                    m_OpaqueLayer.Visible = false;
                    m_OpaqueLayer.Enabled = false;
                }
            }
            catch (Exception)
            {

            }
        }
        #endregion

        #region 校准
        /// <summary>
        /// Gyro calibration. With no serial port or a closed port, it shows a hint and returns. If
        /// fyLinkData reports the aircraft armed, it shows a message box and returns. The port
        /// check comes first, so an unconnected user sees only the connection hint.
        /// </summary>
        private void btn陀螺仪初始化_Click_1(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(GARTEMEX.UI.LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                if (fyLinkData.isArm)
                {
                    var info = GARTEMEX.UI.LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", info, KDialogIcons.Info, false);
                    return;
                }
                // The dialog is kept in _frmGyro and reused until it is disposed. The mask is
                // raised only when a new dialog is created, so re-showing a live dialog does not
                // call MaskVisible.
                if (_frmGyro == null || _frmGyro.IsDisposed)
                {
                    _frmGyro = new FormGyroCalibration();
                    MaskVisible(true);
                    _frmGyro.SetIcon(this, null);
                }
                _frmGyro.Show();
            }
            catch (Exception ex)
            {
                // Any exception from the checks or the dialog is logged, and the click ends
                // without further handling.
                LogError(ex);
            }
        }

        /// <summary>
        /// Level attitude calibration, guarded in the same order: serial port first, then the arm
        /// state.
        /// </summary>
        private void btn平飞姿态校准_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(GARTEMEX.UI.LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                if (fyLinkData.isArm)
                {
                    var info = GARTEMEX.UI.LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", info, KDialogIcons.Info, false);
                    return;
                }
                // _frmLevel is created once and reused until disposed, and the mask is shown only
                // on creation.
                if (_frmLevel == null || _frmLevel.IsDisposed)
                {
                    _frmLevel = new FormLevelCalibration();
                    MaskVisible(true);
                    _frmLevel.SetIcon(this, null);
                }
                _frmLevel.Show();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Opens the airspeed calibration dialog after the same connection and arm checks as the
        /// other calibration buttons.
        /// </summary>
        private void kButtonPicture1_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(GARTEMEX.UI.LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                if (fyLinkData.isArm)
                {
                    var info = GARTEMEX.UI.LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", info, KDialogIcons.Info, false);
                    return;
                }
                // _frmAirSpeed is kept across clicks, and a new dialog, with the mask, is made
                // only after the old one is disposed.
                if (_frmAirSpeed == null || _frmAirSpeed.IsDisposed)
                {
                    _frmAirSpeed = new FormAirSpeedCalibration();
                    MaskVisible(true);
                    _frmAirSpeed.SetIcon(this, null);
                }
                _frmAirSpeed.Show();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Compass calibration, refused while the port is closed or the aircraft is armed.
        /// </summary>
        private void btn指南针校准_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(GARTEMEX.UI.LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                if (fyLinkData.isArm)
                {
                    var info = GARTEMEX.UI.LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", info, KDialogIcons.Info, false);
                    return;
                }
                // _frmCompass is reused while alive, and MaskVisible(true) runs only when a new
                // compass dialog is built.
                if (_frmCompass == null || _frmCompass.IsDisposed)
                {
                    _frmCompass = new FormCompassCalibration();
                    MaskVisible(true);
                    _frmCompass.SetIcon(this, null);
                }
                _frmCompass.Show();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Accelerometer calibration, with the same serial port and arm guards, checked in the same
        /// order.
        /// </summary>
        private void btn加速度计校准_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(GARTEMEX.UI.LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                if (fyLinkData.isArm)
                {
                    var info = GARTEMEX.UI.LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", info, KDialogIcons.Info, false);
                    return;
                }
                // _frmAccel is created on first use or after disposal, and only then is the mask
                // raised.
                if (_frmAccel == null || _frmAccel.IsDisposed)
                {
                    _frmAccel = new FormAccelCalibration();
                    MaskVisible(true);
                    _frmAccel.SetIcon(this, null);
                }
                _frmAccel.Show();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
    }
}
