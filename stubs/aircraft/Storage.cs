// Stand-in for the aircraft on GARTEMEX's serial line (a simulated device, not part of the program).
// This file: what the simulated autopilot keeps: its parameter table, its mission, and its onboard logs (.fylg files
// holding camera_capture records), with the MAVLink parameter, mission and log transfers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace AircraftSim
{
    /// <summary>
    /// Holds the simulated autopilot's state behind one handler: HandleStorage dispatches each
    /// incoming frame by message id. It answers parameter reads and sets from the prms list. It
    /// builds an upload in a separate list that replaces the mission only when every item has
    /// arrived. It serves LOG_ENTRY and LOG_DATA from logs, which are FlightLog byte streams.
    /// InitParams and InitLogs fill the tables, with fyM choosing the ArduPilot-style table and
    /// message ids. MissionStep moves cur through the stored items while flying, and
    /// StartFlightLog, RecordCapture and EndFlightLog add one log for each flight.
    /// </summary>
    class Param { public string Name; public byte Type; public double Value; }

    class Item
    {
        public ushort Seq, Cmd;
        public byte Frame = 3, Auto = 1;
        public float P1, P2, P3, P4, Z;
        public int X, Y;
    }

    /// <summary>One onboard log: "fylg" 01 12 35, version, 8-byte time, then ULog-like messages (u16 size, u8 type).</summary>
    class FlightLog
    {
        const string Format = "camera_capture:uint64_t timestamp;uint64_t timestamp_utc;uint32_t seq;double lat;double lon;" +
                              "float alt;float ground_distance;float[4] q;int8_t result;";
        const ushort MsgId = 1;
        public readonly uint TimeUtc;
        readonly MemoryStream data = new MemoryStream();
        readonly BinaryWriter w;

        public FlightLog(DateTime utc, ulong bootUs)
        {
            TimeUtc = (uint)(utc - new DateTime(1970, 1, 1)).TotalSeconds;
            w = new BinaryWriter(data);
            w.Write(Encoding.ASCII.GetBytes("fylg"));
            w.Write(new byte[] { 0x01, 0x12, 0x35, 0x01 });
            w.Write(bootUs);
            Msg('F', Encoding.ASCII.GetBytes(Format));
            Msg('A', new Pb().U8(0).U16(MsgId).Str("camera_capture", 14).Bytes());
        }

        void Msg(char type, byte[] body) { w.Write((ushort)body.Length); w.Write((byte)type); w.Write(body); }

        public void Capture(ulong bootUs, ulong utcUs, int seq, double lat, double lon, double alt, double rel, float[] q) =>
            Msg('D', new Pb().U16(MsgId).U64(bootUs).U64(utcUs).U32((uint)seq).D(lat).D(lon).F(alt).F(rel)
                .F(q[0]).F(q[1]).F(q[2]).F(q[3]).U8(1).Bytes());

        public byte[] Bytes() { w.Flush(); return data.ToArray(); }
    }

    partial class Autopilot
    {
        // ---------------------------------------------------------------- parameters

        // PX4-style table of PANDA3, 51AP and PANDA3-VT ("name:type:value", type 6 INT32, 9 REAL32).
        const string Px4Params =
            "SYS_AUTOSTART:6:2100 SENS_BOARD_ROT:6:0 BAT_N_CELLS:6:6 BAT_V_DIV:9:10.177 BAT_A_PER_V:9:15.391 " +
            "BAT_V_CHARGED:9:4.2 BAT_V_EMPTY:9:3.5 BAT_V_OFFS_CURR:9:0 BAT_LOW_THR:9:0.15 COM_DL_LOSS_T:6:10 " +
            "COM_RC_LOSS_T:9:0.5 COM_RC_IN_MODE:6:0 COM_FLTMODE1:6:0 COM_FLTMODE2:6:-1 COM_FLTMODE3:6:-1 COM_FLTMODE4:6:8 " +
            "COM_FLTMODE5:6:-1 COM_FLTMODE6:6:5 COM_FLIGHT_TTTE:6:0 COM_FLIGHT_TTDT:9:0 COM_FLIGHT_UUID:6:0 " +
            "FW_AIRSPD_TRIM:9:15 FW_L1_PERIOD:9:20 FW_PR_FF:9:0.5 FW_PR_P:9:0.08 FW_P_LIM_MAX:9:45 FW_RR_FF:9:0.5 " +
            "FW_RR_P:9:0.05 FW_R_LIM:9:50 GF_MAX_HOR_DIST:9:0 GF_MAX_VER_DIST:9:0 HOTSHOE_EN:6:0 MIS_DIST_1WP:9:900 " +
            "MIS_DIST_WPS:9:900 MIS_TAKEOFF_ALT:9:50 NAV_DLL_ACT:6:2 NAV_LOITER_RAD:9:80 NAV_RCL_ACT:6:2 " +
            "RC_CHAN_CNT:6:8 RC_MAP_ROLL:6:1 RC_MAP_PITCH:6:2 RC_MAP_THROTTLE:6:3 RC_MAP_YAW:6:4 RC_MAP_FLTMODE:6:5 " +
            "RC_MAP_GEAR_SW:6:0 RC_MAP_TRANS_SW:6:0 RTL_DESCEND_ALT:9:30 RTL_LAND_DELAY:9:-1 RTL_RETURN_ALT:9:60 " +
            "RWTO_MAX_PITCH:9:20 RWTO_TKOFF:6:0 TRIG_POLARITY:6:0";
        const string VtParams = "VT_ARSP_BLEND:9:8 VT_ARSP_TRANS:9:10 VT_TILT_FW:9:1 VT_TILT_MC:9:0";
        // ArduPilot-style table of FY_M (type 2 INT8, 4 INT16, 6 INT32, 9 REAL32).
        const string FyMParams =
            "AHRS_TRIM_X:9:0 AHRS_TRIM_Y:9:0 AHRS_TRIM_Z:9:0 INS_GYR3_ID:6:0 BATT_N_CELLS:2:6 BATT_VOLT_MULT:9:10.1 " +
            "BATT_AMP_PERVLT:9:17 BATT_V_CHARGED:9:4.2 BATT_V_EMPTY:9:3.5 BATT_LOW_VOLT:9:21 BAT_V_OFFS_CURR:9:0 " +
            "FENCE_ALT_MAX:9:100 FENCE_RADIUS:9:300 FS_GCS_ENABLE:2:0 FS_THR_ENABLE:2:1 PILOT_TKOFF_ALT:9:0 RTL_ALT:4:3000 " +
            "WPNAV_SPEED:9:1000 RC_CHAN_CNT:2:8 RC_MAP_ROLL:2:1 RC_MAP_PITCH:2:2 RC_MAP_THROTTLE:2:3 RC_MAP_YAW:2:4 " +
            "STAT_FLTTIME:6:0 STAT_RUNTIME:6:0 STAT_FLIGHT_TTDT:9:0 STAT_FLIGHT_TTCT:6:0";

        readonly List<Param> prms = new List<Param>();

        void InitParams()
        {
            foreach (var s in ((fyM ? FyMParams : Px4Params) + (vt ? " " + VtParams : "")).Split(' '))
            {
                var a = s.Split(':');
                prms.Add(new Param { Name = a[0], Type = byte.Parse(a[1]), Value = double.Parse(a[2], System.Globalization.CultureInfo.InvariantCulture) });
            }
            for (int i = 1; i <= 6; i++)
            {
                prms.Add(new Param { Name = $"RC{i}_MIN", Type = (byte)(fyM ? 4 : 9), Value = 1000 });
                prms.Add(new Param { Name = $"RC{i}_MAX", Type = (byte)(fyM ? 4 : 9), Value = 2000 });
                prms.Add(new Param { Name = $"RC{i}_TRIM", Type = (byte)(fyM ? 4 : 9), Value = i == 3 ? 1000 : 1500 });
                prms.Add(new Param { Name = $"RC{i}_REV", Type = (byte)(fyM ? 2 : 9), Value = 1 });
            }
            if (!fyM)
                for (int i = 1; i <= 8; i++)
                {
                    prms.Add(new Param { Name = $"PWM_MAIN_REV{i}", Type = 6, Value = 0 });
                    if (i <= 6) prms.Add(new Param { Name = $"PWM_AUX_REV{i}", Type = 6, Value = 0 });
                }
        }

        int FindParam(string name) => prms.FindIndex(p => p.Name == name);
        double P(string name) { int i = FindParam(name); return i < 0 ? 0 : prms[i].Value; }

        /// <summary>PX4 carries INT32 values bit for bit in the float field; FY_M (ArduPilot) sends every value as a float.</summary>
        float Wire(Param p) => !fyM && p.Type == 6 ? BitConverter.ToSingle(BitConverter.GetBytes((int)p.Value), 0) : (float)p.Value;

        /// <summary>A value set by a ground station: integers sent bit for bit (PARAM_SET_INT) show as NaN or denormal
        /// floats and are read as integers, whatever the parameter's type; anything else is a plain float.</summary>
        static double FromWire(Frame f, int o, Param p)
        {
            float v = f.F(o);
            if (float.IsNaN(v) || (v != 0 && Math.Abs(v) < 1e-30f)) return f.I32(o);
            // A float such as 8.0 set on an INT32 parameter is stored here as the integer 8. PX4
            // instead takes an INT32 value's four bytes as the integer itself. So this stub
            // accepts both encodings, where PX4 accepts only the bitwise one.
            return p.Type == 9 ? v : Math.Round(v);
        }

        void SendParam(int i)
        {
            var p = prms[i];
            Send(22, new Pb().F(Wire(p)).U16(prms.Count).U16(i).Str(p.Name, 16).U8(p.Type));
        }

        void SetParamQuiet(string name, double v) { int i = FindParam(name); if (i >= 0) { prms[i].Value = v; SendParam(i); } }

        void AddFlightStats(double seconds, double meters)
        {
            foreach (var n in new[] { "COM_FLIGHT_TTTE", "STAT_FLTTIME" }) { int i = FindParam(n); if (i >= 0) prms[i].Value += Math.Round(seconds); }
            foreach (var n in new[] { "COM_FLIGHT_TTDT", "STAT_FLIGHT_TTDT" }) { int i = FindParam(n); if (i >= 0) prms[i].Value += Math.Round(meters); }
            foreach (var n in new[] { "COM_FLIGHT_UUID", "STAT_FLIGHT_TTCT" }) { int i = FindParam(n); if (i >= 0) prms[i].Value += 1; }
        }

        // ---------------------------------------------------------------- mission

        List<Item> mission = new List<Item>(), upload;
        ushort cur;
        int upCount, upNext, upTries, upDoneCount;
        double upAt, upDoneAt = -99;

        void SendMissionCurrent() => Send(42, new Pb().U16(cur));
        void MissionAck(byte type, byte missionType = 0) => Send(47, new Pb().U8(gcsSys).U8(gcsComp).U8(type).U8(missionType));

        void RequestItem(int seq)
        {
            upNext = seq; upAt = T;
            // PX4-style models ask with MISSION_REQUEST_INT, the ArduPilot-style FY_M with MISSION_REQUEST
            Send(fyM ? 40u : 51u, new Pb().U16(seq).U8(gcsSys).U8(gcsComp).U8(0));
        }

        void CommitUpload()
        {
            mission = upload; upload = null; cur = 0;
            upDoneAt = T; upDoneCount = upCount;
            Log($"mission of {mission.Count} items stored");
            MissionAck(0);
            SendMissionCurrent();
        }

        void MissionUploadTimeout()
        {
            if (upload == null || T - upAt < 1.5) return;
            if (++upTries > 5) { Log("mission upload timed out"); upload = null; MissionAck(1); return; }
            RequestItem(upNext);
        }

        static Item ReadItem(Frame f, bool isInt) => new Item
        {
            P1 = f.F(0), P2 = f.F(4), P3 = f.F(8), P4 = f.F(12),
            X = isInt ? f.I32(16) : (int)Math.Round(f.F(16) * 1e7), Y = isInt ? f.I32(20) : (int)Math.Round(f.F(20) * 1e7),
            Z = f.F(24), Seq = f.U16(28), Cmd = f.U16(30), Frame = f.U8(34), Auto = f.U8(36),
        };

        void SendItem(int seq, bool isInt)
        {
            var it = mission[seq];
            var p = new Pb().F(it.P1).F(it.P2).F(it.P3).F(it.P4);
            if (isInt) p.I32(it.X).I32(it.Y); else p.F(it.X / 1e7).F(it.Y / 1e7);
            Send(isInt ? 73u : 39u, p.F(it.Z).U16(seq).U16(it.Cmd).U8(gcsSys).U8(gcsComp).U8(it.Frame)
                .U8(seq == cur ? 1 : 0).U8(it.Auto).U8(0));
        }

        /// <summary>Runs the current mission item: do-items at once, navigation items until reached.</summary>
        void MissionStep(double dt)
        {
            if (fyM && cur == 0 && mission.Count > 1) NextItem();   // ArduPilot-style: item 0 holds home and is not flown
            while (cur < mission.Count && !IsNav(mission[cur]))
            {
                var d = mission[cur];
                if (d.Cmd == 206) { trigDist = d.P1 > 0 ? d.P1 : 0; sinceShot = 0; }
                else if (d.Cmd == 214) { trigInterval = d.P1 > 0 ? d.P1 / 1000 : 0; lastShotAt = T; }
                else if (d.Cmd == 178 && d.P2 > 0) speedCmd = d.P2;
                else if (d.Cmd == 203) Photo();
                NextItem();
            }
            if (cur >= mission.Count) { SetMode(ModeHold, "mission finished"); return; }
            var it = mission[cur];
            double tLat = it.X / 1e7, tLon = it.Y / 1e7, tAlt = it.Frame == 0 || it.Frame == 5 ? it.Z : homeAlt + it.Z;
            double accept = copter ? 3 : Math.Max(30, 1.5 * Cruise / (25 * D2R));   // beyond the fixed wing's turn circle
            switch (it.Cmd)
            {
                case 22: case 84:   // takeoff
                    hover = copter || vt;
                    ClimbOut(tAlt);
                    if (alt >= tAlt - 0.5) NextItem();
                    break;
                case 21: case 85:   // land at the item's point
                    double d = Dist(tLat, tLon);
                    if ((copter || vt) && d > accept) NavTo(tLat, tLon, alt, dt);
                    else if (copter || vt) { hover = true; speed = 0; climb = Rel > 10 ? -3 : -1; }
                    else { NavTo(tLat, tLon, alt, dt); climb = -Math.Max(0.5, Math.Min(4, Rel / Math.Max(1, d / Math.Max(1, speed)))); }
                    break;
                case 20: SetMode(ModeRtl, "mission return item"); break;
                default:
                    if (NavTo(tLat, tLon, tAlt, dt) < accept) NextItem();
                    break;
            }
        }

        static bool IsNav(Item it) => it.Cmd >= 16 && it.Cmd < 100 && (it.X != 0 || it.Y != 0 || it.Cmd == 20 || it.Cmd == 22 || it.Cmd == 84);

        void NextItem() { cur++; SendMissionCurrent(); }

        // ---------------------------------------------------------------- onboard logs

        readonly List<FlightLog> logs = new List<FlightLog>();
        FlightLog flightLog;

        /// <summary>The log of an earlier survey flight, so that a log can be listed and downloaded before any flight.</summary>
        void InitLogs()
        {
            var start = DateTime.UtcNow.AddHours(-2);
            var log = new FlightLog(start, 0);
            for (int i = 0; i < 12; i++)
            {
                var t = start.AddSeconds(120 + 4 * i);
                ulong utcUs = (ulong)(t - new DateTime(1970, 1, 1)).Ticks / 10;
                log.Capture((ulong)(120 + 4 * i) * 1000000, utcUs, i + 1, homeLat + 0.0005, homeLon + (i * 60) / (M * Math.Cos(homeLat * D2R)),
                    homeAlt + 100, 100, new float[] { 0.7071f, 0, 0, 0.7071f });
            }
            logs.Add(log);
        }

        void StartFlightLog() => flightLog = new FlightLog(DateTime.UtcNow, (ulong)((T - bootAt) * 1e6));

        void EndFlightLog() { if (flightLog != null) logs.Add(flightLog); flightLog = null; }

        void RecordCapture(ulong utcUs, float[] q) =>
            flightLog?.Capture((ulong)((T - bootAt) * 1e6), utcUs, shots, lat, lon, alt, Rel, q);

        void SendLogEntry(int i) =>
            Send(118, new Pb().U32(logs[i].TimeUtc).U32((uint)logs[i].Bytes().Length).U16(i + 1).U16(logs.Count).U16(logs.Count));

        void SendLogData(int id, uint ofs, uint count)
        {
            var d = logs[id - 1].Bytes();
            long end = count == 0 || count == uint.MaxValue ? d.Length : Math.Min(d.Length, (long)ofs + count);
            if (ofs >= d.Length) { Send(120, new Pb().U32(ofs).U16(id).U8(0).Raw(new byte[0], 90)); return; }
            for (long o = ofs; o < end; o += 90)
            {
                int n = (int)Math.Min(90, end - o);
                var chunk = new byte[n];
                Array.Copy(d, o, chunk, 0, n);
                Send(120, new Pb().U32((uint)o).U16(id).U8(n).Raw(chunk, 90));
            }
        }

        // ---------------------------------------------------------------- transfers

        void HandleStorage(Frame f)
        {
            switch (f.MsgId)
            {
                case 21:   // PARAM_REQUEST_LIST
                    for (int i = 0; i < prms.Count; i++) SendParam(i);
                    break;
                case 20:   // PARAM_REQUEST_READ
                {
                    int i = f.I16(0) >= 0 ? f.I16(0) : FindParam(f.Str(4, 16));
                    if (i >= 0 && i < prms.Count) SendParam(i);
                    break;
                }
                case 23:   // PARAM_SET
                {
                    string name = f.Str(6, 16);
                    int i = FindParam(name);
                    if (i < 0) { Log($"PARAM_SET of unknown parameter {name} ignored"); break; }
                    prms[i].Value = FromWire(f, 0, prms[i]);
                    Log($"PARAM_SET {name} = {prms[i].Value}");
                    SendParam(i);
                    break;
                }
                case 44:   // MISSION_COUNT: an upload starts (or, repeated with the same count, closes the one just made)
                {
                    int n = f.U16(0);
                    if (f.U8(4) != 0) { MissionAck(0, f.U8(4)); break; }   // fence and rally points are not kept
                    if (upload != null && n == upCount && upload.Count >= n - 1) { CommitUpload(); break; }
                    if (upload == null && n == upDoneCount && T - upDoneAt < 5) { MissionAck(0); SendMissionCurrent(); break; }
                    if (n == 0) { mission.Clear(); cur = 0; MissionAck(0); break; }
                    Log($"mission upload of {n} items");
                    upload = new List<Item>(); upCount = n; upTries = 0;
                    RequestItem(0);
                    break;
                }
                case 73: case 39:   // MISSION_ITEM_INT / MISSION_ITEM
                {
                    if (upload == null) break;
                    var it = ReadItem(f, f.MsgId == 73);
                    if (it.Seq != upNext) { if (it.Seq > upNext) RequestItem(upNext); break; }
                    upload.Add(it); upTries = 0;
                    if (upload.Count == upCount) CommitUpload(); else RequestItem(upNext + 1);
                    break;
                }
                case 43:   // MISSION_REQUEST_LIST
                    Send(44, new Pb().U16(f.U8(2) == 0 ? mission.Count : 0).U8(gcsSys).U8(gcsComp).U8(f.U8(2)));
                    break;
                case 51: case 40:   // MISSION_REQUEST_INT / MISSION_REQUEST
                    if (f.U16(0) < mission.Count) SendItem(f.U16(0), f.MsgId == 51);
                    break;
                case 47: break;   // MISSION_ACK closing a download
                case 41:   // MISSION_SET_CURRENT
                    if (f.U16(0) < mission.Count) cur = f.U16(0);
                    SendMissionCurrent();
                    break;
                case 45:   // MISSION_CLEAR_ALL
                    if (f.U8(2) == 0) { mission.Clear(); cur = 0; upload = null; Log("mission cleared"); }
                    MissionAck(0, f.U8(2));
                    break;
                case 117:   // LOG_REQUEST_LIST
                    if (logs.Count == 0) Send(118, new Pb().U32(0).U32(0).U16(0).U16(0).U16(0));
                    for (int i = 0; i < logs.Count; i++)
                        if (i + 1 >= f.U16(0) && (i + 1 <= f.U16(2) || f.U16(2) == 0)) SendLogEntry(i);
                    break;
                case 119:   // LOG_REQUEST_DATA
                    if (f.U16(8) >= 1 && f.U16(8) <= logs.Count) SendLogData(f.U16(8), f.U32(0), f.U32(4));
                    break;
                case 121: logs.Clear(); Log("logs erased"); break;   // LOG_ERASE
                case 122: break;   // LOG_REQUEST_END
            }
        }
    }
}
