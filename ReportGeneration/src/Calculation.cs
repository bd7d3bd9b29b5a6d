using System;
using System.Collections;
using commonlayer;
using dataAccessLayer;

namespace calculation
{
    /// <summary>
    /// Envelope calculations of the reports and screens (U, R, surface mass, inertia, gamma,
    /// prescriptive values). All data comes through Dao and GlobalVar.
    /// A trailing inertia flag means "read from inertiaSeptum" instead of Septums.
    /// </summary>
    public class Calculation
    {
        private readonly Dao dao = new Dao();

        // SAMPLE VALUES, NOT THE REGULATION'S TABLE: gamma (W/m3K) by solar-index band (rows) and inertia class
        // (columns کم, متوسط, زیاد). Replace with the gamma table of clause 19-3-1-3.
        private static readonly double[] GammaIsBands = { 0.05, 0.10 };
        private static readonly float[,] GammaSampleTable = { { 0.00f, 0.00f, 0.05f },
                                                              { 0.05f, 0.10f, 0.15f },
                                                              { 0.10f, 0.20f, 0.30f } };

        public Calculation() { }

        /// <summary>
        /// Category index: 0 wall, 1 roof, 2 floor over air, 3 floor on ground, 4 window, 5 door,
        /// 6 next to an uncontrolled space, -1 none.
        /// </summary>
        public int findJedarIndex(int septumGroup, int septumType)
        {
            switch (septumGroup)
            {
                case 0:
                    if (septumType == 0 || septumType == 2) return 0;
                    if (septumType == 1) return 6;
                    break;
                case 1:
                    if (septumType == 0) return 1;
                    if (septumType == 1) return 6;
                    break;
                case 2:
                    if (septumType == 0) return 2;
                    if (septumType == 2) return 3;
                    if (septumType == 1) return 6;
                    break;
                case 3:
                    if (septumType == 0 || septumType == 1) return 4;
                    break;
                case 4:
                    if (septumType == 0 || septumType == 1) return 5;
                    break;
            }
            return -1;
        }

        // display label only
        public string findJedarType(int septumGroup, int septumType)
        {
            if (septumGroup == 3) return "پنجره";
            if (septumGroup == 4) return "در";
            if (septumType < 0 || septumType > 9) return "";
            switch (septumGroup * 10 + septumType)
            {
                case 0: return "دیوار خارجی";
                case 1: return "دیوار مجاور فضای کنترل نشده";
                case 2: return "دیوار مجاور خاک";
                case 10: return "بام";
                case 11: return "سقف مجاور فضای کنترل نشده";
                case 20: return "کف مجاور هوای آزاد";
                case 21: return "کف مجاور فضای کنترل نشده";
                case 22: return "کف روی خاک";
            }
            return "";
        }

        /// <summary>
        /// Surface films [Rsi, Rse] as boxed floats, as jedarDefine.setResistant shows them.
        /// Elements against the ground have no outside film; windows and doors get [0, 0].
        /// </summary>
        public ArrayList airResistent(int septumGroup, int septumType)
        {
            ArrayList arr = new ArrayList();
            float rsi = 0, rse = 0;
            if (septumGroup >= 0 && septumGroup <= 2)
            {
                string[] dirs = { "افقی", "رو به بالا", "رو به پایین" };
                ResistentAirDto r = dao.airResistent(dirs[septumGroup]);
                if (septumType == 1)
                {
                    rsi = r.InnerNotControl;
                    rse = r.OuterNotControl;
                }
                else
                {
                    rsi = r.InnerLayerOut;
                    // no outside film: wall against soil (type 2), floor of any type but 0 and 1
                    bool ground = (septumGroup == 0 && septumType == 2) || (septumGroup == 2 && septumType != 0);
                    rse = ground ? 0 : r.OuterLayerOut;
                }
            }
            arr.Add(rsi);
            arr.Add(rse);
            return arr;
        }

        /// <summary>
        /// Layer resistance R = d/λ with the thickness in mm; a material's fixed R wins.
        /// </summary>
        public double getR(float thickness, string stuffId)
        {
            StuffDto s = dao.getStuff(stuffId);
            if (s == null) return 0;
            if (s.R != 0) return s.R;
            if (s.Landa == 0) return 0;
            return (thickness / 1000.0) / s.Landa;
        }

        // raw surface mass of all layers (kg/m2)
        public float surfaceWeight(int id, bool inertia)
        {
            float sum = 0;
            foreach (elementGroupNodeDto layer in dao.getlayers(id, inertia))
            {
                StuffDto s = dao.getStuff(layer.MadeOf);
                if (s != null)
                    sum += layerMass(s, layer.Thickness);
            }
            return (float)Math.Round(sum, 2);
        }

        /// <summary>
        /// Effective surface mass (kg/m2) by the regulation: half the total, or the layers inside
        /// the first insulation layer, capped at 150; ground elements 150 without insulation;
        /// internal elements the whole mass capped at 300; windows and doors 0.
        /// </summary>
        public float massOfAreaOfaWall(int septumGroup, int septumType, int id, bool inertia)
        {
            if (septumGroup == 3 || septumGroup == 4) return 0;
            float total = 0, inner = 0;
            bool seenIso = false, homogeneous = false, internalEl = false;
            // layers come inside -> outside
            foreach (elementGroupNodeDto layer in dao.getlayers(id, inertia))
            {
                if (inertia && layer.Controled) internalEl = true;
                StuffDto s = dao.getStuff(layer.MadeOf);
                if (s == null) continue;
                float m = layerMass(s, layer.Thickness);
                total += m;
                if (layer.IsIso)
                {
                    seenIso = true;
                    int sid;
                    if (int.TryParse(layer.MadeOf, out sid) && dao.hasEqualInsulator(sid))
                        homogeneous = true;
                }
                else if (!seenIso)
                    inner += m;
            }
            bool insulated = dao.hasInsulator(id, inertia);
            bool ground = septumType == 2 && (septumGroup == 0 || septumGroup == 2);
            float ms;
            if (internalEl)
                ms = Math.Min(total, 300f);
            else if (ground)
                ms = insulated ? Math.Min(inner, 150f) : 150f;
            else
                ms = (!insulated || homogeneous) ? Math.Min(total / 2, 150f) : Math.Min(inner, 150f);
            return (float)Math.Round(ms, 2);
        }

        /// <summary>
        /// Prescriptive weight class, used as the TajviziCoeff.Weight key: "سبک" below 150 kg/m2,
        /// "سنگین" from 150, the uncontrolled-space text for index 6, "" for anything else.
        /// </summary>
        public string findWallWeight(int septumGroup, int septumType, int id, bool inertia)
        {
            int c = findJedarIndex(septumGroup, septumType);
            if (c == 6)
                return septumGroup == 2 ? "مجاور کنترل نشده" : "مجاور فضای کنترل نشده";
            if (c == 0 || c == 1 || c == 2)
                return massOfAreaOfaWall(septumGroup, septumType, id, inertia) < 150f ? "سبک" : "سنگین";
            return "";
        }

        /// <summary>
        /// ma = Σ(ms·A) / useful area, over the inertia-section elements; with none (and inertia
        /// false) over the envelope elements, as the inertia table does.
        /// </summary>
        public float totalMassOfArea(int projectId, float usefullA, bool inertia)
        {
            ArrayList walls = dao.loadJedarsInertia(projectId);
            bool fromInertia = true;
            if (walls.Count == 0 && !inertia)
            {
                walls = dao.loadFromSeptums();
                fromInertia = false;
            }
            float M = 0;
            foreach (elementGroupNodeDto w in walls)
                M += massOfAreaOfaWall(w.SeptumGroup, w.SeptumType, w.ID, fromInertia) * w.Area;
            return usefullA > 0 ? M / usefullA : 0;
        }

        // inertia class of ma (kg/m2): below 150 "کم", below 400 "متوسط", else "زیاد"
        public string thermalInertia(float massPerUsefulArea)
        {
            if (float.IsNaN(massPerUsefulArea) || massPerUsefulArea < 0) return "";
            if (massPerUsefulArea < 150f) return "کم";
            if (massPerUsefulArea < 400f) return "متوسط";
            return "زیاد";
        }

        public string thermalInertia(int projectId, float usefullA, bool inertia)
        {
            if (usefullA <= 0) return "";
            return thermalInertia(totalMassOfArea(projectId, usefullA, inertia));
        }

        /// <summary>
        /// Total design resistance Rsi + ΣR + Rse (m2K/W), rounded to 3 decimals. Opaque
        /// elements ignore madeOf; windows and doors give 1/UDesign.
        /// </summary>
        public float RDesign(int id, string madeOf, string thickness, int jedarIndex,
                             bool hasCurtain, int septumType, bool inertia, int septumGroup)
        {
            double R;
            if (septumGroup == 3 || septumGroup == 4)
            {
                float u = UDesign(id, madeOf, thickness, jedarIndex, hasCurtain, septumType, inertia, septumGroup);
                R = u > 0 ? 1.0 / u : 0;
            }
            else
                R = opaqueR(id, septumGroup, septumType, inertia);
            return (float)Math.Round(R, 3);
        }

        /// <summary>
        /// Design U (W/m2K) without RG. Windows and doors come from the catalogue by madeOf and
        /// thickness; opaque elements give 1/R_T (0 when R_T is 0).
        /// </summary>
        public float UDesign(int id, string madeOf, string thickness, int jedarIndex,
                             bool hasCurtain, int septumType, bool inertia, int septumGroup)
        {
            if (septumGroup == 3)
            {
                WindowTypeDto w = (WindowTypeDto)dao.getUG(madeOf, thickness ?? "", 4);
                if (w.isNew) return w.u;
                return hasCurtain ? w.AngleCurtain : w.AngleCurtainLess;
            }
            if (septumGroup == 4)
            {
                DoorDto d = (DoorDto)dao.getUG(madeOf, thickness ?? "", 5);
                if (d.isNew) return d.u;
                if (septumType == 0) return d.UDout;
                if (septumType == 1) return d.UDnotControl;
                return 0;
            }
            double R = opaqueR(id, septumGroup, septumType, inertia);
            return R != 0 ? (float)(1.0 / R) : 0;
        }

        /// <summary>
        /// Form 3 totals per category. Design UA matches Form 2 (same UDesign, window ratio,
        /// τ = 1); reference U comes from dao.coeff in the project's group column.
        /// </summary>
        public totalCalc TotalCalculations(bool inertia)
        {
            totalCalc t = new totalCalc();
            ArrayList els = inertia ? dao.loadJedarsInertia(GlobalVar.projectId) : dao.loadJedars(GlobalVar.projectId);
            float[] uRef = referenceU();
            float[] A = new float[7], UA = new float[7], UAd = new float[7];
            float glass = 0;
            foreach (elementGroupNodeDto n in els)
            {
                int c = findJedarIndex(n.SeptumGroup, n.SeptumType);
                if (c < 0) continue;
                float U = UDesign(n.ID, n.MadeOf, n.Thickness, c, n.HasCurtain, n.SeptumType, inertia, n.SeptumGroup);
                float rg = 1;
                // window ratio as in Form 2: glass area over area, 0.9 when unknown
                if (c == 4)
                    rg = (n.GlassArea != 0 && n.GlassArea / n.Area != 0) ? n.GlassArea / n.Area : 0.9f;
                A[c] += n.Area;
                UA[c] += U * n.Area;
                UAd[c] += U * n.Area * rg;
                if (c == 4) glass += rg * n.Area;
            }
            float[] uD = new float[7];
            for (int c = 0; c < 7; c++)
                uD[c] = A[c] > 0 ? UA[c] / A[c] : 0;

            t.AreaTotalWall = A[0]; t.USourceTotalWall = uRef[0]; t.UASourceTotalWall = uRef[0] * A[0];
            t.UDesignTotalWall = uD[0]; t.UADesignTotalWall = UAd[0];
            t.AreaTotalCeil = A[1]; t.USourceTotalCeil = uRef[1]; t.UASourceTotalCeil = uRef[1] * A[1];
            t.UDesignTotalCeil = uD[1]; t.UADesignTotalCeil = UAd[1];
            t.AreaTotalFloorAir = A[2]; t.USourceTotalFloorAir = uRef[2]; t.UASourceTotalFloorAir = uRef[2] * A[2];
            t.UDesignTotalFloorAir = uD[2]; t.UADesignTotalFloorAir = UAd[2];
            t.AreaTotalFloorG = A[3]; t.USourceTotalFloorG = uRef[3]; t.UASourceTotalFloorG = uRef[3] * A[3];
            t.UDesignTotalFloorG = uD[3]; t.UADesignTotalFloorG = UAd[3];
            t.AreaTotalWindow = A[4]; t.USourceTotalWindow = uRef[4]; t.UASourceTotalWindow = uRef[4] * A[4];
            t.UDesignTotalWindow = uD[4]; t.UADesignTotalWindow = UAd[4];
            t.AreaTotalDoor = A[5]; t.USourceTotalDoor = uRef[5]; t.UASourceTotalDoor = uRef[5] * A[5];
            t.UDesignTotalDoor = uD[5]; t.UADesignTotalDoor = UAd[5];
            t.AreaTotalNotControl = A[6]; t.USourceTotalNotControl = uRef[6]; t.UASourceTotalNotControl = uRef[6] * A[6];
            t.UDesignTotalNotControl = uD[6]; t.UADesignTotallNotControl = UAd[6];
            t.GlassAreaTotal = glass;
            t.RgTotal = A[4] > 0 ? glass / A[4] : 0;
            return t;
        }

        /// <summary>
        /// Reference correction gamma (W/m3K) for a non-villa building in a city that needs
        /// heating design, by solar index and inertia class; 0 otherwise. isContinuous is unused.
        /// </summary>
        public float calculateGama(int cityId, int projectId, float usefullA, double sunIndex,
                                   bool isVilla, bool isContinuous, bool inertia)
        {
            if (isVilla) return 0f;
            cityDto city = dao.findCity(cityId);
            if (!city.Hot) return 0f;
            string cls = thermalInertia(projectId, usefullA, inertia);
            return GammaSample(sunIndex, cls);
        }

        /// <summary>
        /// Unadjusted minimum R of the prescriptive method for walls and roofs, read by position
        /// from the group's TajviziCoeff column (wall rows 0-2, roof rows 3-5); 0 for anything else.
        /// </summary>
        public float getPrescriptiveRsourse(int id, int septumType, int jedarIndex,
                                            int groupNumber, bool inertia)
        {
            if (jedarIndex < 0 || jedarIndex == 4 || jedarIndex == 5) return 0;
            ArrayList els = inertia ? dao.loadJedarsInertia(GlobalVar.projectId) : dao.loadJedars(GlobalVar.projectId);
            int group = -1;
            foreach (elementGroupNodeDto n in els)
            {
                if (n.ID == id)
                {
                    group = n.SeptumGroup;
                    break;
                }
            }
            if (group < 0 || group > 1) return 0;
            string w = findWallWeight(group, septumType, id, inertia);
            if (w == "") return 0;
            int row = group * 3 + (w == "سبک" ? 0 : w == "سنگین" ? 1 : 2);
            ArrayList values = dao.loadTajviziCoeff(groupNumber);
            if (row >= values.Count) return 0;
            return Convert.ToSingle(values[row]);
        }

        // product of the prescriptive adjustment factors (1 when no flag is set)
        public float tajviziCoeff()
        {
            float c = 1f;
            if (GlobalVar.isElecterical) c *= 1.2f;
            if (GlobalVar.hasDecrease88) c *= 0.88f;
            if (GlobalVar.haveVentilation) c *= 0.82f;
            if (hasSolar()) c *= 0.85f;
            return c;
        }

        public bool hasSolar()
        {
            return GlobalVar.haveSunEnergy;
        }

        // thickness text in mm; null or "" is 0
        private static float mm(string thickness)
        {
            if (thickness == null || thickness == "") return 0;
            return Convert.ToSingle(thickness);
        }

        // layer surface mass (kg/m2), rounded as Form 1
        private static float layerMass(StuffDto s, string thickness)
        {
            return (float)Math.Round(s.RO * mm(thickness) / 1000, 2);
        }

        // unrounded R_T of an opaque element: films plus layers (each rounded to 5 decimals as Form 1)
        private double opaqueR(int id, int septumGroup, int septumType, bool inertia)
        {
            double R = 0;
            foreach (elementGroupNodeDto layer in dao.getlayers(id, inertia))
                R += Math.Round(getR(mm(layer.Thickness), layer.MadeOf), 5);
            ArrayList films = airResistent(septumGroup, septumType);
            return R + (float)films[0] + (float)films[1];
        }

        // reference U per category index from dao.coeff, column by GlobalVar.groupNumber
        private float[] referenceU()
        {
            float[] u = new float[7];
            foreach (villaDto v in dao.coeff(GlobalVar.isElecterical, GlobalVar.isVilla, GlobalVar.isContinuous))
            {
                if (v.Index < 0 || v.Index > 6) continue;
                switch (GlobalVar.groupNumber)
                {
                    case 1: u[v.Index] = v.Group1; break;
                    case 2: u[v.Index] = v.Group2; break;
                    case 3:
                    case 4: u[v.Index] = v.Group3; break;
                }
            }
            return u;
        }

        private static float GammaSample(double sunIndex, string cls)
        {
            int col = cls == "کم" ? 0 : cls == "متوسط" ? 1 : cls == "زیاد" ? 2 : -1;
            if (col < 0) return 0f;
            int row = GammaIsBands.Length;
            for (int i = 0; i < GammaIsBands.Length; i++)
            {
                if (sunIndex < GammaIsBands[i])
                {
                    row = i;
                    break;
                }
            }
            return GammaSampleTable[row, col];
        }
    }
}
