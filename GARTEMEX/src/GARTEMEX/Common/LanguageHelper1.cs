/*
 * Builds and applies a translation table for Windows Forms screens, keyed by control name.
 * RecuriseCheckControls walks a form's control tree and passes each supported control's text and
 * name to ExtractTextToFile. ExtractTextToFile adds an Item element to a caller-supplied XElement
 * root, with the control name as its value and cn and en attributes. RecuriseUpdateControls later
 * walks the same tree, asks ConvertLanguage for the text stored under each control's name in the
 * target attribute, and writes it back into the control. Both passes share the root element and
 * use control names as the lookup key, so the names seen during extraction must match those seen
 * during update. Multi-part texts use '|' as the separator in both directions.
 */
using GARTEMEX.Common.Helper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using GARTEMEX.UI.KControls;

namespace GARTEMEX.Common
{
    /// <summary>
    /// 语言配置工具
    /// </summary>
    public class LanguageHelper1
    {
        /// <summary>
        /// 当前运行是否需要解析出文本生成配置文件
        /// </summary>
        public static bool CurrentRunIsExtractText = true;

        /// <summary>
        /// 当前运行是否需要保存控件名称到配置文件
        /// </summary>
        public static bool CurrentRunIsSaveControlName = false;


        /// <summary>
        /// 配置文件中保存的所有语言类型
        /// </summary>
        public static string ConfigList = Application.StartupPath + "/Language/languags.XML";

        /// <summary>
        /// 英文配置文件1
        /// </summary>
        public static string ConfigEnglish1 = Application.StartupPath + "/Language/en1.XML";

        /// <summary>
        /// 英文配置文件2
        /// </summary>
        public static string ConfigEnglish2 = Application.StartupPath + "/Language/en2.XML";

        /// <summary>
        /// 英文配置文件3
        /// </summary>
        public static string ConfigEnglish3 = Application.StartupPath + "/Language/en3.XML";

        /// <summary>
        /// 英文配置文件4
        /// </summary>
        public static string ConfigEnglish4 = Application.StartupPath + "/Language/en4.XML";

        /// <summary>
        /// 提示文本配置文件
        /// </summary>
        public static string ConfigLanguagsTip = Application.StartupPath + "/Language/languagsTip.XML";


        /// <summary>
        /// 用于解析文本生成语言配置文件,递归整个Form获取所有控件的文本
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="root"></param>
        public static void RecuriseCheckControls(Control parent, XElement root)
        {
            // Any exception here stops the rest of this level and its children; it is logged
            // rather than rethrown, so the root can end up only partly filled.
            try
            {
                // Only direct children are visited in this loop; deeper descendants are reached
                // through the recursion at the end of the loop body.
                foreach (Control childControl in parent.Controls)
                {
                    // The type checks form one else-if chain, so only the first matching branch
                    // runs for a control; a control that matches several listed types is handled
                    // by the earliest one. Controls of unlisted types contribute no text, but
                    // their children are still visited.
                    if ((childControl is KButtonPicture))
                    {
                        KButtonPicture kButton = childControl as KButtonPicture;
                        if (kButton != null)
                        {
                            // KButtonPicture exposes its caption through K_Text rather than Text,
                            // so K_Text is what gets recorded.
                            ExtractTextToFile(kButton.K_Text, kButton.Name, root);
                        }
                    }
                    else if (childControl is KPanelBox)
                    {
                        KPanelBox kPanel = childControl as KPanelBox;
                        if (kPanel != null)
                        {
                            ExtractTextToFile(kPanel.K_Text, kPanel.Name, root);
                        }
                    }
                    else if (childControl is KLabel)
                    {
                        KLabel kLabel = childControl as KLabel;
                        if (kLabel != null)
                        {
                            ExtractTextToFile(kLabel.Text, kLabel.Name, root);
                        }
                    }
                    else if (childControl is KLabelSpecial)
                    {
                        KLabelSpecial kLabelS = childControl as KLabelSpecial;
                        if (kLabelS != null)
                        {
                            // Both captions are stored as one entry, e.g. K_Text1 "A" and K_Text2
                            // "B" become "A|B". RecuriseUpdateControls splits that value back at
                            // the '|' into the two properties.
                            ExtractTextToFile(kLabelS.K_Text1+"|"+kLabelS.K_Text2, kLabelS.Name, root);
                        }
                    }
                    else if (childControl is Label)
                    {
                        Label label = childControl as Label;
                        if (label != null)
                        {
                            ExtractTextToFile(label.Text, label.Name, root);
                        }
                    }
                    else if (childControl is KGroupBoxEx)
                    {
                        KGroupBoxEx kgroup = childControl as KGroupBoxEx;
                        if (kgroup != null)
                        {
                            ExtractTextToFile(kgroup.Text, kgroup.Name, root);
                        }
                    }
                    else if (childControl is KTSetSelector)
                    {
                        KTSetSelector kSelector = childControl as KTSetSelector;
                        if (kSelector != null)
                        {
                            ExtractTextToFile(kSelector.Text, kSelector.Name, root);
                        }
                    }
                    else if (childControl is TabPage)
                    {
                        TabPage kTabpage = childControl as TabPage;
                        if (kTabpage != null)
                        {
                            // Tab page captions are recorded under the page's Name; controls
                            // placed on the page are reached by the recursion below.
                            ExtractTextToFile(kTabpage.Text, kTabpage.Name, root);
                        }
                    }
                    else if (childControl is KRadioButton)
                    {
                        KRadioButton kSelector = childControl as KRadioButton;
                        if (kSelector != null)
                        {
                            ExtractTextToFile(kSelector.Text, kSelector.Name, root);
                        }
                    }
                    else if (childControl is KComboBox)
                    {
                        KComboBox comB = childControl as KComboBox;
                        if (comB!=null)
                        {
                            // All items are joined with '|' and stored under the combo box's name.
                            // RecuriseUpdateControls expects the full list in the file, separated
                            // by '|'.
                            ExtractTextToFile(string.Join("|", comB.K_Items), comB.Name, root);
                        }
                    }
                    else if (childControl is MenuStrip)
                    {
                        MenuStrip ms = childControl as MenuStrip;
                        if (ms!=null)
                        {
                            // Menu captions are collected three levels deep: top-level items,
                            // their drop-down menu items, and the items below those. Anything
                            // nested further is not visited.
                            foreach (ToolStripItem item in ms.Items)
                            {
                                // Top-level entries are recorded whatever their ToolStripItem
                                // type; only ToolStripMenuItem entries with drop-downs are
                                // descended into.
                                ExtractTextToFile(item.Text, item.Name, root);
                                ToolStripMenuItem itemmi = item as ToolStripMenuItem;
                                if (itemmi != null && itemmi.HasDropDownItems)
                                {
                                    foreach (var dropItem in itemmi.DropDownItems)
                                    {
                                        ToolStripMenuItem item2 = dropItem as ToolStripMenuItem;
                                        // Drop-down entries that are not ToolStripMenuItem, such
                                        // as separators, are skipped together with anything under
                                        // them.
                                        if (item2 == null)
                                        {
                                            continue;
                                        }
                                        ExtractTextToFile(item2.Text, item2.Name, root);
                                        if (item2.HasDropDownItems)
                                        {
                                            foreach (var item3 in item2.DropDownItems)
                                            {
                                                // At the third level every entry is treated as a
                                                // ToolStripItem. ExtractTextToFile ignores any entry
                                                // whose name is empty or whose text fails its check.
                                                ExtractTextToFile((item3 as ToolStripItem).Text, (item3 as ToolStripItem).Name, root);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (childControl is ContextMenuStrip)
                    {
                        ContextMenuStrip cms = childControl as ContextMenuStrip;
                        if (cms!=null)
                        {
                            foreach (ToolStripItem item in cms.Items)
                            {
                                ExtractTextToFile(item.Text, cms.Name, root);
                            }
                        }
                    }
                    else if (childControl is CheckBox)
                    {
                        CheckBox cb = childControl as CheckBox;
                        if (cb!=null)
                        {
                            ExtractTextToFile(cb.Text, cb.Name, root);
                        }
                    }
                    // Recursion runs for every child that has children, whatever its type, so
                    // containers without a branch above, such as plain panels, are still searched.
                    if (childControl.HasChildren)
                    {
                        RecuriseCheckControls(childControl, root);
                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged under the UI.LanguageHelper type, not under this class.
                LogHelper.Error(typeof(UI.LanguageHelper), ex);
            }
        }

        /// <summary>
        /// 递归整个Form将文本替换为另一种语言
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="root"></param>
        /// <param name="currIndex">当前语言类型索引</param>
        /// <param name="toIndex">另一种语言类型索引</param>
        /// <param name="currentAttrName">当前语言类型属性名称</param>
        /// <param name="toAttrName">另一种语言类型属性名称</param>
        public static void RecuriseUpdateControls(Control parent, XElement root, byte currIndex, byte toIndex, string currentAttrName, string toAttrName)
        {
            // The outer handler only guards the loop itself. Failures for individual controls are
            // caught by the inner handler, so the remaining siblings are still translated.
            try
            {
                foreach (Control childControl in parent.Controls)
                {
                    // This is the per-control guard: an exception while translating one control is
                    // logged, and the loop moves on to the next sibling.
                    try
                    {
                        // As in extraction, only the first matching type branch runs, in the same
                        // order, so each control is looked up the same way its entry was written.
                        if ((childControl is KButtonPicture))
                        {
                            KButtonPicture kButton = childControl as KButtonPicture;
                            if (kButton != null)
                            {
                                // Every branch looks the control up by Name. An empty result
                                // leaves the control's current text unchanged; that happens when
                                // there is no entry, when both language indices are equal, or when
                                // an attribute name is blank.
                                string butText = ConvertLanguage(kButton.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(butText))
                                {
                                    // A stored value with '|' carries two captions. For "A|B",
                                    // K_TextNoCheck becomes "A" and K_Text becomes "B", and any
                                    // text after a second '|' is dropped. Without a '|', only
                                    // K_Text changes.
                                    if (butText.Contains('|'))
                                    {
                                        kButton.K_Text = butText.Split('|')[1];
                                        kButton.K_TextNoCheck = butText.Split('|')[0];
                                    }
                                    else
                                    {
                                        kButton.K_Text = butText;
                                    }
                                }
                            }
                        }
                        else if (childControl is KPanelBox)
                        {
                            KPanelBox kPanel = childControl as KPanelBox;
                            if (kPanel != null)
                            {
                                // Panels and the other single-caption controls below take the
                                // stored text as it is.
                                string panelText = ConvertLanguage(kPanel.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(panelText))
                                {
                                    kPanel.K_Text = panelText;
                                }
                            }
                        }
                        else if (childControl is KLabel)
                        {
                            KLabel kLabel = childControl as KLabel;
                            if (kLabel != null)
                            {
                                string labText = ConvertLanguage(kLabel.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(labText))
                                {
                                    kLabel.Text = labText;
                                }
                            }
                        }
                        else if (childControl is KLabelSpecial)
                        {
                            KLabelSpecial kLabelS = childControl as KLabelSpecial;
                            if (kLabelS != null)
                            {
                                string labText = ConvertLanguage(kLabelS.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(labText))
                                {
                                    string[] texts =null;
                                    // With a '|', the parts map in order to K_Text1 and K_Text2;
                                    // "A|B" gives "A" and "B", matching how extraction joined
                                    // them. Without a '|', the same text goes to both captions.
                                    if (labText.Contains("|"))
                                    {
                                         texts = labText.Split('|');
                                    }
                                    if (texts!=null)
                                    {
                                        kLabelS.K_Text1 = texts[0];
                                        kLabelS.K_Text2 = texts[1];
                                    }
                                    else
                                    {
                                        kLabelS.K_Text1 = labText;
                                        kLabelS.K_Text2 = labText;
                                    }

                                }
                            }
                        }
                        else if (childControl is Label)
                        {
                            Label label = childControl as Label;
                            if (label!=null)
                            {
                                string labelText = ConvertLanguage(label.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(labelText))
                                {
                                    label.Text = labelText;
                                }
                            }
                        }
                        else if (childControl is KGroupBoxEx)
                        {
                            KGroupBoxEx kGroup = childControl as KGroupBoxEx;
                            if (kGroup != null)
                            {
                                string groupText = ConvertLanguage(kGroup.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(groupText))
                                {
                                    kGroup.Text = groupText;
                                }
                            }
                        }
                        else if (childControl is KTSetSelector)
                        {
                            KTSetSelector kSelector = childControl as KTSetSelector;
                            if (kSelector != null)
                            {
                                string selectorText = ConvertLanguage(kSelector.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(selectorText))
                                {
                                    // Each KT_Items entry is read as "caption|value". The caption
                                    // is replaced by the part at the same position in the stored
                                    // text, and the part after the first '|' is kept. For items
                                    // ["X|1", "Y|0"] and stored text "On|Off", the result is
                                    // ["On|1", "Off|0"].
                                    var list = selectorText.Split('|').ToList();
                                    List<string> temp = new List<string>();
                                    foreach (var item in kSelector.KT_Items)
                                    {
                                        var x = item.Split('|').ToList();
                                        // The position comes from IndexOf, so duplicate items both
                                        // take the caption at the first match's index. If the
                                        // stored text has fewer parts than there are items, or an
                                        // item has no '|', indexing throws. The inner handler then
                                        // logs it and KT_Items stays unchanged.
                                        temp.Add(list[kSelector.KT_Items.IndexOf(item)] + "|" + x[1]);
                                    }

                                    // The list is replaced as a whole, and only after every new
                                    // entry has been built.
                                    kSelector.KT_Items = temp;
                                }
                            }
                        }
                        else if (childControl is TabPage)
                        {
                            TabPage kTabpage = childControl as TabPage;
                            if (kTabpage != null)
                            {
                                string tabText = ConvertLanguage(kTabpage.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(tabText))
                                {
                                    kTabpage.Text = tabText;
                                }
                            }
                        }
                        else if (childControl is KRadioButton)
                        {
                            KRadioButton kSelector = childControl as KRadioButton;
                            if (kSelector != null)
                            {
                                string radioText = ConvertLanguage(kSelector.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(radioText))
                                {
                                    kSelector.Text = radioText;
                                }
                            }
                        }
                        else if (childControl is KComboBox)
                        {
                            KComboBox comB = childControl as KComboBox;
                            if (comB!=null)
                            {
                                List<object> Is = new List<object>();
                                string comBItem = ConvertLanguage(comB.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                // Only an empty string is tested here, which is what
                                // ConvertLanguage returns when nothing matches.
                                if (comBItem != "")
                                {
                                    if (comBItem.Contains('|'))
                                    {
                                        // The stored text becomes one item per '|'-separated part,
                                        // e.g. "Low|High" gives two items. This is the format
                                        // written during extraction.
                                        string[] items = comBItem.Split('|');
                                        Is.AddRange(items);
                                    }
                                    else
                                    {
                                        Is.Add(comBItem);
                                    }
                                }
                                // Existing items are cleared and replaced only when a translation
                                // was found, so a combo box without an entry keeps its current
                                // items.
                                if (Is.Count > 0)
                                {
                                    comB.K_Items.Clear();
                                    comB.K_Items.AddRange(Is);
                                }
                            }
                        }
                        else if (childControl is MenuStrip)
                        {
                            MenuStrip ms = childControl as MenuStrip;
                            if (ms!=null)
                            {
                                // The loop variable is typed ToolStripMenuItem, so each top-level
                                // entry is cast to it. An entry of another type throws, and the
                                // inner handler ends this strip's update.
                                foreach (ToolStripMenuItem item in ms.Items)
                                {
                                    string strText = ConvertLanguage(item.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                    if (!string.IsNullOrEmpty(strText))
                                    {
                                        item.Text = strText;
                                    }
                                    // The drop-down levels mirror the three levels collected
                                    // during extraction; the type tests skip non-menu entries such
                                    // as separators.
                                    if (item.HasDropDownItems)
                                    {
                                        foreach (var item2 in item.DropDownItems)
                                        {
                                            if (item2 is ToolStripMenuItem)
                                            {
                                                ToolStripMenuItem ms2 = (item2 as ToolStripMenuItem);
                                                strText = "";
                                                strText = ConvertLanguage(ms2.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                                if (!string.IsNullOrEmpty(strText))
                                                {
                                                    ms2.Text = strText;
                                                }
                                                if (ms2.HasDropDownItems)
                                                {
                                                    foreach (var item3 in ms2.DropDownItems)
                                                    {
                                                        if (item3 is ToolStripMenuItem)
                                                        {
                                                            ToolStripMenuItem ms3 = (item3 as ToolStripMenuItem);
                                                            strText = "";
                                                            strText = ConvertLanguage(ms3.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                                            if (!string.IsNullOrEmpty(strText))
                                                            {
                                                                ms3.Text = strText;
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
                        else if (childControl is ContextMenuStrip)
                        {
                            ContextMenuStrip cms = childControl as ContextMenuStrip;
                            if (cms!=null)
                            {
                                foreach (ToolStripItem item in cms.Items)
                                {
                                    // Context menu entries are looked up by each item's own Name.
                                    string strText = ConvertLanguage(item.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                    if (!string.IsNullOrEmpty(strText))
                                    {
                                        item.Text = strText;
                                    }
                                }
                            }
                        }
                        else if (childControl is CheckBox)
                        {
                            CheckBox cb = childControl as CheckBox;
                            if (cb!=null)
                            {
                                string chbText = ConvertLanguage(cb.Name, root, currIndex, toIndex, currentAttrName, toAttrName);
                                if (!string.IsNullOrEmpty(chbText))
                                {
                                    cb.Text = chbText;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.Error(typeof(UI.LanguageHelper), ex);
                    }
                    finally
                    {
                        // Because the recursion sits in finally, a control's children are still
                        // translated even when translating the control itself threw.
                        if (childControl.HasChildren)
                        {
                            RecuriseUpdateControls(childControl, root, currIndex, toIndex, currentAttrName, toAttrName);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(UI.LanguageHelper), ex);
            }
        }

        /// <summary>
        /// 通过控件名称获取另一种语言的文本
        /// </summary>
        /// <param name="controlName"></param>
        /// <param name="root"></param>
        /// <param name="currIndex"></param>
        /// <param name="toIndex"></param>
        /// <param name="currentAttrName"></param>
        /// <param name="toAttrName"></param>
        /// <returns></returns>
        public static string ConvertLanguage(string controlName, XElement root, byte currIndex, byte toIndex, string currentAttrName, string toAttrName)
        {
            // Returns an empty string, meaning no translation, when the name is empty, both
            // indices are equal, or either attribute name is blank once spaces are removed. The
            // indices and currentAttrName are used only in these checks.
            if (controlName == "" || currIndex == toIndex || currentAttrName.Replace(" ", "") == "" || toAttrName.Replace(" ", "") == "")
                return "";
            IEnumerable<XElement> elements = root.Elements();
            // Linear scan of the root's direct children, comparing each element's text value with
            // the control name; the first match wins. For <Item cn="..." en="OK">btnOk</Item> and
            // toAttrName "en", looking up "btnOk" returns "OK".
            foreach (XElement item in elements)
            {
                if (item.Value.Equals(controlName))
                {
                    // If the matched element has no attribute with that name, Attribute returns
                    // null and reading Value throws. Inside RecuriseUpdateControls the per-control
                    // handler catches and logs that.
                    return item.Attribute(toAttrName).Value;
                }
            }
            return "";
        }

        /// <summary>
        /// 添加文本到配置文件
        /// </summary>
        /// <param name="controlText"></param>
        /// <param name="controlName"></param>
        /// <param name="root"></param>
        public static void ExtractTextToFile(string controlText, string controlName, XElement root)
        {
            try
            {
                // An entry is added only for a non-empty name whose text passes
                // StringHelper.CheckChinese; any other control produces nothing.
                if (!string.IsNullOrEmpty(controlName) && StringHelper.CheckChinese(controlText))
                {
                    XElement xElement = null;
                    IEnumerable<XElement> elements = root.Elements();
                    // Looks for an existing element with the same name and stops at the first
                    // match.
                    foreach (XElement item in elements)
                    {
                        if (item.Value.Equals(controlName))
                        {
                            xElement = item;
                            break;
                        }
                    }
                    // An existing entry is never overwritten. When several controls share a name,
                    // or one control is seen twice, only the first text recorded is kept.
                    if (xElement == null)
                    {
                        // The new entry has the control name as its text, with cn and en both set
                        // to the source text, e.g. <Item cn="T" en="T">lblTitle</Item>. The en
                        // value therefore starts as a copy of the source text.
                        XElement typXEl = new XElement("Item", controlName);
                        typXEl.SetAttributeValue("cn", controlText);
                        typXEl.SetAttributeValue("en", controlText);
                        XMLHelper.AddElement(root, typXEl);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(UI.LanguageHelper), ex);
            }
        }
    }
}
