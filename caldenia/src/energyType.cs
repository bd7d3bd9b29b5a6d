/*
 * Collects a building's energy type, building type, usage pattern, thermal inertia and design
 * method, and shows either a table of reference heat-transfer coefficients or a table of minimum
 * thermal resistances. Most handlers copy their choice into GlobalVar fields and, when
 * GlobalVar.selectedPrj is set, into that project object. Building-type, energy-type and usage
 * changes reload coefficients with Dao.coeff and pass each row to setList, which fills coeffList
 * and GlobalVar.ajedar. The design-method, energy-type, dec88 and ventilation handlers rebuild
 * tajviziLst from Dao.loadTajviziCoeff, applying factors of 1.2, 0.88 and 0.82. Setting
 * SelectedIndex or Checked from code raises the matching handler, so handlers cascade, and
 * energyType_Load starts that cascade when no project is open.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using commonlayer;
using dataAccessLayer;
using calculation;
namespace caldenia
{
	/// <summary>
	/// Settings panel for energy-use type, building type, usage pattern, thermal inertia and design
	/// method. Each handler writes its choice to GlobalVar, and also to GlobalVar.selectedPrj when
	/// a project is open. With no project, the GlobalVar fields are the only record of the choice.
	/// </summary>
	public class energyType : UserControl
	{
		/// <summary>
		/// Chosen by ComboEnConType, true for index 0. It selects the coefficient set requested
		/// from Dao.coeff and adds the 1.2 factor to the resistances.
		/// </summary>
		private bool isElecterical;
		/// <summary>
		/// Set by comboBuildingType_SelectedIndexChanged and read by every coefficient reload in
		/// this class.
		/// </summary>
		private bool isVilla;
		/// <summary>
		/// Set by comboStability, true for index 0. It starts false, so any coefficient load made
		/// before the usage combo first fires requests the non-continuous set.
		/// </summary>
		private bool isContinuoes;
		private Label label6;
		private SplitContainer splitContainer1;
		private Button calBtn;
		private Label label9;
	    private Label label5;
		public ComboBox isoWayCombo;
		/// <summary>
		/// takJedar and dec88 are radio buttons placed in the same panel, so selecting one clears
		/// the other. windowDec enables and disables the pair.
		/// </summary>
		public RadioButton takJedar;
		public RadioButton dec88;
		public CheckBox windowDec;
		public CheckBox ventilationChk;
		public Label lblId;
		/// <summary>
		/// Holds the building group as text. Each coefficient or resistance load parses it with
		/// Convert.ToInt32, and both the glazing caption and the column setList picks depend on it.
		/// </summary>
		public Label lblBGroup;
		public ComboBox ComboEnConType;
	    public ComboBox comboBuildingType;
        public ComboBox comboStability;
		public Label label3;
        private Label label2;
		private Label label1;
        /// <summary>
        /// Eleven rows built in InitializeComponent, with the resistance in column 2. Handlers
        /// write row i from the i-th Dao value, or loop over rows 0 to 10.
        /// </summary>
        private ListView tajviziLst;
        private ColumnHeader element;
        private ColumnHeader weight;
        private ColumnHeader resistance;
	    /// <summary>
	    /// Seven rows built in InitializeComponent. setList reads column 0 as the element name and
	    /// writes the coefficient into column 1.
	    /// </summary>
	    public ListView coeffList;
        public ColumnHeader elementName;
        public ColumnHeader coefficients;
        public ColumnHeader units;
        /// <summary>
        /// Holds one villaDto per row of coeffList. Row i of the result fills coeffList row i, so
        /// the Dao result order must match the row order built in InitializeComponent.
        /// </summary>
        private ArrayList coeffArr = new ArrayList();
        /// <summary>
        /// Items are ordered so that index 2 is the value that forces continuous usage for
        /// non-residential buildings.
        /// </summary>
        public ComboBox comboInertia;
        /// <summary>
        /// For non-residential use, checking this box cuts comboStability down to its single first
        /// option. Its state is stored in GlobalVar.hasDec7 and in the project's Dec7.
        /// </summary>
        public CheckBox chk7;
        private PictureBox pictureBox1;
        private Label label4;
        private PictureBox groupHelp;
        private PictureBox insoWayHelp;
        private PictureBox stableHelp;
        private PictureBox inertiaHelp;
        private PictureBox typeConHelp;
        private PictureBox bTypeHelp;
        private PictureBox ventHelp;
        private PictureBox dec7Help;
        private PictureBox decHelp;
        /// <summary>
        /// Owner-drawn, so toolTip1_Draw paints each tip. The help icons' click handlers attach the
        /// tips.
        /// </summary>
        private ToolTip toolTip1;
        private Label label7;
	    private IContainer components = null;
	    /// <summary>
	    /// Only builds the controls. The initial selections are made later, in energyType_Load.
	    /// </summary>
	    public energyType()
	    {
	        this.InitializeComponent();
	    }
	    /// <summary>
	    /// Rebuilds the design-method and usage-pattern combos for the chosen building type, then
	    /// reloads the reference coefficients. Clearing and refilling a combo and then setting
	    /// SelectedIndex raises that combo's own SelectedIndexChanged handler. Those handlers write
	    /// GlobalVar and the project, so this method cascades into them.
	    /// </summary>
	    private void comboBuildingType_SelectedIndexChanged(object sender, EventArgs e)
	    {
            // Matching is done on the displayed text, so these literals must equal the items added
            // to comboBuildingType in InitializeComponent. Any other text, including an empty
            // selection, skips the switch.
            switch (this.comboBuildingType.Text)
            {
                case "ویلایی":
                    this.isVilla = true;
                    // When usageField differs from this literal, the villa branch leaves
                    // isoWayCombo's items as they were but still enables the combo below.
                    if (GlobalVar.usageField == "مسکونی")
                    {
                        this.isoWayCombo.Items.Clear();
                        this.isoWayCombo.Items.Add("کارکردی");
                        this.isoWayCombo.Items.Add("تجویزی");
                        // Takes the design method from the open project, or from GlobalVar.isoWay
                        // when no project is open. If neither holds one of the two known values,
                        // nothing is selected and isoWayCombo stays empty.
                        if ((GlobalVar.selectedPrj != null && GlobalVar.selectedPrj.IsoWay == "کارکردی") ||
                            (GlobalVar.selectedPrj == null && GlobalVar.isoWay == "کارکردی"))
                            this.isoWayCombo.SelectedIndex = 0;
                        else if ((GlobalVar.selectedPrj != null && GlobalVar.selectedPrj.IsoWay == "تجویزی") ||
                                 (GlobalVar.selectedPrj == null && GlobalVar.isoWay == "تجویزی"))
                            this.isoWayCombo.SelectedIndex = 1;
                    }
                    // Selecting index 0 here raises comboStability_SelectedIndexChanged. That
                    // handler sets isContinuoes to true and reloads the coefficients before the
                    // reload at the end of this method.
                    this.comboStability.Items.Clear();
                    this.comboStability.Items.Add("مداوم");
                    this.comboStability.SelectedIndex = 0;
                    this.comboStability.Enabled = false;
                    this.isoWayCombo.Enabled = true;
                    break;
                case "غیر ویلایی":
                    this.isVilla = false;
                    if (GlobalVar.usageField == "مسکونی")
                    {
                        this.comboStability.Items.Clear();
                        this.comboStability.Items.Add("مداوم");
                        this.comboStability.SelectedIndex = 0;
                        this.comboStability.Enabled = false;
                        // Residential non-villa buildings under 1000 of useful area may use either
                        // design method. At 1000 or more, only the first method is offered and the
                        // combo is locked.
                        if (GlobalVar.usefullA < 1000)
                        {
                            this.isoWayCombo.Items.Clear();
                            this.isoWayCombo.Items.Add("کارکردی");
                            this.isoWayCombo.Items.Add("تجویزی");
                            if ((GlobalVar.selectedPrj != null && GlobalVar.selectedPrj.IsoWay == "کارکردی") ||
                                (GlobalVar.selectedPrj == null && GlobalVar.isoWay == "کارکردی"))
                                this.isoWayCombo.SelectedIndex = 0;
                            else if ((GlobalVar.selectedPrj != null && GlobalVar.selectedPrj.IsoWay == "تجویزی") ||
                                     (GlobalVar.selectedPrj == null && GlobalVar.isoWay == "تجویزی"))
                                this.isoWayCombo.SelectedIndex = 1;
                            this.isoWayCombo.Enabled = true;
                        }
                        else
                        {
                            this.isoWayCombo.Items.Clear();
                            this.isoWayCombo.Items.Add("کارکردی");
                            this.isoWayCombo.SelectedIndex = 0;
                            this.isoWayCombo.Enabled = false;
                        }
                    }
                    else if (GlobalVar.usageField != "مسکونی")
                    {
                        // Non-residential buildings are offered only the first design method.
                        // Selecting it raises isoWayCombo_SelectedIndexChanged, and the combo is
                        // disabled further down.
                        this.isoWayCombo.Items.Clear();
                        this.isoWayCombo.Items.Add("کارکردی");
                        this.isoWayCombo.SelectedIndex = 0;
                        // Non-residential: the second usage option is offered only when inertia is
                        // not index 2 and chk7 is unchecked. In every other case usage is forced
                        // to the first option. comboInertia_SelectedIndexChanged and
                        // chk7_CheckedChanged apply the same rule.
                        if (this.comboInertia.SelectedIndex != 2 && !this.chk7.Checked)
                        {
                            this.comboStability.Items.Clear();
                            this.comboStability.Items.Add("مداوم");
                            this.comboStability.Items.Add("منقطع");
                            if (GlobalVar.isContinuous)
                                this.comboStability.SelectedIndex = 0;
                            else
                                this.comboStability.SelectedIndex = 1;
                            this.label3.Enabled = true;
                            this.comboStability.Enabled = true;
                        }
                        // This condition is the exact negation of the one above, so exactly one of
                        // the two blocks runs.
                        if (this.comboInertia.SelectedIndex == 2 || this.chk7.Checked)
                        {
                            this.comboStability.Items.Clear();
                            this.comboStability.Items.Add("مداوم");
                            this.comboStability.SelectedIndex = 0;
                            this.label3.Enabled = true;
                            this.comboStability.Enabled = false;

                        }
                        this.isoWayCombo.Enabled = false;
                    }
                    break;
            }
	        // These lines run after the switch, so they also run for any text that matched neither
	        // case. In that case isVilla keeps its previous value.
	        GlobalVar.isVilla = this.isVilla;
			if(GlobalVar.selectedPrj != null)
			{
                GlobalVar.selectedPrj.BuildingType = this.comboBuildingType.Text;
			}
			Dao dao = new Dao();
			// lblBGroup must hold an integer. Convert.ToInt32 throws a FormatException on empty or
			// non-numeric text, and that covers the group-number parse in every handler below.
			string gr = this.lblBGroup.Text;
			this.coeffArr.Clear();
			this.coeffArr = dao.coeff(this.isElecterical,this.isVilla,this.isContinuoes);
			for(int i = 0; i < this.coeffArr.Count; i++)
			{
				villaDto vi = (villaDto)this.coeffArr[i];
				// Each row gets the coefficient for its group. For example, group 2 writes
				// villaDto.Group2 into coeffList row i and into GlobalVar.ajedar[i].
				this.setList(vi,i,Convert.ToInt32(gr));
			}
	    }
	    /// <summary>
	    /// Writes the coefficient that matches the building group into column 1 of coeffList row
	    /// <paramref name="row"/>, and stores a jedarCoeffDto with that coefficient at GlobalVar.ajedar[row]. row must be below both
	    /// the row count of coeffList and the length of GlobalVar.ajedar. A group outside 1 to 4
	    /// leaves the cell text unchanged but still stores the DTO, with the group 1 coefficient.
	    /// </summary>
	    private void setList(villaDto Villa, int row, int group)
		{
			jedarCoeffDto jcd = new jedarCoeffDto();
			jcd.Coeff = Villa.Group1;
			// The name is read from column 0 of the same row, so each stored DTO carries the label
			// of the row whose value it holds.
			jcd.Name = this.coeffList.Items[row].SubItems[0].Text;
			switch(group)
			{
				case 1:
					this.coeffList.Items[row].SubItems[1].Text = Villa.Group1.ToString();
					break;
				// Example: with Group1 at 0.5 and Group2 at 0.4, group 2 shows 0.4 and stores
				// Coeff 0.4 in place of the initial 0.5.
				case 2:
					this.coeffList.Items[row].SubItems[1].Text = Villa.Group2.ToString();
					jcd.Coeff = Villa.Group2;
					break;
				case 3:
					this.coeffList.Items[row].SubItems[1].Text = Villa.Group3.ToString();
					jcd.Coeff = Villa.Group3;
					break;
				case 4:
					this.coeffList.Items[row].SubItems[1].Text = Villa.Group3.ToString();
					jcd.Coeff = Villa.Group3;
					break;
			}
		// Overwrites the entry at this index on each reload, so every index the loop reaches holds
		// the latest load's coefficient.
		GlobalVar.ajedar[row] = jcd;
		}
	    /// <summary>
	    /// Index 0 is the first energy-type item, which sets isElecterical to true. The coefficient
	    /// reload is skipped while no building type is selected, because isVilla would not be set
	    /// yet.
	    /// </summary>
	    private void ComboEnConType_SelectedIndexChanged(object sender, EventArgs e)
	    {
	        // Any index other than 0 or 1, such as -1 when nothing is selected, leaves
	        // isElecterical at its previous value.
	        switch (this.ComboEnConType.SelectedIndex)
	        {
	            case 0:
	                this.isElecterical = true;
	                break;
	            case 1:
	                this.isElecterical = false;
	                break;
	        }
            GlobalVar.isElecterical = this.isElecterical;
			if (GlobalVar.selectedPrj != null)
			{
			    GlobalVar.selectedPrj.EnConsType = this.ComboEnConType.Text;
			}

	        if (this.comboBuildingType.Text != "")
	        {
	            Dao dao = new Dao();
	            string gr = this.lblBGroup.Text;
	            this.coeffArr.Clear();
	            this.coeffArr = dao.coeff(this.isElecterical, this.isVilla, this.isContinuoes);
	            for (int i = 0; i < this.coeffArr.Count; i++)
	            {
	                villaDto vi = (villaDto) this.coeffArr[i];
	                this.setList(vi, i, Convert.ToInt32(gr));
	            }
	        }
	        // In the second design method the minimum resistances are refreshed too. With no flags
	        // set, a base value of 2.5 becomes 2.5 after dec88 is applied (0.88 gives 2.2), then
	        // 1.8 after ventilation (0.82 gives 1.804, shown rounded).
	        if (this.isoWayCombo.Text == "تجویزی")
	        {
	            Dao dao = new Dao();
	            // The base values are loaded on the electric path too, where only their count is
	            // used as the loop bound.
	            ArrayList tc = dao.loadTajviziCoeff(Convert.ToInt32(lblBGroup.Text));
	            for (int i = 0; i < tc.Count; i++)
	            {
	                // The electric path multiplies the number currently shown in column 2, not the
	                // base value, and rounds to two places. For example, 2.5 on screen becomes 3.
	                if (this.isElecterical)
	                {
	                    float r = Convert.ToSingle(this.tajviziLst.Items[i].SubItems[2].Text)*1.2F;
	                    this.tajviziLst.Items[i].SubItems[2].Text = Math.Round(r, 2).ToString();
	                }
	                else
	                {
	                    // The non-electric path starts from the base value and writes it
	                    // unrounded. The cast unboxes, so the Dao must return boxed float values
	                    // or an InvalidCastException is thrown.
	                    float r = (float)tc[i];
	                    if (this.dec88.Checked)
	                        r *= 0.88F;
	                    if (this.ventilationChk.Checked)
	                        r *= 0.82F;
	                    this.tajviziLst.Items[i].SubItems[2].Text = r.ToString();
	                }
	            }
	        }
        }
	    /// <summary>
	    /// Index 0 is the continuous usage option. The chosen text is saved as the project's
	    /// Stability, and the coefficients are reloaded for the new pattern.
	    /// </summary>
	    private void comboStability_SelectedIndexChanged(object sender, EventArgs e)
	    {
	        // Any index other than 0 or 1 keeps the previous value of isContinuoes.
	        switch (this.comboStability.SelectedIndex)
	        {
	            case 0:
	                this.isContinuoes = true;
	                break;
	            case 1:
	                this.isContinuoes = false;
	                break;
	        }
            GlobalVar.isContinuous = this.isContinuoes;
            // The project stores the usage text, not the index or the flag.
            if (GlobalVar.selectedPrj != null) GlobalVar.selectedPrj.Stability = this.comboStability.Text;
			Dao dao = new Dao();
			// Unlike ComboEnConType_SelectedIndexChanged, this reload has no guard for an empty
			// building type, so isVilla is whatever value it last held.
			string gr = this.lblBGroup.Text;
			this.coeffArr.Clear();
			this.coeffArr = dao.coeff(this.isElecterical,this.isVilla,this.isContinuoes);
			for(int i = 0; i < this.coeffArr.Count; i++)
			{
				villaDto vi = (villaDto)this.coeffArr[i];
				this.setList(vi,i,Convert.ToInt32(gr));
			}
        }
	    /// <summary>
	    /// Runs only for a new session with no project open. It hides every method-specific control
	    /// and selects the first entry of each combo. Setting these indexes triggers the cascading
	    /// handlers above in this order: inertia, energy type, building type, design method.
	    /// </summary>
	    private void energyType_Load(object sender, EventArgs e)
	    {
			// With a project open, nothing here runs and this control makes no selection of its
			// own.
			if(GlobalVar.selectedPrj == null)
			{
				// Inertia is selected first, so its handler has filled comboStability and stored
				// the inertia text before the other combos cascade.
				this.comboInertia.SelectedIndex = 0;
                ventilationChk.Visible = false;
				ventilationChk.Checked = false;
				windowDec.Visible = false;
				windowDec.Checked = false;
				dec88.Visible = false;
				dec88.Checked = false;
				takJedar.Visible = false;
				takJedar.Checked = false;
                label6.Visible = false;
                coeffList.Visible = false;
                tajviziLst.Visible = false;
				// Energy type comes before building type. While comboBuildingType is still empty,
				// the energy handler skips its reload, and the building handler then reloads once
				// isElecterical is set.
				this.ComboEnConType.SelectedIndex = 0;
				this.comboBuildingType.SelectedIndex = 0;
                // Guarded because isoWayCombo gets its items only from
                // comboBuildingType_SelectedIndexChanged. If residential usage did not fill it,
                // setting index 0 on an empty combo would throw.
                if (this.isoWayCombo.Items.Count>=1)
                    this.isoWayCombo.SelectedIndex = 0;
	        } 
	    }
	    /// <summary>
	    /// Asks Calculation for the thermal inertia of the current project id and useful area,
	    /// passing true as the third argument, and returns its string result unchanged.
	    /// </summary>
	    private string calculateInertia()
		{
            return new Calculation().thermalInertia(GlobalVar.projectId,GlobalVar.usefullA,true);
		}
		/// <summary>
		/// Index 0 shows the reference heat-transfer coefficients (coeffList). Index 1 shows the
		/// minimum thermal resistances (tajviziLst), along with the glazing and ventilation
		/// options.
		/// </summary>
		private void isoWayCombo_SelectedIndexChanged(object sender, EventArgs e)
		{
		    if (this.isoWayCombo.SelectedIndex == 0)
		    {
			    this.label6.Text = "ضرایب مورد نیاز برای محاسبه ضریب انتقال حرارت مرجع";
                label6.Visible = true;
				this.ventilationChk.Visible = false;
				// Unchecking these boxes raises their CheckedChanged handlers. Those handlers
				// update GlobalVar flags and may recompute tajviziLst even though that list is
				// hidden next.
				this.ventilationChk.Checked = false;
				this.windowDec.Visible = false;
				this.windowDec.Checked = false;
				this.dec88.Visible = false;
				this.dec88.Checked = false;
				this.takJedar.Visible = false;
				this.takJedar.Checked = false;
			    this.coeffList.Visible = true;
			    this.tajviziLst.Visible = false;
			    this.decHelp.Visible = false;
			    this.ventHelp.Visible = false;
			    this.label7.Visible = false;
				// The first method is recorded as its text. The project copy is written at the end
				// of the method.
				GlobalVar.isoWay = "کارکردی";
		    }
		    // This is a separate if, not an else. With SelectedIndex -1 neither branch runs, yet
		    // the project's IsoWay is still rewritten from GlobalVar.isoWay at the end.
		    if (this.isoWayCombo.SelectedIndex == 1)
		    {
		        this.decHelp.Visible = true;
                this.ventHelp.Visible = true;
			    this.label7.Visible = true;
		        this.label6.Text = "حداقل مقاومت حرارتی جدارهای غیر نورگذر برحسب(m2.K/W)";
                label6.Visible = true;
                this.ventilationChk.Visible = true;
                this.windowDec.Visible = true;
                this.dec88.Visible = true;
                this.takJedar.Visible = true;
                // The glazing caption depends on the building group: one text for groups 2 to 4,
                // another for group 1.
                if (lblBGroup.Text == "2" || lblBGroup.Text == "3" || lblBGroup.Text == "4")
                {
                    this.windowDec.Text = "کاهش سطوح نورگذر به 1/9 سطح زیر بنای مفید";
                }
                if (lblBGroup.Text == "1")
                {

                    this.windowDec.Text = "کاهش سطوح نورگذر به 1.12 سطح زیر بنای مفید";
                }
				Dao dao = new Dao();
				ArrayList tc = dao.loadTajviziCoeff(Convert.ToInt32(lblBGroup.Text));
			    // Rebuilds every resistance from the database base values, so earlier adjustments
			    // do not stack. Electric multiplies by 1.2 first, then dec88 by 0.88, then
			    // ventilation by 0.82. For example, 2.5 becomes 3.0, then 2.64, then 2.1648, shown
			    // as 2.16. The loop writes row i of tajviziLst, so the Dao must return no more
			    // values than that list has rows (11).
			    for (int i = 0; i < tc.Count; i++)
				{
					float r;
                    if (this.isElecterical)
					    r = (float)tc[i]*1.2F;
                    else
                        r = (float) tc[i];
			        if (this.dec88.Checked)
			            r *= 0.88F;
					if(this.ventilationChk.Checked)
						r *= 0.82F;
					this.tajviziLst.Items[i].SubItems[2].Text = Math.Round(r,2).ToString();
				}
		        this.coeffList.Visible = false;
                tajviziLst.Visible = true;
				// The second method is recorded as its text before the saved glazing choice is
				// restored below.
				GlobalVar.isoWay = "تجویزی";
				// Restores the saved glazing choice from the project and writes it straight back,
				// keeping the project and the radio buttons in step. If either reduction is on,
				// the glazing box is checked. That raises windowDec_CheckedChanged, which enables
				// the two options.
				if (GlobalVar.selectedPrj != null)
				{
					dec88.Checked = GlobalVar.selectedPrj.HasDec88;
					GlobalVar.selectedPrj.HasDec88 = dec88.Checked;
					takJedar.Checked = GlobalVar.selectedPrj.HasTakJedar;
					GlobalVar.selectedPrj.HasTakJedar = takJedar.Checked;
                    if (takJedar.Checked || dec88.Checked)
                        windowDec.Checked = true;
				}
				else
				{
					// Without a project, the flags are taken from the radio buttons as they stand.
					// The index 0 branch will have cleared them if it ran earlier.
					GlobalVar.hasDecrease88 = dec88.Checked;
					GlobalVar.hasTakJedar = takJedar.Checked;
                    if (takJedar.Checked || dec88.Checked)
                        windowDec.Checked = true;
				}
			}
            // Runs for either index, so the project copy follows GlobalVar.isoWay after every
            // selection change.
            if (GlobalVar.selectedPrj != null) GlobalVar.selectedPrj.IsoWay = GlobalVar.isoWay;
		}
		/// <summary>
		/// Saves the ventilation flag. Checking the box scales the shown resistances by 0.82.
		/// Unchecking it recomputes them from the database base values for the current dec88 and
		/// electric settings. The fixed loop bound of 10 relies on tajviziLst having exactly 11
		/// rows, and empty cells are skipped.
		/// </summary>
		private void ventilationChk_CheckedChanged(object sender, EventArgs e)
		{
			GlobalVar.haveVentilation = this.ventilationChk.Checked;
			if (GlobalVar.selectedPrj != null)
			{
				GlobalVar.selectedPrj.HasVentilation = this.ventilationChk.Checked;
			}
			// The checked path scales the values on screen, so any electric and dec88 factors
			// already applied stay in. For example, 3 shown becomes 2.46.
			if(this.ventilationChk.Checked)
			{
				for(int i = 0; i <= 10;i++)
				{
					if(this.tajviziLst.Items[i].SubItems[2].Text != "")
					{
						float r = Convert.ToSingle(this.tajviziLst.Items[i].SubItems[2].Text)*0.82F;
						this.tajviziLst.Items[i].SubItems[2].Text= Math.Round(r,2).ToString();
					}
				}
			}
			else if(!this.ventilationChk.Checked &&!this.dec88.Checked)
			{
				Dao dao = new Dao();
				ArrayList tc = dao.loadTajviziCoeff(Convert.ToInt32(lblBGroup.Text));
				for (int i = 0; i < tc.Count; i++)
				{
					this.tajviziLst.Items[i].SubItems[2].Text = tc[i].ToString();
                    if (isElecterical)
                    {
                        this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((float) tc[i]*1.2F, 2).ToString();
                    }
                    else
						this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((float)tc[i], 2).ToString();
				}
			}
			else if(!this.ventilationChk.Checked && this.dec88.Checked)
			{
				// With dec88 on, the electric path first rounds base times 0.88 and then
				// multiplies by 1.2. A base of 2.5 gives 2.2, then 2.64.
				Dao dao = new Dao();
				ArrayList tc = dao.loadTajviziCoeff(Convert.ToInt32(lblBGroup.Text));
				for (int i = 0; i < tc.Count; i++)
				{
					this.tajviziLst.Items[i].SubItems[2].Text = Convert.ToString(Math.Round((float)tc[i] * 0.88F,2));
                    if (isElecterical)
                    {
                        this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((Convert.ToSingle(this.tajviziLst.Items[i].SubItems[2].Text))*1.2F,2).ToString();
                    }
                    else
                        this.tajviziLst.Items[i].SubItems[2].Text = Convert.ToString(Math.Round((float)tc[i] * 0.88F, 2));
				}
			}
			else if(this.ventilationChk.Checked && this.dec88.Checked)
			{
				Dao dao = new Dao();
				ArrayList tc = dao.loadTajviziCoeff(Convert.ToInt32(lblBGroup.Text));
				for (int i = 0; i < tc.Count; i++)
				{
					this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((float)tc[i] * 0.88F * 0.82F,2).ToString();
                    if (isElecterical)
                    {
                        this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((Convert.ToSingle(this.tajviziLst.Items[i].SubItems[2].Text))*1.2F,2).ToString();
                    }
                    else
						this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((float)tc[i] * 0.88F * 0.82F, 2).ToString();
				}
			}
		}
		/// <summary>
		/// Public so other forms can call it. The dec88 and takJedar radio buttons are exclusive,
		/// and the GlobalVar flags are set to match the branch taken; with dec88 cleared,
		/// hasTakJedar follows the takJedar box. Paths that recompute from the
		/// database start from the base values. The checked path instead scales the values already
		/// on screen.
		/// </summary>
		public void dec88_CheckedChanged(object sender, EventArgs e)
		{
			// The checked path multiplies what is shown by 0.88 and leaves empty cells alone. For
			// example, 3 shown gives 2.64, and 2.46 shown with ventilation gives 2.16.
			if(this.dec88.Checked)
			{
				GlobalVar.hasDecrease88 = true;
				GlobalVar.hasTakJedar = false;
				for(int i = 0; i <= 10; i++)
					if(this.tajviziLst.Items[i].SubItems[2].Text != "")
						this.tajviziLst.Items[i].SubItems[2].Text = Convert.ToString(Math.Round(Convert.ToSingle(this.tajviziLst.Items[i].SubItems[2].Text) * 0.88F,2));
			}
			else if(!this.dec88.Checked && !this.ventilationChk.Checked)
			{
				Dao dao = new Dao();
				ArrayList tc = dao.loadTajviziCoeff(Convert.ToInt32(lblBGroup.Text));
				for (int i = 0; i < tc.Count; i++)
				{
					// For non-electric buildings, the base value written here is what remains,
					// unrounded.
					this.tajviziLst.Items[i].SubItems[2].Text = tc[i].ToString();
                    if (isElecterical)
                    {
                        this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((Convert.ToSingle(this.tajviziLst.Items[i].SubItems[2].Text))*1.2F,2).ToString();
                    }
                    else
                        this.tajviziLst.Items[i].SubItems[2].Text = this.tajviziLst.Items[i].SubItems[2].Text;
				}
				GlobalVar.hasDecrease88 = false;
				GlobalVar.hasTakJedar = this.takJedar.Checked;
			}
			else if(!this.dec88.Checked && this.ventilationChk.Checked)
			{
				Dao dao = new Dao();
				ArrayList tc = dao.loadTajviziCoeff(Convert.ToInt32(lblBGroup.Text));
				for (int i = 0; i < tc.Count; i++)
				{
					// With ventilation only, the electric path multiplies the rounded 0.82 value
					// by 1.2 and writes it without rounding again. A base of 2.5 gives 2.05, then
					// about 2.46.
					this.tajviziLst.Items[i].SubItems[2].Text = Convert.ToString(Math.Round((float)tc[i] * 0.82F,2));
                    if (isElecterical)
                    {
                        this.tajviziLst.Items[i].SubItems[2].Text = Convert.ToString((Convert.ToSingle(this.tajviziLst.Items[i].SubItems[2].Text))*1.2F);
                    }
                    else
						this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((float)tc[i] * 0.82F,2).ToString();
				}
				GlobalVar.hasDecrease88 = false;
				GlobalVar.hasTakJedar = this.takJedar.Checked;
			}
			else if(this.dec88.Checked && this.ventilationChk.Checked)
			{
				Dao dao = new Dao();
				ArrayList tc = dao.loadTajviziCoeff(Convert.ToInt32(lblBGroup.Text));
				for (int i = 0; i < tc.Count; i++)
				{
					this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((float)tc[i] * 0.88F * 0.82F,2).ToString();
                    if (isElecterical)
                    {
                        this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((Convert.ToSingle(this.tajviziLst.Items[i].SubItems[2].Text))*1.2F,2).ToString();
                    }
                    else
						this.tajviziLst.Items[i].SubItems[2].Text = Math.Round((float)tc[i] * 0.88F * 0.82F,2).ToString();
				}
				GlobalVar.hasDecrease88 = true;
				GlobalVar.haveVentilation = true;
			}
		}
		/// <summary>
		/// Checking takJedar clears hasDecrease88. Unchecking it leaves hasDecrease88 to follow
		/// dec88, so with the glazing box unticked neither reduction applies.
		/// </summary>
		private void takJedar_CheckedChanged(object sender, EventArgs e)
		{
			if(this.takJedar.Checked)
			{
				GlobalVar.hasDecrease88 = false;
				GlobalVar.hasTakJedar = true;
			}
			else
			{
				GlobalVar.hasTakJedar = false;
				GlobalVar.hasDecrease88 = this.dec88.Checked;
			}
		}
		/// <summary>
		/// Checking the glazing box selects the reduction saved in the project, or dec88 when no
		/// project or no saved choice exists, and enables both options. Unchecking it clears and
		/// disables both. Clearing dec88 here raises its handler, which recomputes the list.
		/// </summary>
		private void windowDec_CheckedChanged(object sender, EventArgs e)
		{
			// decArea records the glazing box on every change, with or without a project.
			GlobalVar.decArea = this.windowDec.Checked;
			if(this.windowDec.Checked)
			{
				if(GlobalVar.selectedPrj != null && GlobalVar.selectedPrj.HasDec88)
					this.dec88.Checked = true;
				else if(GlobalVar.selectedPrj != null && GlobalVar.selectedPrj.HasTakJedar)
					this.takJedar.Checked = true;
				else
				{
					// The default when nothing is saved is dec88. Checking it raises its handler,
					// which scales the shown resistances by 0.88.
					this.dec88.Checked = true;
					this.takJedar.Checked = false;
				}
				// The buttons are enabled only after Checked is set, so they are still disabled
				// while their handlers run. Those handlers do not read Enabled.
				this.dec88.Enabled = true;
				this.takJedar.Enabled = true;
			}
			else
			{
				this.dec88.Checked = false;
				this.dec88.Enabled = false;
				// Clearing takJedar raises its handler, which sets hasDecrease88 from dec88, now
				// false.
				this.takJedar.Checked = false;
				this.takJedar.Enabled = false;
			}
		}

		private void calBtn_Click(object sender, EventArgs e)
		{
			inertia ine = new inertia();
			// The inertia dialog's owner is found six Parent levels up. This control must
			// therefore sit at exactly that depth under a MainForm, or the cast throws.
			ine.Owner = (MainForm)this.Parent.Parent.Parent.Parent.Parent.Parent;
			// Modal: the handler waits until the inertia dialog closes and reads nothing back from
			// it.
			ine.ShowDialog();
		}

        /// <summary>
        /// For non-residential use, high inertia (index 2) forces the continuous usage option and
        /// locks the combo. Otherwise the intermittent option is offered only for the non-villa
        /// type, and index 1 is chosen only when it exists. The text is saved in the project, or in
        /// GlobalVar.inertiaGrp when no project is open.
        /// </summary>
        private void comboInertia_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            if (GlobalVar.usageField != "مسکونی")
            {
                if (this.comboInertia.SelectedIndex == 2)
                {
                    this.comboStability.Items.Clear();
                    this.comboStability.Items.Add("مداوم");
                    this.comboStability.SelectedIndex = 0;
                    this.comboStability.Enabled = false;
                }
                else if (GlobalVar.usageField != "مسکونی" && this.comboInertia.SelectedIndex != 2 && !this.chk7.Checked)
                {
                    this.comboStability.Items.Clear();
                    this.comboStability.Items.Add("مداوم");
                    // For the villa type only the first option is added, matching the villa branch
                    // of comboBuildingType_SelectedIndexChanged.
                    if(this.comboBuildingType.Text == "غیر ویلایی")
                        this.comboStability.Items.Add("منقطع");
                    if(GlobalVar.isContinuous)
                        this.comboStability.SelectedIndex = 0;
                    else if (!GlobalVar.isContinuous && this.comboStability.Items.Count==2)
                        this.comboStability.SelectedIndex = 1;
                    this.comboStability.Enabled = true;
                }                
            }
            if (GlobalVar.selectedPrj != null)
            {
                // The project stores the inertia text. Without a project, GlobalVar.inertiaGrp
                // receives it instead, so the two are never both written in one call.
                GlobalVar.selectedPrj.InertiaGroup = this.comboInertia.Text;
            }
            else
                GlobalVar.inertiaGrp = this.comboInertia.Text;
            // GlobalVar.inertiaEnabled mirrors the combo's Enabled state on every selection
            // change.
            GlobalVar.inertiaEnabled = this.comboInertia.Enabled;
        }

        /// <summary>
        /// chk7 forces the continuous usage option the same way high inertia does. Unlike the
        /// inertia handler, leaving this state always reselects the first usage option.
        /// </summary>
        private void chk7_CheckedChanged(object sender, EventArgs e)
        {
            GlobalVar.hasDec7 = this.chk7.Checked;
            if (GlobalVar.usageField != "مسکونی")
            {
                if (this.chk7.Checked)
                {
                    this.comboStability.Items.Clear();
                    this.comboStability.Items.Add("مداوم");
                    this.comboStability.SelectedIndex = 0;
                    this.comboStability.Enabled = false;
                }
                else if (GlobalVar.usageField != "مسکونی" && this.comboInertia.SelectedIndex != 2 && !this.chk7.Checked)
                {
                    this.comboStability.Items.Clear();
                    this.comboStability.Items.Add("مداوم");
                    if (this.comboBuildingType.Text == "غیر ویلایی")
                        this.comboStability.Items.Add("منقطع");
                    // Leaving the forced state selects index 0 regardless of
                    // GlobalVar.isContinuous. That raises comboStability's handler, which sets
                    // continuous use and reloads the coefficients.
                    this.comboStability.SelectedIndex = 0;
                    this.comboStability.Enabled = true;
                }
            }
            // Without a project, the box is set from hasDec7, which was copied from it at the top.
            // The value is therefore unchanged, and no second CheckedChanged is raised.
            if (GlobalVar.selectedPrj != null)
                GlobalVar.selectedPrj.Dec7 = this.chk7.Checked;
            else
                this.chk7.Checked = GlobalVar.hasDec7;

        }

        /// <summary>
        /// Each help icon attaches its tip on click through SetToolTip, so the tip shows on hover
        /// only after the first click.
        /// </summary>
        private void groupHelp_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.groupHelp,".گروه ساختمان بر اساس اطلاعاتی که تا کنون وارد کرده اید در این قسمت مشخص می شود");
        }

        private void typeConHelp_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.typeConHelp, ":هر ساختمان  با توجه به نوع انرژی مصرفی در یکی از گروه های زیر قرار می گیرد\r\n\t:غير برقي\r\n. ـ ساختمان‌هايي كه كمتر يا مساوي 50% انرژي مصرفي آنها براي گرمايش، سرمايش و تهويه مطبوع برقي است\r\n. ساختمان‌هايي كه گرمايش آنها غيربرقي و سرمايشي آنها از نوع تبخيري يا جذبي باشد-\r\n\t:برقي  \r\n.ساختمان‌هايي كه بيشتر از 50% انرژي مصرفي آنها جهت گرمايش، سرمايش، تهويه و تهويه مطبوع برقي است-\r\n.ـ ساختمان‌هايي كه گرمايش آنها برقي است\r\n.ـ ساختمان‌هايي كه گرمايش آنها غيربرقي و سرمايش آنها توسط سيستم‌هاي مكانيكي برقي است");
        }

        /// <summary>
        /// Clicking the group label saves its number in the project, or in GlobalVar.groupNumber
        /// when no project is open. For group 3 it also refills the design methods, which leaves
        /// isoWayCombo with no selection.
        /// </summary>
        private void lblBGroup_Click(object sender, EventArgs e)
        {
            if (this.lblBGroup.Text == "3")
            {
                this.isoWayCombo.Items.Clear();
                this.isoWayCombo.Items.Add("کارکردی");
                this.isoWayCombo.Items.Add("تجویزی");
            }
            if (GlobalVar.selectedPrj != null)
            {
                // The project or GlobalVar.groupNumber receives the parsed group. A non-numeric
                // label throws FormatException before either one is written.
                GlobalVar.selectedPrj.GrNum = Convert.ToInt32(this.lblBGroup.Text);
            }
            else
                GlobalVar.groupNumber = Convert.ToInt32(this.lblBGroup.Text);

        }

        private void bTypeHelp_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.bTypeHelp,".(نوع ساختمان را مشخص کنید(ویلایی ساختمان مستقلی است که فقط یک واحد مسکونی دارد");
        }

        private void dec7Help_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.dec7Help,".در صورتی که امکان کاهش دمای داخل بیش از 7 درجه سانتی گراد وجود ندارد این گزینه را انتخاب کنید"+Environment.NewLine+".در صورت انتخاب این گزینه نحوه استفاده از ساختمان به صورت مداوم در نظر گرفته خواهد شد ");
        }

        private void inertiaHelp_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.inertiaHelp,"گروه اینرسی حرارتی ساختمان را در این قسمت وارد کنید. در صورت عدم اطلاع می توانید برای محاسبه روی دکمه 'محاسبه' کلیک کنید"+Environment.NewLine+" اگر اینرسی حرارتی 'زیاد' انتخاب شود نحوه استفاده از ساختمان به صورت مداوم در نظر گرفته می شود");
        }

        private void stableHelp_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.stableHelp,"نحوه استفاده از ساختمان را مشخص نمایید . اگر بتوان در هر شبانه روز "+Environment.NewLine+"حداقل ده ساعت کنترل دما را در محدوده دمای متعارف در زمان اشغال فضاها"+Environment.NewLine+".متوقف کرد ،نحوه استفاده منقطع و در غیر اینصورت مداوم می باشد");
        }

        private void insoWayHelp_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.insoWayHelp , ".روش عایق کاری ساختمان را تعیین کنید");
        }

        private void decHelp_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.decHelp,".در صورت کاهش سطوح نورگذر به 1/9 سطح زیر بنای مفید ، این گزینه را انتخاب کنید.انتخاب این گزینه ها در ضرایب هدایت حرارت مرجع تاثیر می گذارد");
        }

        private void ventHelp_Click(object sender, EventArgs e)
        {
            this.toolTip1.SetToolTip(this.ventHelp ,"در صورت مجهز بودن ساختمان به سیستم های تهویه نوین این گزینه را انتخاب کنید.");
        }

        /// <summary>
        /// The tooltip is owner-drawn only so that the Persian text can be right-aligned.
        /// </summary>
        private void toolTip1_Draw(object sender, DrawToolTipEventArgs e)
        {
            e.DrawBackground();
            e.DrawText(TextFormatFlags.Right);
        }

        /// <summary>
        /// Disposes the designer container that owns toolTip1. base.Dispose then disposes the child
        /// controls through the control tree.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler. The eleven tajviziLst rows and seven
        /// coeffList rows are created here with their value columns empty, and their order fixes
        /// the row indexes the handlers write. No SelectedIndex is set here, so no selection
        /// handler runs until energyType_Load. comboStability's two designer items are replaced
        /// whenever a handler rebuilds the combo, and windowDec gets its caption only from
        /// isoWayCombo_SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ListViewItem listViewItem1 = new ListViewItem(new string[] { "دیوار", "سبک*", "" }, -1, Color.Empty, SystemColors.Window, null);
            ListViewItem listViewItem2 = new ListViewItem(new string[] { "دیوار", "سنگین**", "" }, -1);
            ListViewItem listViewItem3 = new ListViewItem(new string[] { "دیوار", "مجاور فضای کنترل نشده", "" }, -1);
            ListViewItem listViewItem4 = new ListViewItem(new string[] { "سقف", "سبک", "" }, -1, Color.Empty, Color.AntiqueWhite, null);
            ListViewItem listViewItem5 = new ListViewItem(new string[] { "سقف", "سنگین", "" }, -1, Color.Empty, Color.AntiqueWhite, null);
            ListViewItem listViewItem6 = new ListViewItem(new string[] { "سقف", "مجاور فضای کنترل نشده", "" }, -1, Color.Empty, Color.AntiqueWhite, null);
            ListViewItem listViewItem7 = new ListViewItem(new string[] { "کف", "سبک", "" }, -1);
            ListViewItem listViewItem8 = new ListViewItem(new string[] { "کف", "سنگین", "" }, -1);
            ListViewItem listViewItem9 = new ListViewItem(new string[] { "کف", "مجاور کنترل نشده", "" }, -1);
            ListViewItem listViewItem10 = new ListViewItem(new string[] { "کف روی خاک", "عایق پیرامونی", "" }, -1, Color.Empty, Color.Linen, null);
            ListViewItem listViewItem11 = new ListViewItem(new string[] { "کف روی خاک", "عایق زیر تمام سطح", "" }, -1, Color.Empty, Color.Linen, null);
            ListViewItem listViewItem12 = new ListViewItem(new string[] { "دیوار", "", "W/m2.K" }, -1, Color.Empty, Color.Bisque, null);
            ListViewItem listViewItem13 = new ListViewItem(new string[] { "بام تخت یا شیب دار", "", "W/m2.K" }, -1);
            ListViewItem listViewItem14 = new ListViewItem(new string[] { "کف در تماس با هوا", "", "W/m2.K" }, -1, Color.Empty, Color.Bisque, null);
            ListViewItem listViewItem15 = new ListViewItem(new string[] { "کف در تماس با خاک", "", "W/m2.K" }, -1);
            ListViewItem listViewItem16 = new ListViewItem(new string[] { "جدار نور گذر", "", "W/m2.K" }, -1, Color.Empty, Color.Bisque, null);
            ListViewItem listViewItem17 = new ListViewItem(new string[] { "در", "", "W/m2.K" }, -1);
            ListViewItem listViewItem18 = new ListViewItem(new string[] { "فضای کنترل نشده", "", "W/m2.K" }, -1, Color.Empty, Color.Bisque, null);
            this.label6 = new Label();
            this.splitContainer1 = new SplitContainer();
            this.ventHelp = new PictureBox();
            this.dec7Help = new PictureBox();
            this.decHelp = new PictureBox();
            this.groupHelp = new PictureBox();
            this.insoWayHelp = new PictureBox();
            this.stableHelp = new PictureBox();
            this.inertiaHelp = new PictureBox();
            this.typeConHelp = new PictureBox();
            this.bTypeHelp = new PictureBox();
            this.label4 = new Label();
            this.pictureBox1 = new PictureBox();
            this.comboInertia = new ComboBox();
            this.calBtn = new Button();
            this.label9 = new Label();
            this.chk7 = new CheckBox();
            this.label5 = new Label();
            this.isoWayCombo = new ComboBox();
            this.takJedar = new RadioButton();
            this.dec88 = new RadioButton();
            this.windowDec = new CheckBox();
            this.ventilationChk = new CheckBox();
            this.lblId = new Label();
            this.lblBGroup = new Label();
            this.ComboEnConType = new ComboBox();
            this.comboBuildingType = new ComboBox();
            this.comboStability = new ComboBox();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.label7 = new Label();
            this.tajviziLst = new ListView();
            this.element = new ColumnHeader();
            this.weight = new ColumnHeader();
            this.resistance = new ColumnHeader();
            this.coeffList = new ListView();
            this.elementName = new ColumnHeader();
            this.coefficients = new ColumnHeader();
            this.units = new ColumnHeader();
            this.toolTip1 = new ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.ventHelp)).BeginInit();
            ((ISupportInitialize)(this.dec7Help)).BeginInit();
            ((ISupportInitialize)(this.decHelp)).BeginInit();
            ((ISupportInitialize)(this.groupHelp)).BeginInit();
            ((ISupportInitialize)(this.insoWayHelp)).BeginInit();
            ((ISupportInitialize)(this.stableHelp)).BeginInit();
            ((ISupportInitialize)(this.inertiaHelp)).BeginInit();
            ((ISupportInitialize)(this.typeConHelp)).BeginInit();
            ((ISupportInitialize)(this.bTypeHelp)).BeginInit();
            ((ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label6
            // 
            this.label6.Anchor = AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.BackColor = Color.White;
            this.label6.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label6.Location = new Point(166, 8);
            this.label6.Name = "label6";
            this.label6.Size = new Size(308, 16);
            this.label6.TabIndex = 28;
            this.label6.Text = "ضرایب مورد نیاز برای محاسبه ضریب انتقال حرارت مرجع";
            // 
            // splitContainer1
            // 
            this.splitContainer1.BackColor = Color.Transparent;
            this.splitContainer1.BorderStyle = BorderStyle.Fixed3D;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.ventHelp);
            this.splitContainer1.Panel1.Controls.Add(this.dec7Help);
            this.splitContainer1.Panel1.Controls.Add(this.decHelp);
            this.splitContainer1.Panel1.Controls.Add(this.groupHelp);
            this.splitContainer1.Panel1.Controls.Add(this.insoWayHelp);
            this.splitContainer1.Panel1.Controls.Add(this.stableHelp);
            this.splitContainer1.Panel1.Controls.Add(this.inertiaHelp);
            this.splitContainer1.Panel1.Controls.Add(this.typeConHelp);
            this.splitContainer1.Panel1.Controls.Add(this.bTypeHelp);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel1.Controls.Add(this.comboInertia);
            this.splitContainer1.Panel1.Controls.Add(this.calBtn);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.chk7);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.isoWayCombo);
            this.splitContainer1.Panel1.Controls.Add(this.takJedar);
            this.splitContainer1.Panel1.Controls.Add(this.dec88);
            this.splitContainer1.Panel1.Controls.Add(this.windowDec);
            this.splitContainer1.Panel1.Controls.Add(this.ventilationChk);
            this.splitContainer1.Panel1.Controls.Add(this.lblId);
            this.splitContainer1.Panel1.Controls.Add(this.lblBGroup);
            this.splitContainer1.Panel1.Controls.Add(this.ComboEnConType);
            this.splitContainer1.Panel1.Controls.Add(this.comboBuildingType);
            this.splitContainer1.Panel1.Controls.Add(this.comboStability);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.label7);
            this.splitContainer1.Panel2.Controls.Add(this.tajviziLst);
            this.splitContainer1.Panel2.Controls.Add(this.coeffList);
            this.splitContainer1.Panel2.Controls.Add(this.label6);
            this.splitContainer1.Size = new Size(620, 503);
            this.splitContainer1.SplitterDistance = 284;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 47;
            // 
            // ventHelp
            // 
            this.ventHelp.Anchor = AnchorStyles.Top;
            this.ventHelp.BackgroundImage = global::m19.Resource1.help;
            this.ventHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.ventHelp.Location = new Point(14, 217);
            this.ventHelp.Name = "ventHelp";
            this.ventHelp.Size = new Size(19, 17);
            this.ventHelp.TabIndex = 79;
            this.ventHelp.TabStop = false;
            this.ventHelp.Click += new EventHandler(this.ventHelp_Click);
            // 
            // dec7Help
            // 
            this.dec7Help.Anchor = AnchorStyles.Top;
            this.dec7Help.BackgroundImage = global::m19.Resource1.help;
            this.dec7Help.BackgroundImageLayout = ImageLayout.Stretch;
            this.dec7Help.Location = new Point(559, 105);
            this.dec7Help.Name = "dec7Help";
            this.dec7Help.Size = new Size(19, 17);
            this.dec7Help.TabIndex = 78;
            this.dec7Help.TabStop = false;
            this.dec7Help.Click += new EventHandler(this.dec7Help_Click);
            // 
            // decHelp
            // 
            this.decHelp.Anchor = AnchorStyles.Top;
            this.decHelp.BackgroundImage = global::m19.Resource1.help;
            this.decHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.decHelp.Location = new Point(559, 217);
            this.decHelp.Name = "decHelp";
            this.decHelp.Size = new Size(19, 17);
            this.decHelp.TabIndex = 77;
            this.decHelp.TabStop = false;
            this.decHelp.Click += new EventHandler(this.decHelp_Click);
            // 
            // groupHelp
            // 
            this.groupHelp.Anchor = AnchorStyles.Top;
            this.groupHelp.BackgroundImage = global::m19.Resource1.help;
            this.groupHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.groupHelp.Location = new Point(486, 25);
            this.groupHelp.Name = "groupHelp";
            this.groupHelp.Size = new Size(19, 17);
            this.groupHelp.TabIndex = 76;
            this.groupHelp.TabStop = false;
            this.groupHelp.Click += new EventHandler(this.groupHelp_Click);
            // 
            // insoWayHelp
            // 
            this.insoWayHelp.Anchor = AnchorStyles.Top;
            this.insoWayHelp.BackgroundImage = global::m19.Resource1.help;
            this.insoWayHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.insoWayHelp.Location = new Point(209, 193);
            this.insoWayHelp.Name = "insoWayHelp";
            this.insoWayHelp.Size = new Size(19, 17);
            this.insoWayHelp.TabIndex = 75;
            this.insoWayHelp.TabStop = false;
            this.insoWayHelp.Click += new EventHandler(this.insoWayHelp_Click);
            // 
            // stableHelp
            // 
            this.stableHelp.Anchor = AnchorStyles.Top;
            this.stableHelp.BackgroundImage = global::m19.Resource1.help;
            this.stableHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.stableHelp.Location = new Point(209, 163);
            this.stableHelp.Name = "stableHelp";
            this.stableHelp.Size = new Size(19, 17);
            this.stableHelp.TabIndex = 74;
            this.stableHelp.TabStop = false;
            this.stableHelp.Click += new EventHandler(this.stableHelp_Click);
            // 
            // inertiaHelp
            // 
            this.inertiaHelp.Anchor = AnchorStyles.Top;
            this.inertiaHelp.BackgroundImage = global::m19.Resource1.help;
            this.inertiaHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.inertiaHelp.Location = new Point(209, 133);
            this.inertiaHelp.Name = "inertiaHelp";
            this.inertiaHelp.Size = new Size(19, 17);
            this.inertiaHelp.TabIndex = 73;
            this.inertiaHelp.TabStop = false;
            this.inertiaHelp.Click += new EventHandler(this.inertiaHelp_Click);
            // 
            // typeConHelp
            // 
            this.typeConHelp.Anchor = AnchorStyles.Top;
            this.typeConHelp.BackgroundImage = global::m19.Resource1.help;
            this.typeConHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.typeConHelp.Location = new Point(209, 53);
            this.typeConHelp.Name = "typeConHelp";
            this.typeConHelp.Size = new Size(19, 17);
            this.typeConHelp.TabIndex = 72;
            this.typeConHelp.TabStop = false;
            this.typeConHelp.Click += new EventHandler(this.typeConHelp_Click);
            // 
            // bTypeHelp
            // 
            this.bTypeHelp.Anchor = AnchorStyles.Top;
            this.bTypeHelp.BackgroundImage = global::m19.Resource1.help;
            this.bTypeHelp.BackgroundImageLayout = ImageLayout.Stretch;
            this.bTypeHelp.Location = new Point(209, 82);
            this.bTypeHelp.Name = "bTypeHelp";
            this.bTypeHelp.Size = new Size(19, 17);
            this.bTypeHelp.TabIndex = 71;
            this.bTypeHelp.TabStop = false;
            this.bTypeHelp.Click += new EventHandler(this.bTypeHelp_Click);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Location = new Point(397, 24);
            this.label4.Name = "label4";
            this.label4.RightToLeft = RightToLeft.Yes;
            this.label4.Size = new Size(91, 16);
            this.label4.TabIndex = 67;
            this.label4.Text = "گروه ساختمان:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.BackColor = Color.Transparent;
            this.pictureBox1.Image = global::m19.Resource1.global1;
            this.pictureBox1.Location = new Point(490, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(125, 50);
            this.pictureBox1.TabIndex = 66;
            this.pictureBox1.TabStop = false;
            // 
            // comboInertia
            // 
            this.comboInertia.Anchor = AnchorStyles.Top;
            this.comboInertia.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboInertia.FormattingEnabled = true;
            this.comboInertia.Items.AddRange(new object[] {
            "کم",
            "متوسط",
            "زیاد"});
            this.comboInertia.Location = new Point(301, 130);
            this.comboInertia.Name = "comboInertia";
            this.comboInertia.Size = new Size(91, 24);
            this.comboInertia.TabIndex = 65;
            this.comboInertia.SelectedIndexChanged += new EventHandler(this.comboInertia_SelectedIndexChanged);
            // 
            // calBtn
            // 
            this.calBtn.Anchor = AnchorStyles.Top;
            this.calBtn.Location = new Point(232, 130);
            this.calBtn.Name = "calBtn";
            this.calBtn.Size = new Size(63, 23);
            this.calBtn.TabIndex = 64;
            this.calBtn.Text = "محاسبه";
            this.calBtn.UseVisualStyleBackColor = true;
            this.calBtn.Click += new EventHandler(this.calBtn_Click);
            // 
            // label9
            // 
            this.label9.Anchor = AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new Point(395, 133);
            this.label9.Name = "label9";
            this.label9.RightToLeft = RightToLeft.Yes;
            this.label9.Size = new Size(155, 16);
            this.label9.TabIndex = 63;
            this.label9.Text = "اینرسی حرارتی ساختمان:";
            // 
            // chk7
            // 
            this.chk7.Anchor = AnchorStyles.Top;
            this.chk7.AutoSize = true;
            this.chk7.Location = new Point(182, 105);
            this.chk7.Name = "chk7";
            this.chk7.RightToLeft = RightToLeft.Yes;
            this.chk7.Size = new Size(374, 20);
            this.chk7.TabIndex = 62;
            this.chk7.Text = "امکان کاهش دمای داخل بیش از 7 درجه سانتی گراد وجود ندارد.";
            this.chk7.UseVisualStyleBackColor = true;
            this.chk7.CheckedChanged += new EventHandler(this.chk7_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.White;
            this.label5.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label5.Location = new Point(397, 191);
            this.label5.Name = "label5";
            this.label5.RightToLeft = RightToLeft.Yes;
            this.label5.Size = new Size(82, 16);
            this.label5.TabIndex = 61;
            this.label5.Text = "روش طراحی:";
            // 
            // isoWayCombo
            // 
            this.isoWayCombo.Anchor = AnchorStyles.Top;
            this.isoWayCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.isoWayCombo.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.isoWayCombo.FormattingEnabled = true;
            this.isoWayCombo.Location = new Point(232, 188);
            this.isoWayCombo.Margin = new Padding(3, 4, 3, 4);
            this.isoWayCombo.Name = "isoWayCombo";
            this.isoWayCombo.Size = new Size(160, 24);
            this.isoWayCombo.TabIndex = 60;
            this.isoWayCombo.SelectedIndexChanged += new EventHandler(this.isoWayCombo_SelectedIndexChanged);
            // 
            // takJedar
            // 
            this.takJedar.Anchor = AnchorStyles.Top;
            this.takJedar.AutoSize = true;
            this.takJedar.BackColor = Color.White;
            this.takJedar.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.takJedar.Location = new Point(305, 256);
            this.takJedar.Margin = new Padding(3, 4, 3, 4);
            this.takJedar.Name = "takJedar";
            this.takJedar.RightToLeft = RightToLeft.Yes;
            this.takJedar.Size = new Size(208, 20);
            this.takJedar.TabIndex = 59;
            this.takJedar.TabStop = true;
            this.takJedar.Text = "استفاده از شیشه های تک جداره";
            this.takJedar.UseVisualStyleBackColor = false;
            this.takJedar.CheckedChanged += new EventHandler(this.takJedar_CheckedChanged);
            // 
            // dec88
            // 
            this.dec88.Anchor = AnchorStyles.Top;
            this.dec88.AutoSize = true;
            this.dec88.BackColor = Color.White;
            this.dec88.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.dec88.Location = new Point(238, 236);
            this.dec88.Margin = new Padding(3, 4, 3, 4);
            this.dec88.Name = "dec88";
            this.dec88.RightToLeft = RightToLeft.Yes;
            this.dec88.Size = new Size(274, 20);
            this.dec88.TabIndex = 58;
            this.dec88.TabStop = true;
            this.dec88.Text = "استفاده از ضریب کاهشی 0.88 به مقاومت ها";
            this.dec88.UseVisualStyleBackColor = false;
            this.dec88.CheckedChanged += new EventHandler(this.dec88_CheckedChanged);
            // 
            // windowDec
            // 
            this.windowDec.Anchor = AnchorStyles.Top;
            this.windowDec.BackColor = Color.White;
            this.windowDec.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.windowDec.Location = new Point(204, 217);
            this.windowDec.Margin = new Padding(3, 4, 3, 4);
            this.windowDec.Name = "windowDec";
            this.windowDec.RightToLeft = RightToLeft.Yes;
            this.windowDec.Size = new Size(352, 20);
            this.windowDec.TabIndex = 57;
            this.windowDec.UseVisualStyleBackColor = false;
            this.windowDec.CheckedChanged += new EventHandler(this.windowDec_CheckedChanged);
            // 
            // ventilationChk
            // 
            this.ventilationChk.Anchor = AnchorStyles.Top;
            this.ventilationChk.AutoSize = true;
            this.ventilationChk.BackColor = Color.White;
            this.ventilationChk.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ventilationChk.Location = new Point(33, 217);
            this.ventilationChk.Margin = new Padding(3, 4, 3, 4);
            this.ventilationChk.Name = "ventilationChk";
            this.ventilationChk.RightToLeft = RightToLeft.Yes;
            this.ventilationChk.Size = new Size(165, 20);
            this.ventilationChk.TabIndex = 56;
            this.ventilationChk.Text = "دارای سیستم تهویه نوین";
            this.ventilationChk.UseVisualStyleBackColor = false;
            this.ventilationChk.CheckedChanged += new EventHandler(this.ventilationChk_CheckedChanged);
            // 
            // lblId
            // 
            this.lblId.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.lblId.AutoSize = true;
            this.lblId.BackColor = Color.Red;
            this.lblId.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblId.Location = new Point(66, 122);
            this.lblId.Name = "lblId";
            this.lblId.Size = new Size(0, 16);
            this.lblId.TabIndex = 55;
            this.lblId.Visible = false;
            // 
            // lblBGroup
            // 
            this.lblBGroup.Anchor = AnchorStyles.Top;
            this.lblBGroup.BackColor = Color.White;
            this.lblBGroup.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblBGroup.Location = new Point(354, 22);
            this.lblBGroup.Name = "lblBGroup";
            this.lblBGroup.Size = new Size(37, 22);
            this.lblBGroup.TabIndex = 54;
            this.lblBGroup.Click += new EventHandler(this.lblBGroup_Click);
            // 
            // ComboEnConType
            // 
            this.ComboEnConType.Anchor = AnchorStyles.Top;
            this.ComboEnConType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ComboEnConType.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.ComboEnConType.FormattingEnabled = true;
            this.ComboEnConType.Items.AddRange(new object[] {
            "برقی",
            "غیر برقی"});
            this.ComboEnConType.Location = new Point(232, 51);
            this.ComboEnConType.Margin = new Padding(3, 4, 3, 4);
            this.ComboEnConType.Name = "ComboEnConType";
            this.ComboEnConType.Size = new Size(160, 24);
            this.ComboEnConType.TabIndex = 47;
            this.ComboEnConType.SelectedIndexChanged += new EventHandler(this.ComboEnConType_SelectedIndexChanged);
            // 
            // comboBuildingType
            // 
            this.comboBuildingType.Anchor = AnchorStyles.Top;
            this.comboBuildingType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBuildingType.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.comboBuildingType.FormattingEnabled = true;
            this.comboBuildingType.Items.AddRange(new object[] {
            "ویلایی",
            "غیر ویلایی"});
            this.comboBuildingType.Location = new Point(232, 79);
            this.comboBuildingType.Margin = new Padding(3, 4, 3, 4);
            this.comboBuildingType.Name = "comboBuildingType";
            this.comboBuildingType.Size = new Size(160, 24);
            this.comboBuildingType.TabIndex = 48;
            this.comboBuildingType.SelectedIndexChanged += new EventHandler(this.comboBuildingType_SelectedIndexChanged);
            // 
            // comboStability
            // 
            this.comboStability.Anchor = AnchorStyles.Top;
            this.comboStability.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboStability.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.comboStability.FormattingEnabled = true;
            this.comboStability.Items.AddRange(new object[] {
            "مداوم",
            "منقطع"});
            this.comboStability.Location = new Point(232, 159);
            this.comboStability.Margin = new Padding(3, 4, 3, 4);
            this.comboStability.Name = "comboStability";
            this.comboStability.Size = new Size(160, 24);
            this.comboStability.TabIndex = 49;
            this.comboStability.SelectedIndexChanged += new EventHandler(this.comboStability_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.Anchor = AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.White;
            this.label3.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new Point(396, 162);
            this.label3.Name = "label3";
            this.label3.RightToLeft = RightToLeft.Yes;
            this.label3.Size = new Size(86, 16);
            this.label3.TabIndex = 52;
            this.label3.Text = "نحوه استفاده:";
            // 
            // label2
            // 
            this.label2.Anchor = AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.White;
            this.label2.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label2.Location = new Point(397, 80);
            this.label2.Name = "label2";
            this.label2.RightToLeft = RightToLeft.Yes;
            this.label2.Size = new Size(87, 16);
            this.label2.TabIndex = 51;
            this.label2.Text = "نوع ساختمان:";
            // 
            // label1
            // 
            this.label1.Anchor = AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.White;
            this.label1.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label1.Location = new Point(397, 52);
            this.label1.Name = "label1";
            this.label1.RightToLeft = RightToLeft.Yes;
            this.label1.Size = new Size(163, 16);
            this.label1.TabIndex = 50;
            this.label1.Text = "نوع انرژی مصرفی ساختمان:";
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Bottom;
            this.label7.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = Color.FromArgb(0, 0, 64);
            this.label7.Location = new Point(11, 175);
            this.label7.Name = "label7";
            this.label7.RightToLeft = RightToLeft.Yes;
            this.label7.Size = new Size(555, 35);
            this.label7.TabIndex = 39;
            this.label7.Text = " * جداری سبک تلقی می شود که جرم سطحی مفید آن کمتر از 150 کیلوگرم بر متر مربع باشد.\r\n **\tجداری سنگین تلقی می شود که جرم سطحی مفید آن مساوی یا بیش از 150 کیلوگرم بر متر مربع باشد.\r\n";
            // 
            // tajviziLst
            // 
            this.tajviziLst.Activation = ItemActivation.OneClick;
            this.tajviziLst.AllowColumnReorder = true;
            this.tajviziLst.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.tajviziLst.Columns.AddRange(new ColumnHeader[] {
            this.element,
            this.weight,
            this.resistance});
            this.tajviziLst.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.tajviziLst.FullRowSelect = true;
            this.tajviziLst.HoverSelection = true;
            listViewItem6.StateImageIndex = 0;
            this.tajviziLst.Items.AddRange(new ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8,
            listViewItem9,
            listViewItem10,
            listViewItem11});
            this.tajviziLst.Location = new Point(118, 33);
            this.tajviziLst.Margin = new Padding(3, 4, 3, 4);
            this.tajviziLst.Name = "tajviziLst";
            this.tajviziLst.RightToLeft = RightToLeft.Yes;
            this.tajviziLst.RightToLeftLayout = true;
            this.tajviziLst.Size = new Size(401, 137);
            this.tajviziLst.TabIndex = 38;
            this.tajviziLst.UseCompatibleStateImageBehavior = false;
            this.tajviziLst.View = View.Details;
            // 
            // element
            // 
            this.element.Text = "نوع جدار";
            this.element.Width = 108;
            // 
            // weight
            // 
            this.weight.Text = "جرم سطحی مفید";
            this.weight.Width = 142;
            // 
            // resistance
            // 
            this.resistance.Text = "مقاومت حرارتی";
            this.resistance.TextAlign = HorizontalAlignment.Center;
            this.resistance.Width = 127;
            // 
            // coeffList
            // 
            this.coeffList.AllowColumnReorder = true;
            this.coeffList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
            this.coeffList.Columns.AddRange(new ColumnHeader[] {
            this.elementName,
            this.coefficients,
            this.units});
            this.coeffList.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.coeffList.HoverSelection = true;
            this.coeffList.Items.AddRange(new ListViewItem[] {
            listViewItem12,
            listViewItem13,
            listViewItem14,
            listViewItem15,
            listViewItem16,
            listViewItem17,
            listViewItem18});
            this.coeffList.Location = new Point(118, 28);
            this.coeffList.Margin = new Padding(3, 4, 3, 4);
            this.coeffList.Name = "coeffList";
            this.coeffList.RightToLeft = RightToLeft.Yes;
            this.coeffList.RightToLeftLayout = true;
            this.coeffList.Size = new Size(401, 136);
            this.coeffList.TabIndex = 37;
            this.coeffList.UseCompatibleStateImageBehavior = false;
            this.coeffList.View = View.Details;
            this.coeffList.VirtualListSize = 2;
            // 
            // elementName
            // 
            this.elementName.Text = "نوع جدار";
            this.elementName.Width = 143;
            // 
            // coefficients
            // 
            this.coefficients.Text = "ضریب انتقال حرارت مرجع";
            this.coefficients.TextAlign = HorizontalAlignment.Center;
            this.coefficients.Width = 143;
            // 
            // units
            // 
            this.units.Text = "واحد";
            this.units.TextAlign = HorizontalAlignment.Center;
            this.units.Width = 109;
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 10000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.OwnerDraw = true;
            this.toolTip1.ReshowDelay = 100;
            this.toolTip1.Draw += new DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // energyType
            // 
            this.AutoScaleDimensions = new SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = Color.White;
            this.Controls.Add(this.splitContainer1);
            this.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "energyType";
            this.Size = new Size(620, 503);
            this.Load += new EventHandler(this.energyType_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.ventHelp)).EndInit();
            ((ISupportInitialize)(this.dec7Help)).EndInit();
            ((ISupportInitialize)(this.decHelp)).EndInit();
            ((ISupportInitialize)(this.groupHelp)).EndInit();
            ((ISupportInitialize)(this.insoWayHelp)).EndInit();
            ((ISupportInitialize)(this.stableHelp)).EndInit();
            ((ISupportInitialize)(this.inertiaHelp)).EndInit();
            ((ISupportInitialize)(this.typeConHelp)).EndInit();
            ((ISupportInitialize)(this.bTypeHelp)).EndInit();
            ((ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
	}
}
