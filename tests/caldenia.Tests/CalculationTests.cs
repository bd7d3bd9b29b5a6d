/*
 * Checks the calculation layer against figures worked by hand, on elements written to a fresh copy
 * of the seed database through the Dao helpers inherited from DbTest. Most tests open a project
 * first, because stored elements hang off GlobalVar.projectId. Some tests also set GlobalVar flags
 * before they calculate, and the expected reference figures and factors are the ones for those
 * settings.
 */
using System;
using System.Linq;
using calculation;
using commonlayer;
using Xunit;

namespace caldenia.Tests
{
    /// <summary>calculation.Calculation on elements stored through the Dao, against figures worked by hand.</summary>
    public class CalculationTests : DbTest
    {
        private readonly Calculation calc = new Calculation();

        /// <summary>
        /// Wall of 10 m2, inside to outside: gypsum plaster 20 mm (1300 kg/m3, 0.57), expanded
        /// polystyrene 50 mm (20, 0.04), pressed brick 200 mm (1700, 0.7).
        /// </summary>
        private int Wall()
        {
            // The bare element gets a database ID, which its layers take as parent; their radif
            // values 1 to 3 fix the inside-to-outside order, and only the polystyrene is marked as
            // insulation.
            int wall = Element("wall", 0, "10");
            Element("plaster", 0, "0", "41", "20", wall);
            Element("eps", 0, "0", "31", "50", wall, 2, true);
            Element("brick", 0, "0", "11", "200", wall, 3);
            return wall;
        }

        /// <summary>
        /// Surface resistances 0.13 and 0.04 plus each layer's thickness in metres over its
        /// conductivity: 0.13 + 0.0351 + 1.25 + 0.2857 + 0.04 ≈ 1.7408 m2K/W, so U ≈ 0.5745.
        /// </summary>
        private const double WallR = 0.13 + 0.02 / 0.57 + 0.05 / 0.04 + 0.2 / 0.7 + 0.04;

        [Fact]
        public void LayeredWallGivesHandComputedFigures()
        {
            NewProject("p");
            int wall = Wall();
            // getR takes the thickness in millimetres, so 200 mm of material 11 gives 0.2 / 0.7 ≈
            // 0.2857; an unknown material ID gives 0 rather than throwing.
            Assert.Equal(0.2 / 0.7, calc.getR(200f, "11"), 5);
            Assert.Equal(0.17, calc.getR(50f, "51"), 5);
            Assert.Equal(0, calc.getR(50f, "999"));
            // RDesign returns the figure rounded to three places, so the expectation is rounded
            // the same way.
            Assert.Equal(Math.Round(WallR, 3), calc.RDesign(wall, "0", "", 0, false, 0, false, 0), 3);
            Assert.Equal(1 / WallR, calc.UDesign(wall, "0", "", 0, false, 0, false, 0), 4);
            // Density times thickness per layer: 1300 × 0.02 = 26, 20 × 0.05 = 1, 1700 × 0.2 =
            // 340.
            Assert.Equal(26f + 1f + 340f, calc.surfaceWeight(wall, false), 2);
            // Insulated: only the plaster inside the insulation counts.
            Assert.Equal(26f, calc.massOfAreaOfaWall(0, 0, wall, false), 2);
            // With 26 kg/m2 counted, the wall takes this weight class.
            Assert.Equal("سبک", calc.findWallWeight(0, 0, wall, false));
            // Against the ground the films are Rsi only and an uninsulated element counts 150.
            Assert.Equal(new object[] { 0.13f, 0f }, calc.airResistent(0, 2).ToArray());
        }

        [Fact]
        public void WindowAndDoorTakeTheirCatalogueU()
        {
            const string window = "پنجره ساده چوبی یا پی وی سی_عمودی", door = "در ورودی چوبی توپر";
            // Same catalogue name, element group and last argument; only the boolean in the fifth
            // position changes, and the U drops from 5.0 to 4.3.
            Assert.Equal(5.0f, calc.UDesign(0, window, "", 4, false, 0, false, 3));
            Assert.Equal(4.3f, calc.UDesign(0, window, "", 4, true, 0, false, 3));
            Assert.Equal(2.8f, calc.UDesign(0, door, "", 5, false, 0, false, 4));
            // For the door, the integer in the sixth position changes the U from 2.8 to 2.2.
            Assert.Equal(2.2f, calc.UDesign(0, door, "", 5, false, 1, false, 4));
            Assert.Equal(0f, calc.massOfAreaOfaWall(3, 0, 0, false));
        }

        [Fact]
        public void EachGroupAndTypeHasItsCategory()
        {
            // Each row is group, type, expected category; -1 marks the pairs that belong to no
            // category, such as group 1 with type 2.
            int[,] cases = { { 0, 0, 0 }, { 0, 2, 0 }, { 1, 0, 1 }, { 2, 0, 2 }, { 2, 2, 3 }, { 3, 0, 4 }, { 3, 1, 4 },
                             { 4, 0, 5 }, { 4, 1, 5 }, { 0, 1, 6 }, { 1, 1, 6 }, { 2, 1, 6 }, { 1, 2, -1 }, { 3, 3, -1 } };
            for (int i = 0; i < cases.GetLength(0); i++)
                Assert.Equal(cases[i, 2], calc.findJedarIndex(cases[i, 0], cases[i, 1]));
        }

        [Fact]
        public void InertiaClassesChangeAt150And400()
        {
            // The boundaries are inclusive at the lower end: 150 and 400 already fall in the next
            // class up.
            Assert.Equal("کم", calc.thermalInertia(149.99f));
            Assert.Equal("متوسط", calc.thermalInertia(150f));
            Assert.Equal("متوسط", calc.thermalInertia(399.9f));
            Assert.Equal("زیاد", calc.thermalInertia(400f));
            Assert.Equal("", calc.thermalInertia(float.NaN));
            // The project overload gives no class when the floor area is 0.
            Assert.Equal("", calc.thermalInertia(1, 0f, false));
        }

        [Fact]
        public void TotalMassFallsBackFromInertiaWallsToEnvelopeWalls()
        {
            int pid = NewProject("p");
            Wall();
            // No inertia walls: the envelope wall, 26 kg/m2 x 10 m2 over 100 m2.
            Assert.Equal(2.6f, calc.totalMassOfArea(pid, 100f, false), 3);
            // With the flag set, only inertia walls count, and there are none yet.
            Assert.Equal(0f, calc.totalMassOfArea(pid, 100f, true));

            // An internal inertia wall of 20 m2: 200 mm brick, whole mass 340 kg/m2, capped at 300.
            dao.InertiaSeptums(pid.ToString(), "inner", "0", "0", "20", "", "", "False", "0", "False", "", "", "0", "False", 1, true, 0);
            // The inertia wall's ID is read back from the database so the layer can name it as its
            // parent.
            int wall = dao.loadJedarsInertia(pid).Cast<elementGroupNodeDto>().Single().ID;
            dao.InertiaSeptums(pid.ToString(), "brick", "0", "0", "0", "11", "200", "False", wall.ToString(), "False", "", "", "0", "False", 1, true, 0);
            // 300 kg/m2 × 20 m2 / 100 m2 = 60 kg/m2; the envelope wall no longer counts once an
            // inertia wall exists.
            Assert.Equal(60f, calc.totalMassOfArea(pid, 100f, false), 3);
            Assert.Equal("کم", calc.thermalInertia(pid, 100f, true));
            // The same 6000 kg over 40 m2 gives exactly 150, the lower bound of the middle class.
            Assert.Equal("متوسط", calc.thermalInertia(pid, 40f, true));
        }

        [Fact]
        public void TotalsGivePerCategoryAreaUAndUA()
        {
            NewProject("p");
            Wall();
            Element("window", 3, "2", "پنجره ساده چوبی یا پی وی سی_عمودی", radif: 2);
            Element("door", 4, "2", "در ورودی چوبی توپر", radif: 3);
            // The reference UA figures below (0.51 per m2 of wall, 1.87 per m2 of door) are the
            // ones expected with these flags and group.
            GlobalVar.isElecterical = true; GlobalVar.isVilla = true; GlobalVar.groupNumber = 1;

            totalCalc t = calc.TotalCalculations(false);
            Assert.Equal(10f, t.AreaTotalWall);
            Assert.Equal(1 / WallR, t.UDesignTotalWall, 4);
            Assert.Equal(10 / WallR, t.UADesignTotalWall, 3);
            Assert.Equal(0.51f * 10, t.UASourceTotalWall, 3);
            // No glass area given: the window counts 90 % glass, as Form 2 does.
            Assert.Equal(5.0f, t.UDesignTotalWindow);
            // 5.0 × 2 m2 × 0.9 glass share = 9.0; the glass area is 0.9 × 2 = 1.8, and glass over
            // total area gives 0.9.
            Assert.Equal(9.0f, t.UADesignTotalWindow, 3);
            Assert.Equal(1.8f, t.GlassAreaTotal, 3);
            Assert.Equal(0.9f, t.RgTotal, 3);
            Assert.Equal(2.8f * 2, t.UADesignTotalDoor, 3);
            Assert.Equal(1.87f * 2, t.UASourceTotalDoor, 3);
            Assert.Equal(0f, t.AreaTotalCeil);
        }

        [Fact]
        public void PrescriptiveFactorsMultiply()
        {
            GlobalVar.isElecterical = true; GlobalVar.haveVentilation = true;
            GlobalVar.hasDecrease88 = false; GlobalVar.haveSunEnergy = false;
            Assert.Equal(0.984f, calc.tajviziCoeff(), 4);
            GlobalVar.isElecterical = false; GlobalVar.haveVentilation = false;
            // With electric and ventilation both off and the other two flags also off, the factor
            // is the neutral 1.
            Assert.Equal(1f, calc.tajviziCoeff());
        }
    }
}
