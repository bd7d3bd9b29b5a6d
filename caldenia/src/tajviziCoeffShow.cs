/*
 * Builds the prescriptive check table for the open project's elements and decides whether the
 * project passes. Each element loaded by Dao gives zero, one or two rows from addRow. Each row
 * adds its values to the four total fields, and the results are shown in the labels below the
 * list. A row fails when its minimum R times the coefficient, rounded to two places, is above its
 * design R. A failing row turns red, clears pass and records its element in GlobalVar.tajviziarr.
 * The load handler resets all of this state first, so it can be run again on an open window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using calculation;
using commonlayer;
using dataAccessLayer;

namespace caldenia
{
    /// <summary>
    /// Results of the prescriptive method per opaque element (as Business.TajviziForm3); the
    /// failing elements go into GlobalVar.tajviziarr, which Dao.findTajviziError reads.
    /// </summary>
    public partial class tajviziCoeffShow : Form
    {
        /// <summary>
        /// Running totals that addRow adds to for each row; they are reset to zero at the start of
        /// each load.
        /// </summary>
        private float mass, minR, adjR, designR;
        /// <summary>
        /// Starts true, so a project with no rows passes; any failing row sets it to false.
        /// </summary>
        private bool pass;

        public tajviziCoeffShow()
        {
            InitializeComponent();
        }

        // re-callable: jedarDefine.makeRealTime reloads the open window
        public void tajviziCoeffShow_Load(object sender, EventArgs e)
        {
            lvElements.Items.Clear();
            // Cleared so that an element that failed on an earlier load, but no longer fails, is
            // not still listed.
            GlobalVar.tajviziarr.Clear();
            mass = minR = adjR = designR = 0;
            pass = true;
            Calculation calc = new Calculation();
            Dao d = new Dao();
            foreach (elementGroupNodeDto n in d.loadJedars(GlobalVar.projectId))
            {
                int g = n.SeptumGroup, t = n.SeptumType, idx = calc.findJedarIndex(g, t);
                // Elements whose findJedarIndex gives 4 or 5 get no row and add nothing to any
                // total, including mass.
                if (idx == 4 || idx == 5) continue;
                string wType = calc.findWallWeight(g, t, n.ID, false);
                float m = calc.massOfAreaOfaWall(g, t, n.ID, false);
                // Mass is added once per element, before the row choice below: an element with an
                // empty wType outside group 2 adds to the mass but gets no row.
                mass += m;
                float R = calc.RDesign(n.ID, n.MadeOf, n.Thickness, idx, n.HasCurtain, t, false, g);
                if (wType != "")
                    addRow(n, wType, m, g == 2 ? column(d.findTajviziCoeff(idx, wType)) : calc.getPrescriptiveRsourse(n.ID, t, idx, GlobalVar.groupNumber, false), R, calc);
                else if (g == 2)
                    // floor on ground: one row per insulation kind
                    foreach (string k in new[] { "عایق پیرامونی", "عایق زیر تمام سطح" })
                        addRow(n, k, m, column(d.findTajviziCoeff(idx, k)), R, calc);
            }
            lblMass.Text = Math.Round(mass, 2).ToString();
            lblMinR.Text = Math.Round(minR, 2).ToString();
            lblAdjR.Text = Math.Round(adjR, 2).ToString();
            lblDesignR.Text = Math.Round(designR, 2).ToString();
            lblResult.Text = pass ? "مورد تائید می باشد" : "مورد تائید نمی باشد";
        }

        // the minimum R of the project's usage group
        private static float column(TajviziCoeffDto c)
        {
            // groupNumber 1 gives Group1, 2 gives Group2, and any other value, including 0, gives
            // Group3.
            return GlobalVar.groupNumber == 1 ? c.Group1 : GlobalVar.groupNumber == 2 ? c.Group2 : c.Group3;
        }

        private void addRow(elementGroupNodeDto n, string wType, float m, float rt, float R, Calculation calc)
        {
            float coeff = calc.tajviziCoeff();
            minR += rt;
            // Example: rt 1.2 with a coefficient of 1.1 adds 1.32 to adjR.
            adjR += rt * coeff;
            // designR gets R once per row, so a ground floor with two insulation rows counts its R
            // twice.
            designR += R;
            ListViewItem it = new ListViewItem(new[] { n.Name, wType, Math.Round(m, 2).ToString(), Math.Round(rt, 2).ToString(),
                Math.Round(coeff, 2).ToString(), Math.Round(rt * coeff, 2).ToString(), Math.Round(R, 2).ToString() });
            // the adjusted minimum is compared, as in Form 3
            if (Math.Round(rt * coeff, 2) > Math.Round(R, 2))
            {
                pass = false;
                it.ForeColor = Color.Red;
                // The element is assigned by its ID, so one that fails on both of its floor rows
                // is entered only once.
                GlobalVar.tajviziarr[n.ID] = n;
            }
            lvElements.Items.Add(it);
        }

        private void tajviziCoeffShow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The shared pointer is cleared only if it still refers to this window.
            if (GlobalVar.formPointer == this) GlobalVar.formPointer = null;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
