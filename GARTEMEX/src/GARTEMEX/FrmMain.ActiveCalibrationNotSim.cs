/*
 * Routes the status text in str to whichever calibration dialog is open and turns it into calls on
 * that dialog: start, progress, finish, failure, and which orientation picture to show. Every test
 * is a case-sensitive substring match, so the order of the else-if checks decides which branch
 * wins when one message contains several phrases. The acknowledgement field
 * isSuccedGetCalibrationACK belongs to the class, and this method only ever sets it to true, never
 * back to false. The compass branch is the only one that uses FYval, and only when flag is true;
 * every other dialog reads its progress from the text of str.
 */
using System.Windows.Forms;

namespace GARTEMEX
{
    public partial class FrmMain
    {
        /// <summary>
        /// 获取各种校准反馈
        /// </summary>
        /// <param name="str">原始信息</param>
        /// <param name="FYval">格式化之后的值</param>
        /// <param name="flag">是否是磁力计</param>
        public void getCalibrationInfo(string str, int FYval, bool flag)
        {
            // Only one dialog is served per message: the first open, undisposed form in the order
            // gyro, level, airspeed, compass, accel, cell voltage gets it, and the others are
            // ignored even if they are also open.
            if (_frmGyro != null && !_frmGyro.IsDisposed)
            {
                //陀螺仪校准
                if (str.Contains("calibration started:"))
                {
                    // Records that the start of a calibration was acknowledged; the dialog's Start
                    // follows, so the flag is already set if Start fails.
                    isSuccedGetCalibrationACK = true;
                    _frmGyro.Start();
                }
                else if (str.Contains("[cal] calibration done:"))
                {
                    // Only the "[cal] calibration done:" prefix counts here; a bare "calibration
                    // done" without it falls through to no branch.
                    _frmGyro.Finish();
                }
                else if (str.Contains("[cal] calibration failed:"))
                {
                    // The whole raw message is passed to Fail, prefix included, not just the text
                    // after "failed:".
                    _frmGyro.Fail(str);
                    // Failures are written to the debug output only, unlike the compass branch,
                    // which also calls LogInfo.
                    System.Diagnostics.Debug.WriteLine("\r\n【校准失败，请重新开始】：" + str);
                }
                else if (str.Contains("[cal] progress"))
                {
                    // Progress arrives as a number in angle brackets. For "[cal] progress <45>",
                    // '<' is at index 15 and '>' at 18, so the substring has length 18 - 15 - 1 =
                    // 2 and is "45".
                    int startIndex = str.IndexOf("<");
                    // IndexOf returns -1 when a bracket is missing, and the next test uses that to
                    // skip the message.
                    int endIndex = str.IndexOf(">");
                    // Both brackets must be present; endIndex > 0 holds whenever '>' is found,
                    // because a message starting with '>' has no room for a '<' before it.
                    if (startIndex >= 0 && endIndex > 0)
                    {
                        // Only the first bracket pair is read, so any later <...> in the same
                        // message is ignored.
                        string value = str.Substring(startIndex + 1, endIndex - startIndex - 1);

                        // Stays -1 when parsing fails, and then nothing is updated; empty brackets
                        // are skipped before the parse.
                        int intgetvalue = -1;
                        // int.TryParse with default settings accepts surrounding spaces and a
                        // leading sign, so "< 7>" gives 7 and "<-3>" gives -3, which is passed on
                        // as it is.
                        if (!string.IsNullOrEmpty(value) && int.TryParse(value, out intgetvalue))
                        {
                            // A progress of 100 is treated as completion, so Finish is called
                            // instead of setting the bar. A later "calibration done:" can
                            // therefore call Finish a second time.
                            if (intgetvalue == 100)
                            {
                                // Progress never reaches exactly 100 on the bar through this path,
                                // because that value goes to Finish instead.
                                _frmGyro.Finish();
                            }
                            else
                                _frmGyro.SetProgressValue(intgetvalue);
                        }
                    }
                }
            }
            else if (_frmLevel != null && !_frmLevel.IsDisposed)
            {
                //水平校准
                if (str.Contains("calibration started:"))
                {
                    // For the texts shared with the gyro dialog, the level dialog behaves the
                    // same; it adds three level-specific texts at the end of the chain.
                    isSuccedGetCalibrationACK = true;
                    // The level dialog's Start runs only for "calibration started:", not for the
                    // start message checked further down.
                    _frmLevel.Start();
                }
                else if (str.Contains("[cal] calibration done:"))
                {
                    _frmLevel.Finish();
                }
                else if (str.Contains("[cal] calibration failed:"))
                {
                    _frmLevel.Fail(str);
                    System.Diagnostics.Debug.WriteLine("\r\n【校准失败，请重新开始】：" + str);
                }
                else if (str.Contains("[cal] progress"))
                {
                    // Same bracket parsing as for the gyro: the first <...> is read, 100 finishes,
                    // other numbers set the bar.
                    int startIndex = str.IndexOf("<");
                    int endIndex = str.IndexOf(">");
                    if (startIndex >= 0 && endIndex > 0)
                    {
                        string value = str.Substring(startIndex + 1, endIndex - startIndex - 1);

                        int intgetvalue = -1;
                        if (!string.IsNullOrEmpty(value) && int.TryParse(value, out intgetvalue))
                        {
                            if (intgetvalue == 100)
                            {
                                _frmLevel.Finish();
                            }
                            else
                                _frmLevel.SetProgressValue(intgetvalue);
                        }
                    }
                }
                else if (str.Contains("Initialising ArduPilot"))
                {
                    // This message counts as the start acknowledgement for level calibration, but
                    // it does not call Start on the dialog.
                    isSuccedGetCalibrationACK = true;
                }
                else if (str.Contains("AHRS_TRIM_Z"))
                {
                    // Any message that contains AHRS_TRIM_Z counts as successful completion of
                    // level calibration.
                    _frmLevel.Finish();
                }
                else if (str.Contains("fail level"))
                {
                    // "fail level" is a second failure text. Because it is checked last, a message
                    // that also contains "[cal] calibration failed:" goes to the earlier branch,
                    // so Fail is still called only once.
                    _frmLevel.Fail(str);
                    System.Diagnostics.Debug.WriteLine("\r\n【校准失败，请重新开始】：" + str);
                }
            }
            else if (_frmAirSpeed != null && !_frmAirSpeed.IsDisposed)
            {
                //空速仓校准
                if (str.Contains("calibration started:"))
                {
                    // Same start handling as the gyro and level dialogs: set the acknowledgement,
                    // then call Start.
                    isSuccedGetCalibrationACK = true;
                    _frmAirSpeed.Start();
                }
                else if (str.Contains("[cal] calibration done:"))
                {
                    _frmAirSpeed.Finish();
                }
                else if (str.Contains("[cal] Create air pressure!"))
                {
                    // Blow is checked before the failed and progress branches, so a message
                    // carrying this text is never also read for progress.
                    _frmAirSpeed.Blow();
                }
                else if (str.Contains("[cal] calibration failed:"))
                {
                    _frmAirSpeed.Fail(str);
                    System.Diagnostics.Debug.WriteLine("\r\n【校准失败，请重新开始】：" + str);
                }
                else if (str.Contains("[cal] progress"))
                {
                    // Same bracket parsing and 100-means-finish rule as for the other dialogs.
                    int startIndex = str.IndexOf("<");
                    int endIndex = str.IndexOf(">");
                    if (startIndex >= 0 && endIndex > 0)
                    {
                        string value = str.Substring(startIndex + 1, endIndex - startIndex - 1);

                        int intgetvalue = -1;
                        if (!string.IsNullOrEmpty(value) && int.TryParse(value, out intgetvalue))
                        {
                            if (intgetvalue == 100)
                            {
                                _frmAirSpeed.Finish();
                            }
                            else
                                _frmAirSpeed.SetProgressValue(intgetvalue);
                        }
                    }
                }
            }
            else if (_frmCompass != null && !_frmCompass.IsDisposed)
            {
                //磁力计校准
                if (str.Contains("calibration started:"))
                {
                    // For the compass, the start message only sets the acknowledgement; no Start
                    // call is made on the dialog.
                    isSuccedGetCalibrationACK = true;
                }
                else if (str.Contains("[cal] down orientation detected"))
                {
                    // The orientation messages walk through six sides in the order down, up, back,
                    // front, left, right. Each "detected" message shows the second picture for its
                    // side, and each "side done" message shows the first picture for the next
                    // side.
                    _frmCompass.PictureDown2();
                    LogInfo("【指南针校准】【检测到down,开始down校准】：" + str);
                }
                else if (str.Contains("[cal] down side done, rotate to a different side"))
                {
                    _frmCompass.PictureUp1();
                    LogInfo("【指南针校准】【down完成，旋转到另一侧】：" + str);
                }
                else if (str.Contains("[cal] up orientation detected"))
                {
                    _frmCompass.PictureUp2();
                    LogInfo("【指南针校准】【检测到up，开始up校准】：" + str);
                }
                else if (str.Contains("[cal] up side done, rotate to a different side"))
                {
                    _frmCompass.PictureBack1();
                    LogInfo("【指南针校准】【up完成，旋转到另一侧】：" + str);
                }
                else if (str.Contains("[cal] back orientation detected"))
                {
                    _frmCompass.PictureBack2();
                    LogInfo("【指南针校准】【检测到back，开始back校准】：" + str);
                }
                else if (str.Contains("[cal] back side done, rotate to a different side"))
                {
                    _frmCompass.PictureFront1();
                    LogInfo("【指南针校准】【back完成，旋转到另一侧】：" + str);
                }
                else if (str.Contains("[cal] front orientation detected"))
                {
                    _frmCompass.PictureFront2();
                    LogInfo("【指南针校准】【检测到front，开始front校准】：" + str);
                }
                else if (str.Contains("[cal] front side done, rotate to a different side"))
                {
                    _frmCompass.PictureLeft1();
                    LogInfo("【指南针校准】【front完成，旋转到另一侧】：" + str);
                }
                else if (str.Contains("[cal] left orientation detected"))
                {
                    _frmCompass.PictureLeft2();
                    LogInfo("【指南针校准】【检测到left，开始left校准】：" + str);
                }
                else if (str.Contains("[cal] left side done, rotate to a different side"))
                {
                    _frmCompass.PictureRight1();
                    LogInfo("【指南针校准】【left完成，旋转到另一侧】：" + str);
                }
                else if (str.Contains("[cal] right orientation detected"))
                {
                    _frmCompass.PictureRight2();
                    LogInfo("【指南针校准】【检测到right，开始right校准】：" + str);
                }
                else if (str.Contains("[cal] right side done, rotate to a different side"))
                {
                    // Right is the last side in the sequence, so no further picture is shown and
                    // the message is only logged.
                    LogInfo("【指南针校准】【right完成，旋转到另一侧】：" + str);
                }
                else if (str.Contains("[cal] calibration done:"))
                {
                    // Finish here can be followed by another Finish from the second chain if the
                    // same message also contains "good orientation".
                    _frmCompass.Finish();
                    LogInfo("【指南针校准】【校准完成！】：" + str);
                }
                else if (str.Contains("[cal] calibration failed:"))
                {
                    _frmCompass.Fail(str);
                    LogInfo("【指南针校准】【校准失败，请重新开始】：" + str);
                    System.Diagnostics.Debug.WriteLine("\r\n【校准失败，请重新开始】：" + str);
                }

                // This chain runs after the one above, not as part of it, so a single message is
                // checked by both. "good orientation" forces the bar to 100 before finishing.
                if (str.Contains("good orientation"))
                {
                    _frmCompass.SetProgressValue(100);
                    _frmCompass.Finish();
                    LogInfo("【指南针校准】【校准完成！】：" + str);
                }
                else if (str.Contains("bad orientation") || str.Contains("bad radius") || str.Contains("internal bad orientation"))
                {
                    // A failure text in this chain is checked whether or not the first chain
                    // already handled the message, so "calibration failed:" together with "bad
                    // radius" calls Fail twice.
                    _frmCompass.Fail(str);
                    LogInfo("【指南针校准】【校准失败，请重新开始】：" + str);
                    System.Diagnostics.Debug.WriteLine("\r\n【校准失败，请重新开始】：" + str);
                }
                else if (flag == true)
                {
                    // FYval comes from the caller, not from str, and is used only when the message
                    // mentions neither good nor bad orientation. Example: flag true and FYval 40
                    // sets the bar to 40, while FYval 100 calls Finish. Because the first chain
                    // also ran, one message can both change a picture and move the bar.
                    if (FYval == 100)
                    {
                        _frmCompass.Finish();
                    }
                    else
                    _frmCompass.SetProgressValue(FYval);
                }
            }
            else if (_frmAccel != null && !_frmAccel.IsDisposed)
            {
                //加速器校准
                if (str.Contains("calibration started:"))
                {
                    // As for the compass, the start message only sets the acknowledgement and
                    // calls nothing on the accelerometer dialog.
                    isSuccedGetCalibrationACK = true;
                }
                else if (str.Contains("[cal] down side done, rotate to a different side"))
                {
                    // Each "side done" message moves to the next pose: down to up, up to back,
                    // back to front, front to left, left to right. After right the picture does
                    // not change.
                    _frmAccel.PictureUp();
                }
                else if (str.Contains("[cal] up side done, rotate to a different side"))
                {
                    _frmAccel.PictureBack();
                }
                else if (str.Contains("[cal] back side done, rotate to a different side"))
                {
                    _frmAccel.PictureFront();
                }
                else if (str.Contains("[cal] front side done, rotate to a different side"))
                {
                    _frmAccel.PictureLeft();
                }
                else if (str.Contains("[cal] left side done, rotate to a different side"))
                {
                    _frmAccel.PictureRight();
                }
                else if (str.Contains("[cal] right side done, rotate to a different side"))
                {
                }
                else if (str.Contains("[cal] calibration done:"))
                {
                    // The lower-case "[cal] calibration done:" and the capitalised "Calibration
                    // successful" in the second chain are different texts, because Contains
                    // compares ordinally and case-sensitively.
                    _frmAccel.Finish();
                }
                else if (str.Contains("[cal] calibration failed:"))
                {
                    _frmAccel.Fail(str);
                    System.Diagnostics.Debug.WriteLine("\r\n【校准失败，请重新开始】：" + str);
                }
                // This second chain handles the prompt-style messages ("Place vehicle … and press
                // any key") and runs for every message, independent of the chain above. Each
                // prompt maps straight to the picture for the pose it asks for.
                if (str.Contains("Initialising ArduPilot"))
                {
                    // This can set the acknowledgement a second time for one message, which
                    // changes nothing because the value is the same.
                    isSuccedGetCalibrationACK = true;
                }
                else if (str.Contains("Place vehicle nose UP and press any key"))
                {
                    // Nose up maps to the back picture and nose down to the front picture.
                    _frmAccel.PictureBack();
                }
                else if (str.Contains("Place vehicle nose DOWN and press any key"))
                {
                    _frmAccel.PictureFront();
                }
                else if (str.Contains("Place vehicle on its RIGHT side and press any key"))
                {
                    _frmAccel.PictureRight();
                }
                else if (str.Contains("Place vehicle level and press any key"))
                {
                    // A level pose maps to the down picture, the same pose the first chain starts
                    // from.
                    _frmAccel.PictureDown();
                }
                else if (str.Contains("Place vehicle on its LEFT side and press any key"))
                {
                    _frmAccel.PictureLeft();
                }
                else if (str.Contains("Place vehicle on its BACK and press any key"))
                {
                    // A vehicle on its back shows the up picture, matching the picture that
                    // follows the down side in the chain above.
                    _frmAccel.PictureUp();
                    System.Diagnostics.Debug.WriteLine("\r\n【right完成，旋转到另一侧】：" + str);
                }
                else if (str.Contains("Calibration successful"))
                {
                    // This branch runs even if the first chain already called Finish for the same
                    // message.
                    _frmAccel.Finish();
                }
                else if (str.Contains("Calibration FAILED"))
                {
                    // "Calibration FAILED" matches only with that capitalisation, so it does not
                    // overlap with "[cal] calibration failed:" above.
                    _frmAccel.Fail(str);
                    System.Diagnostics.Debug.WriteLine("\r\n【校准失败，请重新开始】：" + str);
                }
            }
            else if (_frmCellVoltage != null && !_frmCellVoltage.IsDisposed)
            {
                //电压采集
            }
        }
    }
}
