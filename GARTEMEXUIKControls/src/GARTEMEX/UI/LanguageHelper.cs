/*
 * Builds and applies a per-control language table for a Windows Forms control tree. The table is
 * an XElement whose children hold a control name as their text and one attribute per language.
 * RecuriseCheckControls walks the tree and hands each supported control's text to
 * ExtractTextToFile, which appends a new Item for names not yet present. RecuriseUpdateControls
 * walks the same tree the other way: it asks ConvertLanguage for the chosen attribute of each
 * control name and writes it back, splitting on '|' where a control holds several strings. GetText
 * and GetTipText instead reload a fixed file on each call and look up elements by element name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using GARTEMEX.Common;
using System.Windows.Forms;
using GARTEMEX.UI.KControls;
using System.Collections;
using GARTEMEX.Common.Helper;

namespace GARTEMEX.UI
{
    /// <summary>
    /// 对控件语言进行管理
    /// </summary>
    public class LanguageHelper
    {
        #region 配置文件

        public static bool CurrentRunIsExtractText = true;
        /// <summary>
        /// 是否保住控件名称
        /// </summary>
        public static bool CurrentRunIsSaveControlName = false;

        /// <summary>
        /// These paths are built once, when the class is first used, from the folder of the running
        /// executable. GetText reads Language5 and GetTipText reads LanguageTip.
        /// </summary>
        public static string ConfigList = Application.StartupPath + "/Language/languags.XML";
        public static string ConfigEnglish1 = Application.StartupPath + "/Language/en1.XML";
        public static string ConfigEnglish2 = Application.StartupPath + "/Language/en2.XML";
        public static string ConfigEnglish3 = Application.StartupPath + "/Language/en3.XML";
        public static string ConfigEnglish4 = Application.StartupPath + "/Language/en4.XML";

        public static string Language5 = Application.StartupPath + "/Language/en5.XML";
        public static string LanguageTip = Application.StartupPath + "/Language/languagsTip.XML";
        #endregion

        /// <summary>
        /// 提取语言包内容
        /// </summary>
        public static void RecuriseCheckControls(Control parent, XElement root)
        {
            Control control;
            // One try covers the whole loop, so an exception on a child is logged and ends the
            // walk of the remaining siblings in this call only. Each recursive call catches its
            // own errors, so a failure deep in the tree does not stop the levels above it.
            try
            {
                // Only direct children are handled here; deeper levels are reached by the
                // recursive call at the end of each iteration, after the child's own text has been
                // recorded. The type tests form one if-else chain, so a control matching several
                // tests gets only the earliest branch, and the order of the tests decides which
                // property is read. A control matching none of the tests still has its children
                // visited.
                foreach (Control childControl in parent.Controls)
                {
                    control = childControl;
                    //选择对应的属性值比较并写入
                    if (control is KButtonPicture)
                    {
                        KButtonPicture thisControl = control as KButtonPicture;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.K_Text, thisControl.Name, root);
                    }
                    else if (control is KPanelBox)
                    {
                        KPanelBox thisControl = control as KPanelBox;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.K_Text, thisControl.Name, root);
                    }
                    else if (control is KLabel)
                    {
                        KLabel thisControl = control as KLabel;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.Text, thisControl.Name, root);
                    }
                    else if (control is KLabelSpecial)
                    {
                        KLabelSpecial thisControl = control as KLabelSpecial;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.K_Text1 + "|" + thisControl.K_Text2, thisControl.Name, root);
                    }
                    else if (control is Label)
                    {
                        Label thisControl = control as Label;
                        // A label with this one name is left out of the language table.
                        if (thisControl != null && thisControl.Name != "lbl覆盖文本框文本")
                            ExtractTextToFile(thisControl.Text, thisControl.Name, root);
                    }
                    else if (control is KGroupBoxEx)
                    {
                        KGroupBoxEx thisControl = control as KGroupBoxEx;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.Text, thisControl.Name, root);
                    }
                    else if (control is KTSetSelector)
                    {
                        KTSetSelector thisControl = control as KTSetSelector;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.Text, thisControl.Name, root);
                    }
                    else if (control is TabPage)
                    {
                        TabPage thisControl = control as TabPage;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.Text, thisControl.Name, root);
                    }
                    else if (control is KRadioButton)
                    {
                        KRadioButton thisControl = control as KRadioButton;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.Text, thisControl.Name, root);
                    }
                    else if (control is KComboBox)
                    {
                        KComboBox thisControl = control as KComboBox;
                        if (thisControl != null)
                        {
                            // Non-empty items are joined with '|' and the trailing separator is
                            // then removed: items "Red", "" and "Blue" give "Red|Blue|" and then
                            // "Red|Blue". With no non-empty items, the empty string is passed on.
                            string strItems = "";
                            foreach (object itemobj in thisControl.K_Items)
                            {
                                if (itemobj.ToString() != "")
                                    strItems = strItems + itemobj + "|";
                            }
                            if (strItems.Contains("|"))
                                strItems = strItems.Substring(0, strItems.Length - 1);
                            ExtractTextToFile(strItems, thisControl.Name, root);
                        }
                    }
                    else if (control is MenuStrip)
                    {
                        MenuStrip thisControl = control as MenuStrip;
                        if (thisControl != null)
                        {
                            // Menu items are walked three levels deep and no further. Top-level
                            // entries can be separators or other item types, so only real menu
                            // items are searched for a second level.
                            foreach (ToolStripItem item in thisControl.Items)
                            {
                                // Separators and other non-menu items still have their Text and
                                // Name passed on. ExtractTextToFile skips any item whose name is
                                // empty.
                                ExtractTextToFile(item.Text, item.Name, root);
                                ToolStripMenuItem itemmi = item as ToolStripMenuItem;
                                if (itemmi != null && itemmi.HasDropDownItems)
                                {
                                    foreach (ToolStripItem item2 in itemmi.DropDownItems)
                                    {
                                        ExtractTextToFile(item2.Text, item2.Name, root);
                                        ToolStripMenuItem item2mi = item2 as ToolStripMenuItem;
                                        if (item2mi != null && item2mi.HasDropDownItems)
                                        {
                                            foreach (ToolStripItem item3 in item2mi.DropDownItems)
                                            {
                                                ExtractTextToFile(item3.Text, item3.Name, root);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (control is ContextMenuStrip)
                    {
                        ContextMenuStrip thisControl = control as ContextMenuStrip;
                        if (thisControl != null)
                        {
                            // Only the top level of a context menu is read; its submenus are not
                            // visited.
                            foreach (ToolStripItem item in thisControl.Items)
                            {
                                ExtractTextToFile(item.Text, item.Name, root);
                            }
                        }
                    }
                    else if (control is CheckBox)
                    {
                        CheckBox thisControl = control as CheckBox;
                        if (thisControl != null)
                            ExtractTextToFile(thisControl.Text, thisControl.Name, root);
                    }

                    //是否为最后一级，不是继续
                    if (childControl.HasChildren)
                    {
                        RecuriseCheckControls(childControl, root);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(LanguageHelper), ex);
            }
        }

        /// <summary>
        /// Applies translations to the tree: each supported control's Name is looked up through
        /// ConvertLanguage. A control's text changes only when a non-empty value comes back, so
        /// controls missing from the table keep their current text. Lookup is by name alone, and
        /// the value is taken from the toAttrName attribute, so another language is applied by
        /// passing another attribute name with the same root.
        /// </summary>
        public static void RecuriseUpdateControls(Control parent, XElement root, byte currIndex, byte toIndex, string currentAttrName, string toAttrName)
        {
            Control control;
            try
            {
                foreach (Control childControl in parent.Controls)
                {
                    control = childControl;
                    // Each child has its own try, with the recursion placed in finally. A failure
                    // on one control is therefore logged while its children and the remaining
                    // siblings are still processed.
                    try
                    {
                        //选择对应的属性值比较并写入
                        if (control is KButtonPicture)
                        {
                            KButtonPicture thisControl = control as KButtonPicture;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    // A value containing '|' is split: the second part goes to
                                    // K_Text and the first to K_TextNoCheck, so "A|B" sets
                                    // K_TextNoCheck to "A" and K_Text to "B". A value without '|'
                                    // replaces only K_Text.
                                    if (strText.Contains('|'))
                                    {
                                        thisControl.K_Text = strText.Split('|')[1];
                                        thisControl.K_TextNoCheck = strText.Split('|')[0];
                                    }
                                    else
                                        thisControl.K_Text = strText;
                                }
                            }
                        }
                        else if (control is KPanelBox)
                        {
                            KPanelBox thisControl = control as KPanelBox;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    thisControl.K_Text = strText;
                                }
                            }
                        }
                        else if (control is KLabel)
                        {
                            KLabel thisControl = control as KLabel;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    thisControl.Text = strText;
                                }
                            }
                        }
                        else if (control is KLabelSpecial)
                        {
                            KLabelSpecial thisControl = control as KLabelSpecial;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    string[] strList = null;
                                    // With '|', the first two parts become K_Text1 and K_Text2 and
                                    // any further parts are ignored, so "A|B|C" gives "A" and "B".
                                    // Without '|', both texts receive the same value. A value with
                                    // only a trailing '|', such as "A|", sets K_Text2 to an empty
                                    // string.
                                    if (strText.Contains("|"))
                                    {
                                        strList = strText.Split('|');
                                    }
                                    if (strList != null)
                                    {
                                        thisControl.K_Text1 = strList[0];
                                        thisControl.K_Text2 = strList[1];
                                    }
                                    else
                                    {
                                        thisControl.K_Text1 = strText;
                                        thisControl.K_Text2 = strText;
                                    }
                                }
                            }
                        }
                        else if (control is Label)
                        {
                            Label thisControl = control as Label;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    thisControl.Text = strText;
                                }
                            }
                        }
                        else if (control is KGroupBoxEx)
                        {
                            KGroupBoxEx thisControl = control as KGroupBoxEx;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    thisControl.Text = strText;
                                }
                            }
                        }
                        else if (control is KTSetSelector)
                        {
                            KTSetSelector thisControl = control as KTSetSelector;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    // The translated value is a '|' list with one display text per
                                    // KT_Items entry, matched by position. Each entry must have
                                    // the form "display|value": the display part is replaced and
                                    // the part after the first '|' is kept, so translation
                                    // "One|Two" with items "x|1" and "y|2" gives "One|1" and
                                    // "Two|2". IndexOf finds the first equal entry, so duplicate
                                    // entries all take the first one's text. If there are fewer
                                    // translated parts than items, or an entry has no '|', the
                                    // code throws; the catch below logs it, and KT_Items stays
                                    // unchanged because it is only assigned after the loop.
                                    string[] strList = strText.Split('|');
                                    List<string> tBoxs = new List<string>();
                                    foreach (string str in thisControl.KT_Items)
                                    {
                                        string[] tstr = str.Split('|');
                                        tBoxs.Add(strList[thisControl.KT_Items.IndexOf(str)] + "|" + tstr[1]);
                                    }
                                    thisControl.KT_Items = tBoxs;
                                }
                            }
                        }
                        else if (control is TabPage)//选项卡
                        {
                            TabPage thisControl = control as TabPage;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    thisControl.Text = strText;
                                }
                            }
                        }
                        else if (control is KRadioButton)
                        {
                            KRadioButton thisControl = control as KRadioButton;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    thisControl.Text = strText;
                                }
                            }
                        }
                        else if (control is KComboBox)
                        {
                            KComboBox thisControl = control as KComboBox;
                            // One combo box with this name is never retranslated.
                            if (thisControl != null && thisControl.Name != "cbo拍照点设置")
                            {
                                List<object> objs = new List<object>();

                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                // A value with '|' becomes one item per part, and a value without
                                // it becomes a single item. When nothing is found the list stays
                                // empty and the combo box is left untouched.
                                if (strText != "")
                                {
                                    if (strText.Contains('|'))
                                    {
                                        string[] strvalues = strText.Split('|');
                                        objs.AddRange(strvalues);
                                    }
                                    else
                                        objs.Add(strText);
                                }
                                
                                if (objs.Count > 0)
                                {
                                    // The items are replaced in place and the displayed text is
                                    // cleared. The text is then restored from the new item at
                                    // K_SelectidIndex, provided that index is still in range. With
                                    // index 2 and three new items, the third item is shown; with
                                    // only two new items, or an index of -1, the text stays empty.
                                    thisControl.K_Text = "";
                                    thisControl.K_Items.Clear();
                                    thisControl.K_Items.AddRange(objs);
                                    if (thisControl.K_Items.Count > thisControl.K_SelectidIndex)
                                    {
                                        if (thisControl.K_SelectidIndex != -1)
                                            thisControl.K_Text = thisControl.K_Items[thisControl.K_SelectidIndex].ToString();
                                    }
                                }
                            }
                        }
                        else if (control is MenuStrip)
                        {
                            MenuStrip thisControl = control as MenuStrip;
                            if (thisControl != null)
                            {
                                // The loop casts every top-level item to ToolStripMenuItem. An
                                // item of another type throws, which the catch below logs, and the
                                // top-level items after it are not translated.
                                foreach (ToolStripMenuItem item in thisControl.Items)
                                {
                                    string strText = ConvertLanguage(item.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                    if (!string.IsNullOrEmpty(strText))
                                    {
                                        item.Text = strText;
                                    }
                                    if (item.HasDropDownItems)
                                    {
                                        // Below the top level, only ToolStripMenuItem entries are
                                        // looked up, so separators are passed over. The walk stops
                                        // at the third menu level.
                                        foreach (object item2 in item.DropDownItems)
                                        {
                                            if (item2 is ToolStripMenuItem)
                                            {
                                                ToolStripMenuItem item2mi = item2 as ToolStripMenuItem;
                                                strText = "";
                                                strText = ConvertLanguage(item2mi.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                                if (!string.IsNullOrEmpty(strText))
                                                {
                                                    item2mi.Text = strText;
                                                }
                                                if (item2mi.HasDropDownItems)
                                                {
                                                    foreach (object item3 in item2mi.DropDownItems)
                                                    {
                                                        if (item3 is ToolStripMenuItem)
                                                        {
                                                            ToolStripMenuItem item3mi = item3 as ToolStripMenuItem;
                                                            strText = "";
                                                            strText = ConvertLanguage(item3mi.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                                            if (!string.IsNullOrEmpty(strText))
                                                            {
                                                                item3mi.Text = strText;
                                                            }
                                                        }
                                                    }
                                                }
                                            }

                                        }

                                    }
                                }
                            }
                        }
                        else if (control is ContextMenuStrip)
                        {
                            ContextMenuStrip thisControl = control as ContextMenuStrip;
                            if (thisControl != null)
                            {
                                // Only top-level context menu items are translated, each looked up
                                // by its own Name.
                                foreach (ToolStripItem item in thisControl.Items)
                                {
                                    string strText = ConvertLanguage(item.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                    if (!string.IsNullOrEmpty(strText))
                                    {
                                        item.Text = strText;
                                    }
                                }
                            }
                        }
                        else if (control is CheckBox)
                        {
                            CheckBox thisControl = control as CheckBox;
                            if (thisControl != null)
                            {
                                string strText = ConvertLanguage(thisControl.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(strText))
                                {
                                    thisControl.Text = strText;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(typeof(LanguageHelper), ex);
                    }
                    finally
                    {
                        //是否为最后一级，不是继续
                        if (childControl.HasChildren)
                        {
                            RecuriseUpdateControls(childControl, root, currIndex, toIndex, currentAttrName, toAttrName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // This is reached only when enumerating this parent's Controls fails, because
                // every per-child error is caught inside the loop.
                LogHelper.Error(typeof(LanguageHelper), ex);
            }
        }

        /// <summary>
        /// Finds the child whose text equals controlName by a linear scan of root's direct children
        /// and returns its toAttrName attribute. For example, &lt;Item cn="…"
        /// en="Open"&gt;btnOpen&lt;/Item&gt; with toAttrName "en" returns "Open". An empty name, a
        /// blank attribute name on either side, or no matching child gives "". Only toAttrName is
        /// read for the result; currentAttrName is only checked for being non-blank.
        /// </summary>
        public static string ConvertLanguage(string controlName, XElement root, byte currIndex, byte toIndex, string currentAttrName, string toAttrName)
        {
            if (controlName == "" || currentAttrName.Replace(" ", "") == "" || toAttrName.Replace(" ", "") == "") return "";
            IEnumerable<XElement> Children = root.Elements();
            foreach (var child in Children)
            {

                // Value is the element's whole text content, so a match requires the node to hold
                // nothing but the control name, and the first match wins. If a matching node lacks
                // the requested attribute, Attribute returns null and .Value throws a
                // NullReferenceException, which the update walk catches per control.
                if (child.Value.Equals(controlName))
                {
                    return child.Attribute(toAttrName).Value;
                }
            }
            return "";
        }

        /// <summary>
        /// 生成语言包文档
        /// </summary>
        /// <param name="controlText"></param>
        /// <param name="controlName"></param>
        /// <param name="root"></param>
        public static void ExtractTextToFile(string controlText, string controlName, XElement root)
        {
            try
            {
                // Only a named control whose text passes CheckChinese is recorded. Names already
                // in the table are left as they are, so running extraction again over the same
                // root keeps existing entries and their attribute values instead of overwriting
                // them.
                if (!string.IsNullOrEmpty(controlName) && controlText.CheckChinese())//有控件名称
                {
                    XElement cTheme = null;
                    IEnumerable<XElement> Children = root.Elements();
                    foreach (var child in Children)
                    {
                        if (child.Value.Equals(controlName))
                        {
                            cTheme = child;
                            break;
                        }
                    }
                    if (cTheme == null)
                    {
                        // A new entry starts with the current text in both cn and en: a control
                        // btnOk with text T gives <Item cn="T" en="T">btnOk</Item>.
                        XElement n = new XElement("Item", controlName);
                        n.SetAttributeValue("cn", controlText);
                        n.SetAttributeValue("en", controlText);
                        XMLHelper.AddElement(root, n);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(LanguageHelper), ex);
            }
        }

        /// <summary>
        /// 获取指定名称的Xml节点
        /// </summary>
        /// <param name="nodeName"></param>
        /// <returns></returns>
        public static string GetText(string nodeName, string targetLanguageLogo, string defaultValue = "")
        {
            try
            {
                // The file is loaded again on every call. The node is found by element name among
                // root's direct children, unlike ConvertLanguage, which matches element text. A
                // missing node returns defaultValue. A node without the targetLanguageLogo
                // attribute, or a nodeName that is not a valid XML name, throws; the exception is
                // logged and defaultValue is returned.
                XMLHelper.CheckPathAndFile(LanguageHelper.Language5,"LanguagePacket");
                XElement root = XElement.Load(LanguageHelper.Language5);
                XElement targetNode = root.Element(nodeName);
                if (targetNode != null)
                {
                    return targetNode.Attribute(targetLanguageLogo).Value;
                }
                return defaultValue;
            }
            catch (Exception ex)
            {
                Common.Helper.LogHelper.Error(typeof(LanguageHelper), ex);
                return defaultValue;
            }
        }

        public static string GetTipText(string nodeName, string targetLanguageLogo)
        {
            try
            {
                // Uses the same lookup as GetText, but against the tip file. It returns
                // string.Empty, rather than a caller-supplied default, both for a missing node and
                // after any caught exception.
                XMLHelper.CheckPathAndFile(LanguageHelper.LanguageTip, "LanguagePacket");
                XElement root = XElement.Load(LanguageHelper.LanguageTip);
                XElement targetNode = root.Element(nodeName);
                if (targetNode != null)
                {
                    return targetNode.Attribute(targetLanguageLogo).Value;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                Common.Helper.LogHelper.Error(typeof(LanguageHelper), ex);
                return string.Empty;
            }
        }
    }
}
