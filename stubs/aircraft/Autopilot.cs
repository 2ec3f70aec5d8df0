// Stand-in for the aircraft on GARTEMEX's serial line (a simulated device, not part of the program).
// This file: the simulated autopilot. It flies a point-mass aircraft (fixed wing, tilt-rotor VTOL or multirotor by
// model), sends the telemetry a MAVLink autopilot sends, and answers commands, mode changes and calibrations.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace AircraftSim
{
    enum Beh { Other, Takeoff, Hold, Mission, Rtl, Land }

    partial class Autopilot
    {
        const double D2R = Math.PI / 180, M = 111320.0;
        public readonly string Model;
        readonly bool fyM, vt, copter;
        readonly Codec codec;
        readonly Action<byte[]> output;
        readonly object gate = new object();
        readonly Stopwatch clock = Stopwatch.StartNew();
        readonly Random rnd = new Random();
        readonly int attitudeEvery;
        readonly List<KeyValuePair<double, Action>> timers = new List<KeyValuePair<double, Action>>();

        // custom_mode values: PX4's (main mode << 16 | sub mode << 24) for PANDA3, 51AP and PANDA3-VT, ArduCopter's for FY_M.
        public readonly uint ModeTakeoff, ModeHold, ModeMission, ModeRtl, ModeLand;
        readonly Dictionary<uint, Beh> behOf = new Dictionary<uint, Beh>();

        double lat, lon, alt, hdg, speed, climb, roll, pitch, yawRate, amps;
        double homeLat, homeLon, homeAlt, holdLat, holdLon, holdAlt, takeoffAlt, speedCmd, navAlt, navSpeed, accel, airspeed;   // navAlt, navSpeed: the altitude and airspeed flown to, NAV_CONTROLLER_OUTPUT's alt_error and aspd_error; airspeed: the last one sent
        double bootAt, armedAt, flown, flownAtArm, consumedMah, trigDist, trigInterval, sinceShot, lastShotAt, radioCalAt;
        bool armed, onGround = true, chute, hover, takeoffDone, rebooting, radioCal, gcsSeen;
        uint mode;
        int shots, calGen, accelStep = -1;
        double accelAt;
        byte gcsSys = 255, gcsComp = 190;

        double T => clock.Elapsed.TotalSeconds;
        double Rel => alt - homeAlt;
        Beh Beh { get { Beh b; return behOf.TryGetValue(mode, out b) ? b : Beh.Other; } }

        public Autopilot(string model, double homeLatDeg, double homeLonDeg, double homeAltM, int attitudeHz, Action<byte[]> send)
        {
            Model = model;
            fyM = model == "FY_M"; vt = model == "PANDA3-VT"; copter = fyM;
            byte h1 = model == "51AP" ? (byte)0xA8 : vt ? (byte)0xAA : fyM ? (byte)0xB8 : (byte)0xA6;
            codec = new Codec(h1, (byte)(h1 + 1));
            output = send;
            attitudeEvery = Math.Max(1, 20 / Math.Max(1, attitudeHz));
            if (fyM) { ModeTakeoff = 4; ModeHold = 5; ModeMission = 3; ModeRtl = 6; ModeLand = 9; }
            else { ModeTakeoff = 0x02040000; ModeHold = 0x03040000; ModeMission = 0x04040000; ModeRtl = 0x05040000; ModeLand = 0x06040000; }
            behOf[ModeTakeoff] = Beh.Takeoff; behOf[ModeHold] = Beh.Hold; behOf[ModeMission] = Beh.Mission;
            behOf[ModeRtl] = Beh.Rtl; behOf[ModeLand] = Beh.Land;
            lat = homeLat = holdLat = homeLatDeg; lon = homeLon = holdLon = homeLonDeg; alt = homeAlt = holdAlt = homeAltM;
            hdg = 90; mode = ModeHold;
            InitParams();
            InitLogs();
        }

        public string Describe() =>
            $"{Model}: start bytes 0x{(fyM ? 0xB8 : vt ? 0xAA : Model == "51AP" ? 0xA8 : 0xA6):X2}/0x{(fyM ? 0xB9 : vt ? 0xAB : Model == "51AP" ? 0xA9 : 0xA7):X2}, " +
            $"{(copter ? "multirotor" : vt ? "tilt-rotor VTOL" : "fixed wing")}, custom_mode takeoff={ModeTakeoff} hold={ModeHold} " +
            $"mission={ModeMission} rtl={ModeRtl} land={ModeLand}, home {homeLat:F6},{homeLon:F6},{homeAlt:F0} m";

        static void Log(string s) => Console.WriteLine($"{DateTime.Now:HH:mm:ss} {s}");

        void After(double seconds, Action a) => timers.Add(new KeyValuePair<double, Action>(T + seconds, a));

        void Send(uint id, Pb p) { if (!rebooting) output(codec.Encode(id, p.Bytes())); }

        public void Feed(byte[] data, int n)
        {
            lock (gate)
            {
                foreach (var f in codec.Decode(data, n))
                {
                    if (rebooting) continue;
                    try { Handle(f); } catch (Exception e) { Log($"message {f.MsgId}: {e.Message}"); }
                }
            }
        }

        public void Run()
        {
            long tick = 0;
            double last = T;
            while (true)
            {
                Thread.Sleep(50);
                lock (gate)
                {
                    double now = T, dt = Math.Min(0.25, now - last);
                    last = now;
                    foreach (var t in timers.FindAll(x => x.Key <= now)) { timers.Remove(t); t.Value(); }
                    MissionUploadTimeout();
                    Step(dt);
                    if (!rebooting) Telemetry(tick++);
                }
            }
        }

        void Handle(Frame f)
        {
            switch (f.MsgId)
            {
                case 0:
                    gcsSys = f.SysId; gcsComp = f.CompId;
                    if (!gcsSeen) { gcsSeen = true; Log($"ground station heartbeat from system {f.SysId}"); }
                    break;
                case 11:
                    // ArduCopter's GUIDED (FY_M's takeoff mode) set by SET_MODE holds where it is; NAV_TAKEOFF climbs.
                    if (SetMode(f.U32(0), "SET_MODE") && fyM && Beh == Beh.Takeoff) { takeoffDone = true; holdLat = lat; holdLon = lon; holdAlt = alt; }
                    break;
                case 76: Command(f); break;
                case 77: if (accelStep >= 0) AccelNext(); break;   // "press any key" of the accelerometer calibration
                default: HandleStorage(f); break;
            }
        }

        // ---------------------------------------------------------------- modes and commands

        bool SetMode(uint m, string why)
        {
            if (m == mode) return false;
            Log($"mode {mode} -> {m} ({why})");
            mode = m;
            switch (Beh)
            {
                case Beh.Hold: holdLat = lat; holdLon = lon; holdAlt = onGround ? homeAlt + 30 : alt; break;
                case Beh.Takeoff: takeoffDone = false; takeoffAlt = fyM ? Math.Max(10, P("PILOT_TKOFF_ALT")) : P("MIS_TAKEOFF_ALT"); break;
                case Beh.Mission: if (cur >= mission.Count) cur = 0; SendMissionCurrent(); break;
                case Beh.Other: case Beh.Land: holdLat = lat; holdLon = lon; holdAlt = alt; break;
            }
            return true;
        }

        void Command(Frame f)
        {
            float p1 = f.F(0), p2 = f.F(4), p3 = f.F(8), p5 = f.F(16), p6 = f.F(20), p7 = f.F(24);
            // target_system and target_component, the two bytes after the command, are never read
            // here, so every COMMAND_LONG is acted on. A MAVLink autopilot ignores commands
            // addressed to another system.
            ushort cmd = f.U16(28);
            byte res = 0;
            Action then = null;
            switch (cmd)
            {
                case 400: res = ArmDisarm(p1 > 0.5f, p2 == 21196); break;
                case 22: case 84:   // takeoff
                    SetMode(ModeTakeoff, "takeoff command");
                    takeoffDone = false;
                    if (p7 > 1 && !float.IsNaN(p7)) takeoffAlt = p7;
                    break;
                case 42001:   // FY_M's own takeoff, to the height in param1
                    if (!fyM) { res = 3; break; }
                    SetMode(ModeTakeoff, "takeoff command");
                    takeoffDone = false;
                    if (p1 > 1) takeoffAlt = p1;
                    break;
                case 20: SetMode(ModeRtl, "return command"); break;
                case 21: case 85: SetMode(ModeLand, "land command"); break;
                case 176: SetMode(fyM ? (uint)p2 : (uint)p2 << 16 | (uint)p3 << 24, "DO_SET_MODE"); break;
                case 192: Reposition(p5, p6, p7); break;
                // param2 values over 60 are read as cm/s here, though MAVLink's DO_CHANGE_SPEED
                // always gives param2 in m/s; param1's speed type and param3's throttle are not
                // read.
                case 178: if (p2 > 0) speedCmd = p2 > 60 ? p2 / 100 : p2; break;
                case 179:
                    if (p1 == 1 || float.IsNaN(p5) || p5 == 0) { homeLat = lat; homeLon = lon; homeAlt = onGround ? alt : homeAlt; }
                    else { homeLat = p5; homeLon = p6; if (!float.IsNaN(p7)) homeAlt = p7; }
                    then = SendHome;
                    break;
                // param1 is not read. In MAVLink's DO_PARACHUTE it selects disable, enable or
                // release, but here any such command releases the parachute when the aircraft is
                // armed in the air.
                case 208: if (!onGround && armed) { chute = true; Log("parachute released"); } break;
                case 203: then = Photo; break;
                case 206: trigDist = p1 > 0 ? p1 : 0; sinceShot = 0; break;
                case 214: trigInterval = p1 > 0 ? p1 / 1000 : 0; lastShotAt = T; break;
                case 246:
                    if (armed) { res = 1; break; }
                    if (p1 == 0) break;
                    if (p1 == 3) { After(0.5, EnterBootloader); break; }   // reboot into the bootloader (Bootloader.cs)
                    // param1 2, which is a shutdown in MAVLink's PREFLIGHT_REBOOT_SHUTDOWN, also
                    // reboots here, the same as 1.
                    After(0.5, () => { rebooting = true; Log("rebooting"); });
                    After(3.5, () => { rebooting = false; ResetAfterBoot(); Log("booted"); });
                    break;
                case 241: res = Calibrate(p1, p2, f.F(12), p5, p6, out then); break;
                case 42424: if (fyM) { int g = ++calGen; then = () => MagCalProgress(g); } break;   // DO_START_MAG_CAL
                case 42425: case 42426: break;   // accept / cancel magnetometer calibration
                case 42429: AccelNext(); break;   // ACCELCAL_VEHICLE_POS
                case 520: then = SendVersion; break;
                case 410: then = SendHome; break;   // GET_HOME_POSITION
                // REQUEST_MESSAGE is answered only for AUTOPILOT_VERSION (148) and HOME_POSITION
                // (242); every other message id gets UNSUPPORTED, where PX4 and ArduPilot send
                // many more on request.
                case 512: if ((int)p1 == 148) then = SendVersion; else if ((int)p1 == 242) then = SendHome; else res = 3; break;
                case 511: break;   // message intervals: this device keeps its own rates
                default: res = 3; break;   // UNSUPPORTED
            }
            Send(77, new Pb().U16(cmd).U8(res));
            if (cmd != 511) Log($"COMMAND_LONG {cmd} ({p1}, {p2}, {p3}, .., {p5}, {p6}, {p7}) -> result {res}");
            then?.Invoke();
        }

        byte ArmDisarm(bool arm, bool force)
        {
            if (arm)
            {
                if (armed) return 0;
                if (radioCal || accelStep >= 0) return 1;
                armed = true; armedAt = T; flownAtArm = flown; chute = false;
                if (onGround) { homeLat = lat; homeLon = lon; homeAlt = alt; SendHome(); }
                StartFlightLog();
                Log("armed");
                return 0;
            }
            if (!armed) return 0;
            if (!onGround)
            {
                if (!force) return 4;   // FAILED: no disarming in the air unless forced
                chute = true;           // motors stop: the aircraft falls and is disarmed on the ground
                return 0;
            }
            Disarm();
            return 0;
        }

        void Disarm()
        {
            armed = false;
            AddFlightStats(T - armedAt, flown - flownAtArm);
            EndFlightLog();
            Log("disarmed");
        }

        void Reposition(float la, float lo, float al)
        {
            Func<float, bool> has = v => !float.IsNaN(v) && v != 0;
            double cLat = Beh == Beh.Hold ? holdLat : lat, cLon = Beh == Beh.Hold ? holdLon : lon;
            if (has(la) && has(lo)) { cLat = Math.Abs(la) > 1000 ? la / 1e7 : la; cLon = Math.Abs(lo) > 1000 ? lo / 1e7 : lo; }
            double cAlt = has(al) ? al : Beh == Beh.Hold ? holdAlt : alt;
            if (fyM) { SetMode(ModeTakeoff, "reposition"); takeoffDone = !onGround; }   // GUIDED
            else SetMode(ModeHold, "reposition");
            holdLat = cLat; holdLon = cLon; holdAlt = cAlt;
        }

        void ResetAfterBoot()
        {
            armed = false; chute = false; onGround = true; alt = homeAlt; speed = climb = 0;
            mode = ModeHold; cur = 0; calGen++; radioCal = false; accelStep = -1; trigDist = trigInterval = 0;
            bootAt = T;
        }

        // ---------------------------------------------------------------- calibrations

        static readonly string[] AccelPrompts =
        {
            "Place vehicle level and press any key", "Place vehicle on its LEFT side and press any key",
            "Place vehicle on its RIGHT side and press any key", "Place vehicle nose DOWN and press any key",
            "Place vehicle nose UP and press any key", "Place vehicle on its BACK and press any key",
        };

        /// <summary>PREFLIGHT_CALIBRATION: p1 gyro, p2 compass, p4 radio, p5 accel (1) or level (2), p6 airspeed; all zero stops.</summary>
        byte Calibrate(float p1, float p2, float p4, float p5, float p6, out Action then)
        {
            then = null;
            if (fyM && p5 == 1 && accelStep >= 0) { AccelNext(); return 0; }
            int g = ++calGen;
            radioCal = false; accelStep = -1;
            if (p1 == 0 && p2 == 0 && p4 == 0 && p5 == 0 && p6 == 0) return 0;
            if (armed) return 1;
            if (p4 == 1) { radioCal = true; radioCalAt = T; return 0; }
            string what = p1 == 1 ? "gyro" : p2 == 1 ? "mag" : p5 == 1 ? "accel" : p5 == 2 ? "level" : p6 == 1 ? "airspeed" : null;
            if (what == null) return 3;
            then = () => CalibrationScript(g, what);
            return 0;
        }

        /// <summary>
        /// These calibrations measure nothing. They only send scripted STATUSTEXT or
        /// MAG_CAL_PROGRESS messages after fixed delays, or, for FY_M's level calibration, write
        /// random AHRS_TRIM values, so they succeed however the vehicle is held or turned.
        /// </summary>
        void CalibrationScript(int g, string what)
        {
            if (fyM && what == "level")
            {
                After(1.5, () => { if (g == calGen) foreach (var ax in "XYZ") SetParamQuiet("AHRS_TRIM_" + ax, (rnd.NextDouble() - 0.5) * 0.02); });
                return;
            }
            if (fyM && what == "accel") { accelStep = 0; accelAt = T; Text(AccelPrompts[0]); return; }
            if (fyM && what == "mag") { MagCalProgress(g); return; }
            double t = 0.3;
            Action<string, double> say = (s, gap) => { t += gap; After(t, () => { if (g == calGen) Text(s); }); };
            say("[cal] calibration started: 2 " + what, 0);
            if (what == "accel" || what == "mag")
                foreach (var side in new[] { "down", "up", "back", "front", "left", "right" })
                {
                    say($"[cal] {side} orientation detected", 1.5);
                    say($"[cal] {side} side done, rotate to a different side", 2);
                }
            else
            {
                if (what == "airspeed") say("[cal] Create air pressure! (blow against pitot)", 1);
                for (int p = 10; p < 100; p += 10) say($"[cal] progress <{p}>", 0.4);
            }
            say("[cal] calibration done: " + what, 1);
        }

        void AccelNext()
        {
            if (accelStep < 0 || T - accelAt < 1) return;
            accelStep++; accelAt = T;
            if (accelStep < AccelPrompts.Length) Text(AccelPrompts[accelStep]);
            else { Text("Calibration successful"); accelStep = -1; }
        }

        /// <summary>ArduPilot-style compass calibration: MAG_CAL_PROGRESS, then the result in STATUSTEXT.</summary>
        void MagCalProgress(int g)
        {
            var mask = new byte[10];
            for (int k = 0; k <= 50; k++)
            {
                int pct = k * 2;
                After(0.2 * k, () =>
                {
                    if (g != calGen) return;
                    mask[Math.Min(9, pct / 10)] = 0xFF;
                    Send(191, new Pb().F(0).F(0).F(1).U8(0).U8(1).U8(pct < 34 ? 2 : 3).U8(1).U8(pct).Raw(mask, 10));
                });
            }
            After(10.5, () => { if (g == calGen) Text("Mag(0) good orientation: 0 fitness 8.7"); });
        }

        void Text(string s, int severity = 6) => Send(253, new Pb().U8(severity).Str(s, 50));

        // ---------------------------------------------------------------- flight

        double Cruise => speedCmd > 0 ? speedCmd : fyM ? P("WPNAV_SPEED") / 100 : P("FW_AIRSPD_TRIM");

        void Step(double dt)
        {
            amps = !armed ? 0.4 : onGround ? 2.5 : 14 + 3 * Math.Abs(climb);
            consumedMah += amps * dt / 3.6;
            double prev = hdg;
            hover = copter;
            navAlt = alt;
            double was = navSpeed = speed;
            if (!armed || rebooting) { speed = climb = 0; Attitude(prev, dt); return; }
            if (chute) { speed = Math.Max(0, speed - 4 * dt); climb = -5; }
            else
            {
                var b = Beh;
                if (onGround && !(b == Beh.Takeoff && !takeoffDone) && !(b == Beh.Mission && cur < mission.Count)) { speed = climb = 0; Attitude(prev, dt); return; }
                if (onGround) { onGround = false; Log("lift-off"); }
                switch (b)
                {
                    case Beh.Takeoff:
                        if (takeoffDone) { Loiter(holdLat, holdLon, holdAlt, dt); break; }
                        hover = copter || vt;
                        ClimbOut(homeAlt + takeoffAlt);
                        if (Rel >= takeoffAlt - 0.5)
                        {
                            takeoffDone = true; climb = 0;
                            if (fyM) { holdLat = lat; holdLon = lon; holdAlt = alt; }
                            else SetMode(ModeHold, "takeoff altitude reached");
                        }
                        break;
                    case Beh.Hold: Loiter(holdLat, holdLon, holdAlt, dt); break;
                    case Beh.Mission: MissionStep(dt); break;
                    case Beh.Rtl:
                        double rtlAlt = homeAlt + (fyM ? P("RTL_ALT") / 100 : P("RTL_RETURN_ALT"));
                        double d = Dist(homeLat, homeLon);
                        if (d > (copter ? 3 : vt ? Math.Max(30, 1.5 * Cruise / (25 * D2R)) : 150)) NavTo(homeLat, homeLon, Math.Max(alt, rtlAlt), dt);
                        else if (copter || vt) { hover = true; speed = 0; climb = Rel > 10 ? -3 : -1; }
                        else Loiter(homeLat, homeLon, homeAlt + P("RTL_DESCEND_ALT"), dt);
                        break;
                    case Beh.Land:
                        if (copter || vt) { hover = true; speed = 0; climb = Rel > 10 ? -3 : -1; }
                        else { Loiter(holdLat, holdLon, alt, dt); climb = -2; }
                        break;
                    default:
                        if (copter) { speed = 0; climb = Clamp((holdAlt - alt) / 2, -2, 2); }
                        else { speed = Cruise; climb = Clamp((holdAlt - alt) / 2, -3, 3); }
                        break;
                }
                navSpeed = speed;   // the behaviour set the commanded airspeed; in the air a wing speeds up or slows down at up to 1 m/s², reached within a second
                if (hover || was <= 0) accel = 0;
                else { accel += Clamp(Clamp(navSpeed - was, -1, 1) - accel, -dt, dt); speed = was + accel * dt; }
            }
            Move(dt);
            if (alt <= homeAlt && climb < 0) Touchdown();
            Attitude(prev, dt);
            if (!onGround && armed && !chute)
            {
                if (trigDist > 0 && (sinceShot += speed * dt) >= trigDist) { sinceShot = 0; Photo(); }
                if (trigInterval > 0 && T - lastShotAt >= trigInterval) { lastShotAt = T; Photo(); }
            }
        }

        void ClimbOut(double targetAlt)
        {
            if (hover) speed = 0; else speed = Cruise;
            navAlt = targetAlt;
            climb = Clamp(targetAlt - alt, 0.2, hover ? 2.5 : 3);
        }

        void Touchdown()
        {
            alt = homeAlt; onGround = true; speed = climb = 0; trigDist = trigInterval = 0;
            Log(chute ? "landed under the parachute" : "touchdown");
            if (Beh == Beh.Mission) cur = (ushort)mission.Count;   // the landing ends the mission
            chute = false;
            After(2, () => { if (armed && onGround) Disarm(); });
        }

        void Move(double dt)
        {
            lat += speed * Math.Cos(hdg * D2R) * dt / M;
            lon += speed * Math.Sin(hdg * D2R) * dt / (M * Math.Cos(lat * D2R));
            alt += climb * dt;
            if (alt < homeAlt) alt = homeAlt;
            flown += speed * dt;
        }

        void Attitude(double prevHdg, double dt)
        {
            yawRate = dt > 0 ? Wrap(hdg - prevHdg) / dt : 0;
            double noise() => (rnd.NextDouble() - 0.5) * 0.6;
            if (onGround || !armed) { roll = noise() * 0.2; pitch = noise() * 0.2; return; }
            roll = hover ? noise() : Clamp(Math.Atan(speed * yawRate * D2R / 9.81) / D2R, -45, 45) + noise();
            pitch = hover ? -speed * 1.5 + noise() : Math.Atan2(climb, Math.Max(speed, 1)) / D2R + 2 + noise();
        }

        double NavTo(double tLat, double tLon, double tAlt, double dt)
        {
            double d = Dist(tLat, tLon), brg = Bearing(tLat, tLon);
            if (hover) { if (d > 0.5) hdg = brg; speed = Math.Min(Cruise, d / 2); }
            else { hdg = Turn(hdg, brg, 25 * dt); speed = Cruise; }
            climb = Clamp((tAlt - alt) / 2, -3, 3);
            navAlt = tAlt;
            return d;
        }

        void Loiter(double cLat, double cLon, double cAlt, double dt)
        {
            double r = Math.Max(30, P("NAV_LOITER_RAD")), d = Dist(cLat, cLon);
            if (hover || d > r * 1.5 + 50) { NavTo(cLat, cLon, cAlt, dt); return; }
            double outward = Wrap(Bearing(cLat, cLon) + 180);   // from the centre to the aircraft
            hdg = Turn(hdg, outward + 90 + Clamp((d - r) / r * 90, -60, 60), 30 * dt);   // clockwise circle
            speed = Cruise;
            climb = Clamp((cAlt - alt) / 2, -3, 3);
            navAlt = cAlt;
        }

        double Dist(double tLat, double tLon)
        {
            double n = (tLat - lat) * M, e = (tLon - lon) * M * Math.Cos(lat * D2R);
            return Math.Sqrt(n * n + e * e);
        }

        double Bearing(double tLat, double tLon) =>
            Wrap(Math.Atan2((tLon - lon) * Math.Cos(lat * D2R), tLat - lat) / D2R);

        static double Wrap(double a) { a %= 360; return a > 180 ? a - 360 : a <= -180 ? a + 360 : a; }
        static double Turn(double from, double to, double max) => Wrap(from + Clamp(Wrap(to - from), -max, max));
        static double Clamp(double v, double lo, double hi) => v < lo ? lo : v > hi ? hi : v;

        float[] Quat()
        {
            double r = roll * D2R / 2, p = pitch * D2R / 2, y = hdg * D2R / 2;
            double cr = Math.Cos(r), sr = Math.Sin(r), cp = Math.Cos(p), sp = Math.Sin(p), cy = Math.Cos(y), sy = Math.Sin(y);
            return new[] { (float)(cr * cp * cy + sr * sp * sy), (float)(sr * cp * cy - cr * sp * sy),
                           (float)(cr * sp * cy + sr * cp * sy), (float)(cr * cp * sy - sr * sp * cy) };
        }

        void Photo()
        {
            shots++;
            var q = Quat();
            var now = DateTime.UtcNow;
            ulong utcUs = (ulong)(now - new DateTime(1970, 1, 1)).Ticks / 10;
            Send(263, new Pb().U64(utcUs).U32(BootMs).I32(E7(lat)).I32(E7(lon)).I32((int)(alt * 1000)).I32((int)(Rel * 1000))
                .F(q[0]).F(q[1]).F(q[2]).F(q[3]).I32(shots).U8(1).U8(1).Str("", 205));
            RecordCapture(utcUs, q);
        }

        // ---------------------------------------------------------------- telemetry

        uint BootMs => (uint)((T - bootAt) * 1000);
        static int E7(double deg) => (int)Math.Round(deg * 1e7);
        double Battery => Math.Max(0, 1 - consumedMah / 16000);
        int Cells => (int)Math.Max(1, fyM ? P("BATT_N_CELLS") : P("BAT_N_CELLS"));
        double Volts => Cells * (3.5 + 0.7 * Battery) - amps * 0.01;

        void Telemetry(long tick)
        {
            if (tick % attitudeEvery == 0)
                Send(30, new Pb().U32(BootMs).F(roll * D2R).F(pitch * D2R).F(hdg * D2R).F(0).F(0).F(yawRate * D2R));
            if (tick % 4 == 0)
            {
                double vn = speed * Math.Cos(hdg * D2R), ve = speed * Math.Sin(hdg * D2R);
                Send(33, new Pb().U32(BootMs).I32(E7(lat)).I32(E7(lon)).I32((int)(alt * 1000)).I32((int)(Rel * 1000))
                    .I16((int)(vn * 100)).I16((int)(ve * 100)).I16((int)(-climb * 100)).U16((int)((hdg + 360) % 360 * 100)));
                double thr = !armed ? 0 : onGround ? 5 : hover ? 55 : 45 + climb * 8;
                // No wind is modelled: groundspeed is the flown speed, and airspeed differs from
                // it only by random noise of up to half a metre per second either way.
                Send(74, new Pb().F(airspeed = speed + (onGround ? 0 : rnd.NextDouble() - 0.5)).F(speed).F(alt).F(climb)
                    .I16((int)((hdg + 360) % 360)).U16((int)Clamp(thr, 0, 100)));
                var rc = Rc();
                Send(69, new Pb().I16((rc[1] - 1500) * 2).I16((rc[0] - 1500) * 2).I16(rc[2] - 1000).I16((rc[3] - 1500) * 2).U16(0).U8(Codec.SysId));
            }
            if (tick % 10 == 0)
            {
                var t = DateTime.UtcNow;
                Send(24, new Pb().U64((ulong)(t - new DateTime(1970, 1, 1)).Ticks / 10).I32(E7(lat)).I32(E7(lon)).I32((int)(alt * 1000))
                    .U16(70 + rnd.Next(10)).U16(110).U16((int)(speed * 100)).U16((int)((hdg + 360) % 360 * 100)).U8(3).U8(17 + rnd.Next(3)));
                // The present, enabled and healthy sensor masks are one fixed value and all error
                // counts are 0, so no sensor ever reports a fault.
                Send(1, new Pb().U32(0x0020FC2F).U32(0x0020FC2F).U32(0x0020FC2F).U16(280).U16((int)(Volts * 1000)).I16((int)(amps * 100))
                    .U16(0).U16(0).U16(0).U16(0).U16(0).U16(0).U8((int)(Battery * 100)));
                var rc = Rc();
                var pb = new Pb().U32(BootMs);
                foreach (var c in rc) pb.U16(c);
                Send(65, pb.U8(8).U8(220));
                double wd = 0, tb = hdg;
                if (Beh == Beh.Mission && cur < mission.Count && mission[cur].X != 0)
                {
                    wd = Dist(mission[cur].X / 1e7, mission[cur].Y / 1e7); tb = Bearing(mission[cur].X / 1e7, mission[cur].Y / 1e7);
                }
                // xtrack_error is always sent as 0; no cross-track error is simulated.
                Send(62, new Pb().F(roll).F(pitch).F(navAlt - alt).F(navSpeed - airspeed).F(0).I16((int)hdg).I16((int)tb).U16((int)Math.Min(65535, wd)));
            }
            if (tick % 100 == 0) SendVersion();   // unprompted every 5 s: nothing in the program asks for it
            if (tick % 20 == 0)
            {
                byte baseMode = (byte)(1 | 16 | (armed ? 128 : 0) | (Beh != Beh.Other ? 4 : 0));
                Send(0, new Pb().U32(mode).U8(copter ? 2 : vt ? 21 : 1).U8(fyM ? 3 : 12).U8(baseMode).U8(armed ? 4 : 3).U8(3));
                SendHome();
                byte landed = (byte)(onGround ? 1 : Beh == Beh.Takeoff && !takeoffDone ? 3 : climb < -0.5 && (Beh == Beh.Land || hover) ? 4 : 2);
                Send(245, new Pb().U8(vt ? (onGround || hover ? 3 : 4) : 0).U8(landed));
                SendMissionCurrent();
                var v = new Pb().I32((int)consumedMah).I32(-1).I16(3250);
                for (int i = 0; i < 10; i++) v.U16(i < Cells ? (int)(Volts / Cells * 1000) : 65535);
                Send(147, v.I16((int)(amps * 100)).U8(0).U8(1).U8(1).U8((int)(Battery * 100)));
                var t = DateTime.UtcNow;
                Send(2, new Pb().U64((ulong)(t - new DateTime(1970, 1, 1)).Ticks / 10).U32(BootMs));
                // press_abs is derived only from the height above home, starting at 1013.25 hPa
                // and falling 1 hPa per 8.3 m, and the temperature field never changes.
                Send(29, new Pb().U32(BootMs).F(1013.25 - Rel / 8.3).F(speed * speed * 0.006).I16(3120));
            }
        }

        int[] Rc()
        {
            var rc = new int[18];
            for (int i = 0; i < 18; i++) rc[i] = i == 2 ? 1000 : i < 4 ? 1500 : i == 4 ? 1100 : 1000;
            // In a radio calibration the pilot's sticks rest (throttle low, the others centred) 3 s, then sweep 5 s, over and over.
            double t = (T - radioCalAt) % 8;
            if (radioCal && t >= 3)
                for (int i = 0; i < 8; i++) rc[i] = (int)(1500 + 480 * Math.Sin(2 * Math.PI * (t - 3) / 4 + i));
            return rc;
        }

        void SendHome() =>
            Send(242, new Pb().I32(E7(homeLat)).I32(E7(homeLon)).I32((int)(homeAlt * 1000)).F(0).F(0).F(0)
                .F(1).F(0).F(0).F(0).F(0).F(0).F(0));

        void SendVersion()
        {
            ulong caps = fyM ? 0x200FUL : 0x201DUL;   // mission float/int, command int, param encoding, MAVLink 2
            Send(148, new Pb().U64(caps).U64(3200000000UL + codec.Header1).U32(0x010000FF).U32(0).U32(0).U32(0)
                .U16(0).U16(0).Raw(new byte[0], 8).Raw(new byte[0], 8).Raw(new byte[0], 8).Str("SIM-1.0.0", 18));
        }
    }
}
