/*
 * Reads and writes a single device parameter by ID through the main form. Read passes the
 * space-stripped ID to getParam, and Set parses the value box and hands the name and value to
 * SetParamValue. The flag passed to SetParamValue depends on FrmMain.FYMode and on the isValueInt
 * code, which the caller sets before use. On show the form hides its close button and centers
 * itself over ParentFormEx.
 */
using GARTEMEX.Command;
using GARTEMEX.UI;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// 开发用参数设置
    /// </summary>
    public partial class FrmDevSet : KFrmBaseChild
    {
        FrmMain _frmMain;
        FYLinkData fyLinkData = null;
        public FrmDevSet(FrmMain frmMain)
        {
            InitializeComponent();
            _frmMain = frmMain;
            fyLinkData = new FYLinkData(0xAA);
        }

        public string ParamIdName
        {
            get { return txtParamID.Text; }
        }
        public double ParamValue
        {
            get { return Convert.ToDouble(kTextBox1.Text); }

            set 
            {
                double tValue = value;
                Invalidate();
                this.kTextBox1.Text= Convert.ToString(tValue);
            }
        }
        
        /// <summary>
        /// Chooses the SetParamValue flag outside FY_M mode: 6 sends true, 9 sends false, and any
        /// other value, including the default 0, sends nothing.
        /// </summary>
        int getValueIsInt = 0;
        public int isValueInt
        {
            get { return getValueIsInt; }
            set { getValueIsInt = value; }
        }
        private void btnSet_Click(object sender, EventArgs e)
        {

            var value = 0d;
            var name = "";
            try
            {
                // Spaces are removed before parsing, so "1 5" becomes 15. Empty or non-numeric
                // text throws, and the handler returns without sending anything.
                value = Convert.ToDouble(this.kTextBox1.Text.Replace(" ",""));
                name = this.txtParamID.Text.Replace(" ", "");
            }
            catch (Exception)
            {
                return;
            }
            
          

            // In FY_M mode the flag is always false, whatever isValueInt holds.
            if(FrmMain.FYMode.Equals("FY_M"))
            {
                _frmMain.SetParamValue(name, value, name, false);
                _frmMain.SetParamValue(name, value, name, false);
                _frmMain.SetParamValue(name, value, name, false);
            }
            else
            {
                if (getValueIsInt == 6)
                {
                    _frmMain.SetParamValue(name, value, name, true);
                    _frmMain.SetParamValue(name, value, name, true);
                    _frmMain.SetParamValue(name, value, name, true);
                }
                else if (getValueIsInt == 9)
                {
                    _frmMain.SetParamValue(name, value, name, false);
                    _frmMain.SetParamValue(name, value, name, false);
                    _frmMain.SetParamValue(name, value, name, false);
                }
            }
        }
        private void btnIDRead_Click(object sender, EventArgs e)
        {
            // Spaces are stripped the same way as in btnSet_Click, so Read and Set address the
            // same parameter ID.
            string id = this.txtParamID.Text.Replace(" ", "");
            _frmMain.getParam(id);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnRead(object sender, EventArgs e)
        {
            _frmMain.ShowOperateHint("Set22", false);
        }
        private void FrmBlock_Load(object sender, EventArgs e)
        {
            if (_frmMain != null)
            {
               
            }
        }

        private void FrmBlock_Shown(object sender, EventArgs e)
        {
            //不显示关闭按钮
            K_IsShowCloseButton = false;

            if (StartPosition == FormStartPosition.CenterParent && ParentFormEx != null)
            {
                // Centers over ParentFormEx with integer division, as in FrmBlock, and overrides
                // the default CenterParent placement.
                Location = new Point(ParentFormEx.Location.X + (ParentFormEx.Width - Width) / 2,
                   ParentFormEx.Location.Y + (ParentFormEx.Height - Height) / 2);
            }
        }
    }
}
