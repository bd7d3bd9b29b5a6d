/*
 * Builds the performance-method results dialog. Each envelope element gets a row with its design U
 * from Calculation. TotalCalculations then supplies per-category area, reference and design U and
 * UA rows. The seven reference UA values and the seven design UA values are each summed and
 * compared to give an approved or not-approved verdict.
 */
using System;
using System.Windows.Forms;
using calculation;
using commonlayer;
using dataAccessLayer;

namespace caldenia
{
    /// <summary>
    /// Results of the performance method: design U per element and the building totals against
    /// the reference (as Form 3, Business.generateForm3).
    /// </summary>
    public partial class CoeffShow : Form
    {
        public CoeffShow()
        {
            InitializeComponent();
        }

        // re-callable: jedarDefine.makeRealTime reloads the open window
        public void CoeffShow_Load(object sender, EventArgs e)
        {
            // Both lists are cleared first so that a repeated load replaces the rows instead of
            // appending a second copy.
            lvElements.Items.Clear();
            lvTotals.Items.Clear();
            Calculation calc = new Calculation();
            // The envelope elements are listed with inertia false, matching the flag passed to
            // UDesign and TotalCalculations. An element whose category index is -1 still gets a
            // row here, though TotalCalculations leaves it out of the totals.
            foreach (elementGroupNodeDto n in new Dao().loadJedars(GlobalVar.projectId))
            {
                int idx = calc.findJedarIndex(n.SeptumGroup, n.SeptumType);
                float u = calc.UDesign(n.ID, n.MadeOf, n.Thickness, idx, n.HasCurtain, n.SeptumType, false, n.SeptumGroup);
                lvElements.Items.Add(new ListViewItem(new[] { n.Name, calc.findJedarType(n.SeptumGroup, n.SeptumType),
                    n.Area.ToString(), Math.Round(u, 2).ToString() }));
            }
            totalCalc c = calc.TotalCalculations(false);
            addTotal("دیوار", c.AreaTotalWall, c.USourceTotalWall, c.UDesignTotalWall, c.UASourceTotalWall, c.UADesignTotalWall);
            addTotal("بام تخت یا شیب دار", c.AreaTotalCeil, c.USourceTotalCeil, c.UDesignTotalCeil, c.UASourceTotalCeil, c.UADesignTotalCeil);
            addTotal("کف در تماس با هوا", c.AreaTotalFloorAir, c.USourceTotalFloorAir, c.UDesignTotalFloorAir, c.UASourceTotalFloorAir, c.UADesignTotalFloorAir);
            addTotal("کف در تماس با خاک", c.AreaTotalFloorG, c.USourceTotalFloorG, c.UDesignTotalFloorG, c.UASourceTotalFloorG, c.UADesignTotalFloorG);
            addTotal("جدار نور گذر", c.AreaTotalWindow, c.USourceTotalWindow, c.UDesignTotalWindow, c.UASourceTotalWindow, c.UADesignTotalWindow);
            addTotal("در", c.AreaTotalDoor, c.USourceTotalDoor, c.UDesignTotalDoor, c.UASourceTotalDoor, c.UADesignTotalDoor);
            addTotal("فضای کنترل نشده", c.AreaTotalNotControl, c.USourceTotalNotControl, c.UDesignTotalNotControl, c.UASourceTotalNotControl, c.UADesignTotallNotControl);
            // Each UASource value is reference U times the category area, so a category with no
            // elements adds 0.
            float reference = c.UASourceTotalWall + c.UASourceTotalCeil + c.UASourceTotalFloorAir + c.UASourceTotalFloorG
                + c.UASourceTotalWindow + c.UASourceTotalDoor + c.UASourceTotalNotControl;
            // group 1 adds gamma times the useful volume, as generateForm3 in Business does
            if (GlobalVar.groupNumber == 1)
                reference += calc.calculateGama(int.Parse(GlobalVar.cityId), GlobalVar.projectId, GlobalVar.usefullA, GlobalVar.sunInd,
                    GlobalVar.isVilla, GlobalVar.isContinuous, false) * GlobalVar.usefullVOl;
            // Design UA already carries the window ratio. For example, 10 m2 of window at U 3 with
            // 8 m2 of glass adds 3·10·0.8 = 24, not 30.
            float design = c.UADesignTotalWall + c.UADesignTotalCeil + c.UADesignTotalFloorAir + c.UADesignTotalFloorG
                + c.UADesignTotalWindow + c.UADesignTotalDoor + c.UADesignTotallNotControl;
            lblRefTotal.Text = Math.Round(reference, 2).ToString();
            lblDesignTotal.Text = Math.Round(design, 2).ToString();
            // Both totals are rounded before comparing, so a design of 100.004 against a reference
            // of 100.001 passes as 100 ≤ 100.
            lblResult.Text = Math.Round(design, 2) <= Math.Round(reference, 2) ? "مورد تائید می باشد" : "مورد تائید نمی باشد";
        }

        // a design U of 0 shows "-", as in Form 3
        private void addTotal(string name, float a, float uRef, float u, float uaRef, float ua)
        {
            lvTotals.Items.Add(new ListViewItem(new[] { name, Math.Round(a, 2).ToString(), Math.Round(uRef, 2).ToString(),
                u != 0 ? Math.Round(u, 2).ToString() : "-", Math.Round(uaRef, 2).ToString(), Math.Round(ua, 2).ToString() }));
        }

        private void CoeffShow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The pointer is cleared only while it still refers to this form, so another window
            // stored there later is kept.
            if (GlobalVar.formPointer == this) GlobalVar.formPointer = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
