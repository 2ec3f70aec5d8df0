/*
 * Turns free-text status messages into localized, colored operator hints on the main form.
 * showStatusText runs one long if/else-if chain of case-sensitive substring tests on the incoming
 * text. The first test that matches picks a text key, looks it up through LanguageHelper.GetText
 * with Global.CurrentLanguage.Logogram, and passes the result and a color to ShowOperateHint. Only
 * the first match is acted on, so a shorter phrase placed above a longer one that contains it
 * wins, and the order of the branches decides which key is shown. One branch also clears the
 * form's _isUpLoading flag, and SetCurDrawType only records a drawing mode in _curDrawType.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using GARTEMEX.Common;
using GARTEMEX.UI;
using GARTEMEX.UI.KForms;


namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Maps one status message to at most one hint. The tests run top to bottom with
        /// string.Contains, which is ordinal and case-sensitive, so "Engine Failure" and "Engine
        /// failure. Loitering down" reach different branches. A message that matches nothing falls
        /// off the end and shows no hint. A null str throws NullReferenceException at the first
        /// Contains call, because nothing guards it. Every localized branch passes the key, the
        /// current language's Logogram and the raw message to GetText.
        /// </summary>
        public void showStatusText(string str)
        {
            // The first match wins. A message holding this phrase stops here with T1000, and no
            // later branch is tested.
            if (str.Contains("Arming DENIED. Preflight checks have failed"))
            {
                // Red is the color used by nearly every branch. The few that differ stand out
                // below: yellow for inconsistent mag sensors, and white for regained manual
                // control and the two camera test results.
                ShowOperateHint(LanguageHelper.GetText("T1000", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Arming DENIED. Manual throttle non-zero"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1001", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Arming not possible in this state"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1002", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Return to launch denied"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1003", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Takeoff denied, disarm and re-try"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1004", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Landing denied, land manually"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1005", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Mission start denied, no valid mission"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1006", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Mission start denied"))
            {
                // This shorter phrase must stay below "Mission start denied, no valid mission",
                // because it is contained in that longer one. If the two were swapped, the
                // no-mission message would get T1007 and T1006 would never be shown. For example,
                // "Mission start denied, no valid mission" matches the test above first and gets
                // T1006. Any other message that contains only "Mission start denied" skips that
                // test and gets T1007 here.
                ShowOperateHint(LanguageHelper.GetText("T1007", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("reading mission state failed"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1008", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Planned mission fails check. Please upload again"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1009", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("USB disconnected, rebooting"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1010", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("LOW BATTERY, RETURN TO LAND ADVISED"))
            {
                // These battery phrases are matched in upper case exactly as written. The later
                // "CRITICAL BATTERY" and "DANGEROUS BATTERY LEVEL" messages contain neither
                // phrase, so they pass these tests and reach their own branches further down.
                ShowOperateHint(LanguageHelper.GetText("T1011", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("LOW BATTERY, TAKEOFF DISCOURAGED"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1012", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("GPS signal noisy"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1014", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("GPS fix regained"))
            {
                // The color is fixed per branch and is not derived from the message. So this
                // fix-regained text is shown in red, the same as the loss messages around it.
                ShowOperateHint(LanguageHelper.GetText("T1015", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("GPS fix lost"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1016", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Geofence violation: flight termination"))
            {
                // This specific termination phrase is tested well above the general "Geofence
                // violation" branch further down. Matching messages therefore get T1017 here
                // instead of T1094.
                ShowOperateHint(LanguageHelper.GetText("T1017", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Autopilot off, returned control to pilot"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1018", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Flight termination active"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1019", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Switching to this mode is currently not possible"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1020", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("MANUAL CONTROL LOST"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1021", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("ALL DATA LINKS LOST"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1022", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Engine Failure"))
            {
                // The capital F matters. "Engine failure. Loitering down" uses a lowercase f, so
                // it passes this test and reaches T1158 near the end of the chain.
                ShowOperateHint(LanguageHelper.GetText("T1023", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("DL and GPS lost: flight termination"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1024", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("RC and GPS lost: flight termination"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1025", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("settings load ERROR"))
            {
                // The ERROR in this phrase is upper case and is tested before the "ERROR:" branch.
                // A message such as "settings load ERROR: ..." therefore gets the localized T1026
                // text and is not shown verbatim.
                ShowOperateHint(LanguageHelper.GetText("T1026", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("onboard parameters reset"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1027", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("too many DL losses, fly to airfield home"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1028", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Airspeed parameters invalid"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1029", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Launch detection running"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1030", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Landing aborted"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1031", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Maximum altitude above home exceeded by"))
            {
                // The phrase ends in "by", so whatever follows it in the message does not affect
                // the match. The full text, including that trailing part, is still passed to
                // GetText.
                ShowOperateHint(LanguageHelper.GetText("T1032", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("gps fault"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1033", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("GPS timeout"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1034", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Global position failure: fixed bank loiter"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1035", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("No valid mission available, refusing takeoff"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1036", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("No valid mission available, loitering"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1037", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Waypoint could not be read"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1038", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Could not read mission"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1039", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Arming DENIED. Preflight checks have failed."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1040", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Arming DENIED. Manual throttle non-zero."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1041", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("Planned mission fails check. Please upload again."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1049", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("USB disconnected, rebooting."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1050", Global.CurrentLanguage.Logogram, str), Color.Red);
            }
            else if (str.Contains("REJECT"))
            {
                // Once "REJECT" is found, the whole rest of the outer chain is skipped. If none of
                // the mode names below also appears, no hint is shown for the message. Because
                // matching is case-sensitive, messages beginning "Mission rejected:" do not
                // contain "REJECT" and continue to their own branches further down.
                if (str.Contains("OFFBOARD"))
                {
                    // Each mode name selects its own key, T1135 through T1144 in the order tested.
                    // No mode name contains another, so the order only matters when one message
                    // names two modes; then the earlier test wins.
                    ShowOperateHint(LanguageHelper.GetText("T1135", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT OFFBOARD- blocked by EKF navigation filter");                
                }
                else if (str.Contains("AUTO RTL"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1136", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT AUTO RTL- blocked by EKF navigation filter";
                }
                else if (str.Contains("AUTO HOLD"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1137", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT AUTO HOLD- blocked by EKF navigation filter";
                }
                else if (str.Contains("AUTO MISSION"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1138", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT AUTO MISSION- blocked by EKF navigation filter";
                }
                else if (str.Contains("AUTO LAND"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1139", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT AUTO LAND- blocked by EKF navigation filter";
                }
                else if (str.Contains("AUTO TAKEOFF"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1140", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT AUTO TAKEOFF- blocked by EKF navigation filter";
                }
                else if (str.Contains("AUTO FOLLOW"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1141", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT AUTO FOLLOW- blocked by EKF navigation filter";
                }
                else if (str.Contains("POSITION CONTROL"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1142", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT POSITION CONTROL- blocked by EKF navigation filter";
                }
                else if (str.Contains("ALTITUDE CONTROL"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1143", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT ALTITUDE CONTROL- blocked by EKF navigation filter";
                }
                else if (str.Contains("STABILIZED"))
                {
                    ShowOperateHint(LanguageHelper.GetText("T1144", Global.CurrentLanguage.Logogram, str), Color.Red);//"REJECT STABILIZED- blocked by EKF navigation filter";
                }
            }
            else if (str.Contains("ERROR:"))
            {
                // Messages carrying "ERROR:" are shown verbatim through the one-argument overload,
                // with no text lookup and no color argument. Messages that also contain an earlier
                // phrase, such as "settings load ERROR:", were already handled above.
                ShowOperateHint(str);
            }
            else if (str.Contains("settings save error"))
            {
                // This lowercase "error" phrase differs in case from "settings load ERROR" and
                // from the "ERROR:" test. So it only reaches this branch when written exactly in
                // lower case.
                ShowOperateHint(LanguageHelper.GetText("T1072", Global.CurrentLanguage.Logogram, str), Color.Red);//"配置保存错误"
            }
            else if (str.Contains("Maximum altitude above home exceeded by"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1078", Global.CurrentLanguage.Logogram, str), Color.Red);//"[lpe] 最大高度超出home高度"
            }
            else if (str.Contains("Maximum distance from home exceeded by"))
            {
                // As with the altitude phrase, this phrase ends in "by", so the amount that
                // follows it in the message is ignored by the match but still passed along to
                // GetText.
                ShowOperateHint(LanguageHelper.GetText("T1079", Global.CurrentLanguage.Logogram, str), Color.Red);//"[lpe] 最大距离超出home"
            }
            else if (str.Contains("[lpe] gps fault"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1080", Global.CurrentLanguage.Logogram, str), Color.Red);//"[lpe] gps故障"
            }
            else if (str.Contains("[lpe] GPS timeout "))
            {
                ShowOperateHint(LanguageHelper.GetText("T1081", Global.CurrentLanguage.Logogram, str), Color.Red);//"[lpe] gps超时"
            }
            else if (str.Contains("No valid mission available, refusing takeoff."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1083", Global.CurrentLanguage.Logogram, str), Color.Red);//"无效的航线，拒绝起飞"
            }
            else if (str.Contains("No valid mission available, loitering."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1084", Global.CurrentLanguage.Logogram, str), Color.Red);//"无效的航线，盘旋"
            }
            else if (str.Contains("Waypoint could not be read."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1085", Global.CurrentLanguage.Logogram, str), Color.Red);//"不能读取waypoint"
            }
            else if (str.Contains("Could not read mission."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1086", Global.CurrentLanguage.Logogram, str), Color.Red);//"不能读取航线"
            }
            else if (str.Contains("Mission rejected: Takeoff altitude too low!"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1087", Global.CurrentLanguage.Logogram, str), Color.Red);//"Mission rejected: Takeoff altitude too low!"
            }
            else if (str.Contains("Geofence violation for waypoint"))
            {
                // This phrase must stay above the plain "Geofence violation" test two branches
                // down. That test would otherwise catch waypoint violations and show T1094 instead
                // of T1088.
                ShowOperateHint(LanguageHelper.GetText("T1088", Global.CurrentLanguage.Logogram, str), Color.Red);//"Geofence violation for waypoint"
            }
            else if (str.Contains("Mission rejected: Cannot access SD card"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1089", Global.CurrentLanguage.Logogram, str), Color.Red);//"Mission rejected: Cannot access SD card"
            }
            else if (str.Contains("Mission rejected: need landing approach."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1091", Global.CurrentLanguage.Logogram, str), Color.Red);//"Mission rejected: need landing approach."
            }
            else if (str.Contains("Mission rejected: land start required."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1092", Global.CurrentLanguage.Logogram, str), Color.Red);//"Mission rejected: land start required."
            }
            else if (str.Contains("Mission rejected: invalid land start."))
            {
                ShowOperateHint(LanguageHelper.GetText("T1093", Global.CurrentLanguage.Logogram, str), Color.Red);//"Mission rejected: invalid land start."
            }
            else if (str.Contains("Geofence violation"))
            {
                // This is the general geofence case for any text not matched by the termination
                // phrase near the top or the waypoint phrase just above.
                ShowOperateHint(LanguageHelper.GetText("T1094", Global.CurrentLanguage.Logogram, str), Color.Red);//"Geofence violation"
            }
            else if (str.Contains("PREFLIGHT FAIL: NO MAG SENSOR"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1095", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: NO MAG SENSOR"
            }
            else if (str.Contains("PREFLIGHT FAIL: MAG") && str.Contains("UNCALIBRATED"))
            {
                // The two-part test lets the sensor index between "MAG" and "UNCALIBRATED" vary.
                // For example, "PREFLIGHT FAIL: MAG 1 UNCALIBRATED" passes both checks. "PREFLIGHT
                // FAIL: MAG SENSORS INCONSISTENT" fails the second half here and at the self-test
                // test, so it goes on to its own branch.
                ShowOperateHint(LanguageHelper.GetText("T1096", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: MAG %d UNCALIBRATED"
            }
            else if (str.Contains("PREFLIGHT FAIL: MAG") && str.Contains("SELFTEST FAILED"))
            {
                // This uses the same two-part pattern as the test above, with "SELFTEST FAILED" in
                // place of "UNCALIBRATED", so any MAG index between the two parts matches.
                ShowOperateHint(LanguageHelper.GetText("T1097", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: MAG %d SELFTEST FAILED"
            }
            else if (str.Contains("PREFLIGHT FAIL: ACCELS INCONSISTENT - CHECK CAL"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1098", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: ACCELS INCONSISTENT - CHECK CAL"
            }
            else if (str.Contains("PREFLIGHT FAIL: GYROS INCONSISTENT - CHECK CAL"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1099", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: GYROS INCONSISTENT - CHECK CAL"
            }
            else if (str.Contains("PREFLIGHT FAIL: MAG SENSORS INCONSISTENT"))
            {
                // This is the only branch that shows its hint in yellow.
                ShowOperateHint(LanguageHelper.GetText("T1100", Global.CurrentLanguage.Logogram, str), Color.Yellow);//"PREFLIGHT FAIL: MAG SENSORS INCONSISTENT"
            }
            else if (str.Contains("PREFLIGHT FAIL: NO ACCEL SENSOR"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1101", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: NO ACCEL SENSOR"
            }
            else if (str.Contains("PREFLIGHT FAIL: ACCEL") && str.Contains("UNCALIBRATED"))
            {
                // The accel tests repeat the mag pattern. "PREFLIGHT FAIL: ACCELS INCONSISTENT -
                // CHECK CAL" also contains "PREFLIGHT FAIL: ACCEL", but it was taken two branches
                // up and contains neither second phrase anyway.
                ShowOperateHint(LanguageHelper.GetText("T1102", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: ACCEL %d UNCALIBRATED"
            }
            else if (str.Contains("PREFLIGHT FAIL: ACCEL") && str.Contains("TEST FAILED"))
            {
                // "TEST FAILED" is also a substring of "SELFTEST FAILED". So a message like
                // "PREFLIGHT FAIL: ACCEL 0 SELFTEST FAILED" matches here and gets T1103.
                ShowOperateHint(LanguageHelper.GetText("T1103", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: ACCEL %d TEST FAILED"
            }
            else if (str.Contains("PREFLIGHT FAIL: ACCEL RANGE, hold still on arming"))
            {
                // This message contains "PREFLIGHT FAIL: ACCEL" but neither "UNCALIBRATED" nor
                // "TEST FAILED". It therefore passes the two combined tests above and reaches its
                // own key.
                ShowOperateHint(LanguageHelper.GetText("T1104", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: ACCEL RANGE, hold still on arming"
            }
            else if (str.Contains("PREFLIGHT FAIL: ACCEL READ"))
            {
                // For the same reason, "ACCEL READ" falls through the combined accel tests and is
                // matched only here.
                ShowOperateHint(LanguageHelper.GetText("T1105", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: ACCEL READ"
            }
            else if (str.Contains("PREFLIGHT FAIL: GYRO") && str.Contains("UNCALIBRATED"))
            {
                // The gyro tests follow the same two-part pattern, so any index between "GYRO" and
                // "UNCALIBRATED" matches. The "GYROS INCONSISTENT" message was already taken
                // further up.
                ShowOperateHint(LanguageHelper.GetText("T1106", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: GYRO %d UNCALIBRATED"
            }
            else if (str.Contains("PREFLIGHT FAIL: GYRO") && str.Contains("SELFTEST FAILED"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1107", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: GYRO %d SELFTEST FAILED"
            }
            else if (str.Contains("PREFLIGHT FAIL: NO BARO SENSOR"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1108", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: NO BARO SENSOR"
            }
            else if (str.Contains("PREFLIGHT FAIL: AIRSPEED SENSOR MISSING"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1109", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: AIRSPEED SENSOR MISSING"
            }
            else if (str.Contains("PREFLIGHT FAIL: AIRSPEED SENSOR STUCK"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1111", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: AIRSPEED SENSOR STUCK"
            }
            else if (str.Contains("PREFLIGHT FAIL: CHECK AIRSPEED CAL OR PITOT"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1112", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: CHECK AIRSPEED CAL OR PITOT"
            }
            else if (str.Contains("PREFLIGHT FAIL: GPS RECEIVER MISSING"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1113", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: GPS RECEIVER MISSING"
            }
            else if (str.Contains("PREFLIGHT FAIL: GPS QUALITY POOR"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1114", Global.CurrentLanguage.Logogram, str), Color.Red);//"PREFLIGHT FAIL: GPS QUALITY POOR"
            }
            else if (str.Contains("Warning: Primary compass not found"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1115", Global.CurrentLanguage.Logogram, str), Color.Red);//"Warning: Primary compass not found"
            }
            else if (str.Contains("Warning: Primary accelerometer not found"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1116", Global.CurrentLanguage.Logogram, str), Color.Red);//"Warning: Primary accelerometer not found"
            }
            else if (str.Contains("Warning: Primary gyro not found"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1117", Global.CurrentLanguage.Logogram, str), Color.Red);//"Warning: Primary gyro not found"
            }
            else if (str.Contains("warning: primary barometer not operational"))
            {
                // This phrase is all lower case, unlike the capitalized "Warning: Primary ..."
                // phrases above. Because matching is case-sensitive, a differently capitalized
                // barometer warning would not reach this branch.
                ShowOperateHint(LanguageHelper.GetText("T1118", Global.CurrentLanguage.Logogram, str), Color.Red);//"warning: primary barometer not operational"
            }
            else if (str.Contains("RC calibration check failed"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1119", Global.CurrentLanguage.Logogram, str), Color.Red);//"RC calibration check failed"
            }
            else if (str.Contains("rc loss, loitering"))
            {
                // Both rc-loss phrases are lower case. "RC not regained, terminating" differs in
                // wording and case, so it does not match either of them and gets its own key
                // below.
                ShowOperateHint(LanguageHelper.GetText("T1120", Global.CurrentLanguage.Logogram, str), Color.Red);//"rc loss, loitering"
            }
            else if (str.Contains("rc loss, terminating"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1121", Global.CurrentLanguage.Logogram, str), Color.Red);//"rc loss, terminating"
            }
            else if (str.Contains("RC not regained, terminating"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1122", Global.CurrentLanguage.Logogram, str), Color.Red);//"RC not regained, terminating"
            }
            else if (str.Contains("no inputs, aborting"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1123", Global.CurrentLanguage.Logogram, str), Color.Red);//"no inputs, aborting"
            }
            else if (str.Contains("TRIM: PARAM SET FAIL"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1124", Global.CurrentLanguage.Logogram, str), Color.Red);//"TRIM: PARAM SET FAIL"
            }
            else if (str.Contains("config error"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1125", Global.CurrentLanguage.Logogram, str), Color.Red);//"config error"
            }
            else if (str.Contains("CAUTION: Avionics power low:"))
            {
                // The phrase ends with a colon, so a reading that follows it does not affect the
                // match. The whole message is still passed to GetText.
                ShowOperateHint(LanguageHelper.GetText("T1126", Global.CurrentLanguage.Logogram, str), Color.Red);//"CAUTION: Avionics power low:"
            }
            else if (str.Contains("CAUTION: Avionics power high:"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1127", Global.CurrentLanguage.Logogram, str), Color.Red);//"CAUTION: Avionics power high:"
            }
            else if (str.Contains("Preflight check resolved, reboot before arming"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1128", Global.CurrentLanguage.Logogram, str), Color.Red);//"Preflight check resolved, reboot before arming"
            }
            else if (str.Contains("Preflight check failed, refusing to arm"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1129", Global.CurrentLanguage.Logogram, str), Color.Red);//"Preflight check failed, refusing to arm"
            }
            else if (str.Contains("Preflight check resolved, reboot to complete"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1130", Global.CurrentLanguage.Logogram, str), Color.Red);//"Preflight check resolved, reboot to complete"
            }
            else if (str.Contains("Not ready to fly: Sensors not set up correctly"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1131", Global.CurrentLanguage.Logogram, str), Color.Red);//"Not ready to fly: Sensors not set up correctly"
            }
            else if (str.Contains("Failsafe enabled:"))
            {
                try
                {
                    // This branch builds its hint differently from the others. It looks up T1132
                    // with an empty third argument, then appends the last 17 characters of the raw
                    // message. For a 40-character message, Substring(23) yields characters 23
                    // through 39. A message shorter than 17 characters gives a negative start
                    // index, so Substring throws ArgumentOutOfRangeException.
                    ShowOperateHint(LanguageHelper.GetText("T1132", Global.CurrentLanguage.Logogram, "") + str.Substring(str.Length - 17), Color.Red);
                }
                catch (Exception ex)
                {
                    // Debug.WriteLine only emits output in builds that define DEBUG. So when the
                    // exception is caught here, no hint is shown, and in other builds nothing at
                    // all is recorded.
                    Debug.WriteLine(ex);
                }
            }
            else if (str.Contains("ARMING DENIED: Flying with USB is not safe"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1133", Global.CurrentLanguage.Logogram, str), Color.Red);//"ARMING DENIED: Flying with USB is not safe"
            }
            else if (str.Contains("ARMING DENIED: LOW BATTERY"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1134", Global.CurrentLanguage.Logogram, str), Color.Red);//"ARMING DENIED: LOW BATTERY"
            }
            else if (str.Contains("MANUAL CONTROL REGAINED"))
            {
                // This hint is shown in white instead of red, as are the two camera test results
                // in the next two branches.
                ShowOperateHint(LanguageHelper.GetText("T1145", Global.CurrentLanguage.Logogram, str), Color.White);//"MANUAL CONTROL REGAINED"
            }
            else if (str.Contains("hotshoe test ok"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1146", Global.CurrentLanguage.Logogram, str), Color.White);//"hotshoe test ok"
            }
            else if (str.Contains("one shot test false"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1147", Global.CurrentLanguage.Logogram, str), Color.White);//"one shot test false"
            }
            else if (str.Contains("Unable to write on micro SD"))
            {
                // This clears _isUpLoading before the hint is shown, so the form no longer treats
                // an upload as in progress. It is the only branch in this method that changes form
                // state besides showing text.
                _isUpLoading = false;
                ShowOperateHint(LanguageHelper.GetText("T1148", Global.CurrentLanguage.Logogram, str), Color.Red);//"Unable to write on micro SD"
            }
            else if (str.Contains("CRITICAL NAVIGATION FAILURE - CHECK SENSOR CALIBRATION"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1149", Global.CurrentLanguage.Logogram, str), Color.Red);//"CRITICAL NAVIGATION FAILURE - CHECK SENSOR CALIBRATION"
            }
            else if (str.Contains("CRITICAL BATTERY, RETURNING TO LAND"))
            {
                // The four "CRITICAL BATTERY" phrases differ after the comma, and none contains
                // another. So their relative order does not change which key is chosen.
                ShowOperateHint(LanguageHelper.GetText("T1150", Global.CurrentLanguage.Logogram, str), Color.Red);//"CRITICAL BATTERY, RETURNING TO LAND"
            }
            else if (str.Contains("CRITICAL BATTERY, RTL FAILED"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1151", Global.CurrentLanguage.Logogram, str), Color.Red);//"CRITICAL BATTERY, RTL FAILED"
            }
            else if (str.Contains("CRITICAL BATTERY, LANDING AT CURRENT POSITION"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1152", Global.CurrentLanguage.Logogram, str), Color.Red);//"CRITICAL BATTERY, LANDING AT CURRENT POSITION"
            }
            else if (str.Contains("CRITICAL BATTERY, LANDING FAILED"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1153", Global.CurrentLanguage.Logogram, str), Color.Red);//"CRITICAL BATTERY, LANDING FAILED"
            }                  
            else if (str.Contains("DANGEROUS BATTERY LEVEL, LANDING IMMEDIATELY"))
            {                 
                // The two "DANGEROUS BATTERY LEVEL" phrases likewise differ after the comma, so
                // each message reaches exactly one of these branches.
                ShowOperateHint(LanguageHelper.GetText("T1155", Global.CurrentLanguage.Logogram, str), Color.Red);//"DANGEROUS BATTERY LEVEL, LANDING IMMEDIATELY"
            }
            else if (str.Contains("DANGEROUS BATTERY LEVEL, LANDING FAILED"))
            {
                ShowOperateHint(LanguageHelper.GetText("T1156", Global.CurrentLanguage.Logogram, str), Color.Red);//"DANGEROUS BATTERY LEVEL, LANDING FAILED"
            }
            else if (str.Contains("Engine failure. Loitering down"))
            {
                // This branch is only reachable because the earlier "Engine Failure" test is
                // case-sensitive and uses a capital F, which this lowercase message does not
                // match.
                ShowOperateHint(LanguageHelper.GetText("T1158", Global.CurrentLanguage.Logogram, str), Color.Red);//"Engine failure. Loitering down"
            }
            else if (str.Contains("no GPS recovery, terminating flight"))
            {
                // This is the last test in the chain. A message that reaches this point without
                // matching produces no hint and leaves the form unchanged.
                ShowOperateHint(LanguageHelper.GetText("T1159", Global.CurrentLanguage.Logogram, str), Color.Red);//"no GPS recovery, terminating flight"
            }
        }

        public void SetCurDrawType(DrawType type)
        {
            // This only stores the value. Nothing here validates the value or redraws the form, so
            // any visible effect comes from code that reads _curDrawType later.
            _curDrawType = type;
        }

    }
}
