/*
 * Lets the user pick a saved jedar, fills two grids with its layers, draws its layers as picture
 * strips in pnlViewLayers and shows its R and U values from Calculation. It also builds a matching
 * bitmap in img for printing and for the layer report. The three showLayers methods pass each
 * layer to MergeImages, which grows img one strip at a time and records where each layer number
 * goes in sizeArr; MergeNumberImage then writes those numbers onto a margin. alayerX is a running
 * offset shared by the drawing, saveImg and the report, so it must be reset before each drawing.
 * The remaining handlers filter the material list by landa, set air-resistance labels and open
 * related dialogs.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using ReportGeneration;
using calculation;
using commonlayer;
using dataAccessLayer;
using facade;


namespace caldenia
{
	public partial class jedarDefine : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Only group index 3 gets choices for the air thickness. Each window material either
		/// clears the combo, fixes a single value, or offers four ranges. Any other name reads its
		/// single thickness from the material table through Dao.fetchNewWin. The names are compared
		/// as exact strings, so spacing must match the combo items character for character.
		/// </summary>
		private void cmbJedarMaterial_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if ( cmbJedarGroup.SelectedIndex == 3)
			{// فقط برای گروه دیوار که یقیه گروه ها کامبو تیک ناس دارند
				if ( cmbJedarMaterial.Text =="پنجره ساده چوبی یا پی وی سی_عمودی" ||
					cmbJedarMaterial.Text =="پنجره ساده چوبی یا پی وی سی_افقی" || 
					cmbJedarMaterial.Text=="پنجره ساده فلزی_عمودی" || 
					cmbJedarMaterial.Text =="پنجره ساده فلزی_افقی")
				{ 
					// These window types have no air-thickness value, so the combo is emptied and
					// locked.
					cmbAirThick.Items.Clear();
					cmbAirThick.Text="";
					cmbAirThick.Enabled=false;
				}

				else if ( cmbJedarMaterial.Text =="دو پنجره ساده فلزی_عمودی" ||
					cmbJedarMaterial.Text=="دو پنجره ساده فلزی_افقی" ||
					cmbJedarMaterial.Text =="دوپنجره ساده چوبی یا پی وی سی_عمودی" ||
					cmbJedarMaterial.Text =="دو پنجره ساده چوبی یا پی وی سی_افقی")
				{
					// A single fixed choice is added and selected, so the combo always has a value
					// even though the user cannot change it.
					cmbAirThick.Items.Clear();
					cmbAirThick.Items.Add("بیش از 30");
					cmbAirThick.Enabled=false;
					cmbAirThick.SelectedIndex=0;  

				}

				else if ( cmbJedarMaterial.Text=="پنجره دوجداره چوبی یا پی وی سی_عمودی" ||
					cmbJedarMaterial.Text=="پنجره دوجداره چوبی یا پی وی سی_افقی" || 
					cmbJedarMaterial.Text=="پنجره دوجداره فلزی_عمودی" || 
					cmbJedarMaterial.Text=="پنجره دو جداره فلزی_افقی")
				{
					// Four ranges are offered. Index 0 is selected so a value is set even if the
					// user never opens the combo.
					string[] arr={"5 تا 7", "7.1 تا 9", "9.1تا  11", "11.1 تا 13"};
					cmbAirThick.Items.Clear();
					cmbAirThick.Items.AddRange(arr);
					// The combo is unlocked only while the material combo itself is editable,
					// which keeps a read-only form read-only.
					if ( cmbJedarMaterial.Enabled ==true )
						cmbAirThick.Enabled =true;
					
					cmbAirThick.SelectedIndex=0;  
				}
				
				else
				{
					//از درون جدول مصالح استخراج مي کند 
					Dao dao=new Dao();
					// The thickness returned for this material becomes the only, locked item.
					newWinTypDto newwintypdto=dao.fetchNewWin(cmbJedarMaterial.Text);
					
					cmbAirThick.Items.Clear();
					cmbAirThick.Items.Add(newwintypdto.Thick);
					cmbAirThick.Enabled=false;
					cmbAirThick.SelectedIndex=0; 
				}

			}

			else if (cmbJedarGroup.SelectedIndex != 3)
			{
				// Outside group 3 any thickness left over from an earlier window choice is
				// removed.
				cmbAirThick.Items.Clear();
			}
		}

		

		/// <summary>
		/// Refreshes everything shown for the chosen jedar: both grids, the layer drawing and the R
		/// and U labels. Nothing happens when the selection is cleared.
		/// </summary>
		public void cmbJedar_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			
			if (cmbJedar.SelectedItem != null)
			{
				elementGroupNodeDto elementgroupnodedto = (elementGroupNodeDto) cmbJedar.SelectedItem;
				
				jedarDefineFacade jedarfacade = new jedarDefineFacade();
				// Each entry of prgArr is one layer row as object[]. Element 5 is scaled into a
				// thickness for drawing and element 7 picks the picture, as the showLayers methods
				// use them.
				ArrayList prgArr = jedarfacade.fillGrid(elementgroupnodedto);
				
			
				// Old rows and old strips are removed first, otherwise the new jedar's layers
				// would be added below the previous one's.
				if (grid.Rows.Count != 0)
				{
					grid.Rows.Clear();
				}
				if (layerGrid.Rows.Count != 0)
				{
					layerGrid.Rows.Clear();
				}
				if (pnlViewLayers.Controls != null)
					pnlViewLayers.Controls.Clear();

				for (int i=0; i < prgArr.Count; i++)
				{
					object[] row = (object[])prgArr[i];
					layerGrid.Rows.Add(row);
					grid.Rows.Add(row);
				}
				
				// SeptumGroup picks the layout: 0 draws vertical strips from left to right, 1 and
				// 2 draw horizontal strips from top to bottom. img is set to null before each
				// drawing so MergeImages starts a new bitmap instead of extending the last one.
				if(elementgroupnodedto.SeptumGroup == 0)
				{
					pnlViewLayers.Controls.Clear(); 
					img = null;
					// alayerX is the running position of the next strip. Its starting value is the
					// left margin for walls and the top margin for roofs and floors.
					alayerX=50;
					showLayersWall(prgArr);
					layerViewBtn.Enabled = true;
				}

				else if(elementgroupnodedto.SeptumGroup == 1)
				{
					pnlViewLayers.Controls.Clear();
					alayerX=5;
					img = null;
					showLayersRoof(prgArr);
					// After drawing, alayerX is the bottom of the last strip, so the panel is
					// resized to fit all layers plus a margin.
					pnlViewLayers.Height = alayerX+50;
					layerViewBtn.Enabled = true;
				}
				
				else if(elementgroupnodedto.SeptumGroup == 2)
				{
					pnlViewLayers.Controls.Clear();
					img = null;
					alayerX = 30;
					showLayersFloor(prgArr);
					pnlViewLayers.Height = alayerX+20; 
					layerViewBtn.Enabled = true;
				}

				else if(elementgroupnodedto.SeptumGroup == 3 || elementgroupnodedto.SeptumGroup == 4)
				{
					// Groups 3 and 4 get no drawing, so the report button is disabled and the
					// panel stays empty.
					layerViewBtn.Enabled = false;
					pnlViewLayers.Controls.Clear();
				}

				 
				if(elementgroupnodedto != null)
				{
					Calculation calculation = new Calculation();
					
					// findJedarIndex turns group and type into the index that RDesign and UDesign
					// both take. The same arguments go to both calls so the two labels describe
					// the same jedar.
					int index = calculation.findJedarIndex(elementgroupnodedto.SeptumGroup,elementgroupnodedto.SeptumType);

					lblLayerR.Text = calculation.RDesign(elementgroupnodedto.ID,elementgroupnodedto.SeptumType.ToString(),elementgroupnodedto.Thickness,index,elementgroupnodedto.HasCurtain,elementgroupnodedto.SeptumType,false,elementgroupnodedto.SeptumGroup).ToString();
					lblLayerU.Text = calculation.UDesign(elementgroupnodedto.ID,elementgroupnodedto.SeptumType.ToString(),elementgroupnodedto.Thickness,index,elementgroupnodedto.HasCurtain,elementgroupnodedto.SeptumType,false,elementgroupnodedto.SeptumGroup).ToString() ;
				}

			}

		}

		#region moaref kardan jedar jadid
		/// <summary>
		/// Opens the dialog for adding inertia partitions. It refuses while the current project has
		/// a jedar defined without layers.
		/// </summary>
		private void importInertiaBtn_Click(object sender, System.EventArgs e)
		{
			Dao dao=new Dao();
			if (dao.hasNoChild(GlobalVar.projectId,false ))
			{
				MessageBox.Show ( "جداری بدون لایه تعریف شده است.","خطا!",MessageBoxButtons.OK,MessageBoxIcon.Error,MessageBoxDefaultButton.Button1 ,MessageBoxOptions.RtlReading);
				return;
			}
			frmAddInertiaPartitions  f =new frmAddInertiaPartitions ();
			// The owner is found by walking six parents up. This control must stay nested exactly
			// that deep under a MainForm, or the cast or the walk fails.
			f.Owner=(MainForm )this .Parent.Parent.Parent.Parent.Parent.Parent;  
			f.ShowDialog();
			f.Dispose();
		}

		/// <summary>
		/// Switches both tab controls to page 1 and prepares an empty layer form. The tree
		/// selection is cleared so no existing node stays selected while a new layer is entered.
		/// </summary>
		private void newLayerUpBtn_Click(object sender, System.EventArgs e)
		{ 
			jedarLayerTab.SelectedIndex = 1;
			treesTab.SelectedIndex = 1;
			disableEnableLayer(true);
			initiateLayerForm();
			jedarTree.SelectedNode = null;
		}
		#endregion
		
		#region save to image
		/// <summary>
		/// Writes the current img as a .wmf named by the jedar's ID into the form1Pics folder under
		/// the startup path. It relies on img having been drawn by the last selection change.
		/// </summary>
		public void saveImg()
		{
			if (cmbJedar.SelectedItem != null)
			{
				int w =0; int h = 0;
				if( ((elementGroupNodeDto)cmbJedar.SelectedItem).SeptumGroup == 0) 
				{
					w = alayerX;
					h = pnlViewLayers.Height;
				}

				else if( ((elementGroupNodeDto)cmbJedar.SelectedItem).SeptumGroup == 1 ||
					((elementGroupNodeDto)cmbJedar.SelectedItem).SeptumGroup == 2)
				{
					w =pnlViewLayers.Width;
					h = alayerX+50;
				}
				// The file name ends in the jedar ID, so each jedar keeps its own picture and a
				// later save for the same ID replaces it.
				img.Save(System.IO.Path.Combine(Application.StartupPath, "form1Pics", "picToPrint" + ((elementGroupNodeDto)cmbJedar.SelectedItem).ID + ".wmf"));
			}

		}
		
		#endregion

		#region Layers
		
		/// <summary>
		/// showLayers kashidan layer haye jedar
		/// </summary>
		
		private void layerViewBtn_Click(object sender, System.EventArgs e)
		{
			if (cmbJedar.SelectedItem != null)
			{
				int w =0; int h = 0;
				if( ((elementGroupNodeDto)cmbJedar.SelectedItem).SeptumGroup == 0) 
				{
					w = alayerX;
					h = pnlViewLayers.Height;
				}

				else if( ((elementGroupNodeDto)cmbJedar.SelectedItem).SeptumGroup == 1 ||
					((elementGroupNodeDto)cmbJedar.SelectedItem).SeptumGroup == 2)
				{
					w =pnlViewLayers.Width;
					h = alayerX+50;
				}
				// a wall without layers has no drawing (showLayersWall leaves img null)
				if (img != null)
					img.Save(System.IO.Path.Combine(Application.StartupPath, "form1Pics", "picToPrint" + ((elementGroupNodeDto)cmbJedar.SelectedItem).ID + ".wmf"));

				// U is rounded to two decimals first, and R is taken as 1/U of that rounded value.
				// For example, U 0.456 becomes 0.46, and R = round(2.1739, 2) = 2.17.
				Business business=new Business();
				jedarDefineFacade jedarfacade = new jedarDefineFacade();
				elementGroupNodeDto elementgroupnodedto = (elementGroupNodeDto) cmbJedar.SelectedItem;
				Calculation calculation = new Calculation();
				int index = calculation.findJedarIndex(elementgroupnodedto.SeptumGroup,elementgroupnodedto.SeptumType);
				double u = Math.Round(calculation.UDesign(elementgroupnodedto.ID,elementgroupnodedto.SeptumType.ToString(),elementgroupnodedto.Thickness,index,elementgroupnodedto.HasCurtain,elementgroupnodedto.SeptumType,false,elementgroupnodedto.SeptumGroup),2);
				double r = Math.Round(1/u,2);
				ArrayList prgArr = jedarfacade.fillGrid(elementgroupnodedto);
				browser graph=new browser();
				// The layer rows are fetched again here, not taken from the grids, and then handed
				// with the name, ID, group, type, U and R to buildLayerReport. The report HTML is
				// shown in the browser dialog.
				graph.text=business.buildLayerReport(elementgroupnodedto.Name ,elementgroupnodedto.ID,elementgroupnodedto.SeptumGroup,elementgroupnodedto.SeptumType,prgArr,u.ToString(),r.ToString());
				graph.helpProvider1.SetHelpKeyword(graph,"14.htm");
				graph.ShowDialog(); 
				graph.Dispose();
			}
		}

		/// <summary>
		/// Draws each layer as a vertical PictureBox strip, left to right, starting at alayerX,
		/// with a number label under each strip. The same strips are added to img through
		/// MergeImages with group 0. xWidth holds the previous strip's width so narrow neighbours
		/// get a different label offset.
		/// </summary>
		private void showLayersWall(ArrayList arr)
		{
			int xWidth = 0;
			sizeArr.Clear();
			viewLayerFacade facade = new viewLayerFacade();
			// The Graphics object is only needed to measure pixels per unit with XdotinMM, so it
			// is disposed right away.
			Graphics g = panel1.CreateGraphics();
			double xdotMM = facade.XdotinMM(g);
			g.Dispose();

			for (int i = 0; i < arr.Count; i++)
			{
				if (i ==0)
				{
					Label rLbl = new Label();
					rLbl.Text = "داخل";
					rLbl.AutoSize = true;
					rLbl.Location = new Point(3 ,(pnlViewLayers.Height/2)-10);
					rLbl.Anchor = AnchorStyles.Left;
					pnlViewLayers.Controls.Add(rLbl);
				}
			
				object[] row = (object[])arr[i];
				// Example: element 5 of 0.2 gives thkMM 20 and thk 20. With xdotMM 3.78 the strip
				// is Convert.ToInt32(75.6) = 76 pixels wide.
				double thkMM = (Convert.ToSingle(row[5])*100); 
				int  thk =Convert.ToInt32(thkMM);
				int width = 0;
				// A value that rounds to 0 (for example 0.004, which gives thkMM 0.4) is raised to
				// 1 before scaling, so a thin layer still gets a visible strip.
				if (thk < 1) thk = thk+1;
				thk = Convert.ToInt32(thk * xdotMM);
				width = width + thk;
			
			
				PictureBox floorPicBox = new PictureBox();
				floorPicBox.Width = thk;
				floorPicBox.Height = pnlViewLayers.Height - 45;
				floorPicBox.Location = new Point(alayerX,10);				
				// Pictures are tiled by default. Picture numbers 75 and 105 are stretched across
				// the strip instead.
				floorPicBox.BackgroundImage = findPic(Convert.ToInt64(row[7]));
				floorPicBox.Anchor = AnchorStyles.Top |
									 AnchorStyles.Bottom |
									 AnchorStyles.Left;
				floorPicBox.BackgroundImageLayout= ImageLayout.Tile;
				if (Convert.ToInt64(row[7]) == 75 || Convert.ToInt64(row[7]) == 105)
				{
					floorPicBox.BackgroundImageLayout = ImageLayout.Stretch;
				}
				pnlViewLayers.Controls.Add(floorPicBox);
			

				Label rLbl2 = new Label(); 
				rLbl2.Anchor = AnchorStyles.Bottom|
					AnchorStyles.Left;
				rLbl2.AutoSize = true;
				// When both this strip and the one before are 10 pixels wide or less, the number
				// is placed lower and 5 pixels further right than usual.
				if(thk <= 10 && xWidth <=10)
				rLbl2.Location = new Point((floorPicBox.Width/2) + alayerX ,pnlViewLayers.Height-30);
				else
					rLbl2.Location = new Point((floorPicBox.Width/2) + alayerX-5 ,pnlViewLayers.Height-37);
				//set position for index
				rLbl2.Text = (i+1).ToString();
				pnlViewLayers.Controls.Add(rLbl2);
			
				// Moving alayerX by the strip width places the next strip right after this one. At
				// the end alayerX is the total drawn width that saveImg and the report button use.
				alayerX = alayerX + thk;
				xWidth = thk;

				// MergeImages is passed the unscaled thkMM, not the on-screen pixel width. It
				// scales by xdotMM itself, so img has its own sizes apart from the panel.
				img = MergeImages(img, floorPicBox.BackgroundImage,thkMM,xdotMM,0,Convert.ToInt32(row[7]));
			}

			// With no layers img is still null, so no number margin is added.
			if (img != null)
			{
				img = MergeNumberImage(img,sizeArr, 0);
			}

			// MergedImage is only a working field for the merge methods. Clearing it leaves img as
			// the single holder of the finished bitmap.
			MergedImage = null;
		}

		/// <summary>
		/// Draws roof layers as horizontal strips from top to bottom, in reverse order of prgArr,
		/// with labels to the right and the inner-side label after the first layer (i = 0), which
		/// comes last. Each label shows the layer's position in prgArr (i+1), so the numbers count
		/// down from the top.
		/// </summary>
		private void showLayersRoof(ArrayList arr)
		{
			PictureBox graphPic = new PictureBox();
			graphPic.BackColor = Color.White ; 

			sizeArr.Clear();
			viewLayerFacade facade = new viewLayerFacade();
			Graphics g = panel1.CreateGraphics();
			double xdotMM = facade.XdotinMM(g);
			g.Dispose();
			int xHeight = 0;

			// The loop runs from the last row to the first, so the row at index 0 ends up at the
			// bottom of the drawing.
			for (int i = arr.Count-1; i >=0 ; i--)
			{
				object[] row = (object[])arr[i];
				double thkMM = (Convert.ToSingle(row[5])*100); 
				int thk =Convert.ToInt32(thkMM);
				int height = 0;
				if (thk < 1) thk=thk+1;
				thk =Convert.ToInt32(thk * xdotMM);
				height = height + thk;

				PictureBox floorPicBox = new PictureBox();
				// The strip spans the panel width less 60 pixels of margin, and the layer's
				// thickness sets its height.
				floorPicBox.Width = pnlViewLayers.Width - 60;
				floorPicBox.Height = thk;
				floorPicBox.Location = new Point(20,alayerX);				
				floorPicBox.BackgroundImage = findPic(Convert.ToInt64(row[7]));
				floorPicBox.Anchor = AnchorStyles.Top |
					AnchorStyles.Left |
					AnchorStyles.Right;
				floorPicBox.BackgroundImageLayout= ImageLayout.Tile;
				if (Convert.ToInt64(row[7]) == 20251 || Convert.ToInt64(row[7]) == 20252)
				{
					floorPicBox.BackgroundImageLayout = ImageLayout.Stretch;
				}
				pnlViewLayers.Controls.Add(floorPicBox);

				
				Label rLbl2 = new Label();
				rLbl2.Anchor = AnchorStyles.Top |
					AnchorStyles.Left |
					AnchorStyles.Right;
				rLbl2.AutoSize = true;

				// As for walls, two thin neighbours (10 pixels or less) shift the number 12 pixels
				// further right than usual.
				if(thk <= 10 && xHeight <=10)
					rLbl2.Location =new Point(floorPicBox.Width+42,(floorPicBox.Height/2) + alayerX-9);
				else
					rLbl2.Location =new Point(floorPicBox.Width+30,(floorPicBox.Height/2) + alayerX-9);
				//set position for index
				rLbl2.Text = (i+1).ToString();
				pnlViewLayers.Controls.Add(rLbl2);
						
				alayerX = alayerX + thk;
				xHeight = thk;

				// Group 1 makes MergeImages stack strips downward in the order they are drawn,
				// matching the reversed order on screen.
				img = MergeImages(img, floorPicBox.BackgroundImage,thkMM,xdotMM,1,Convert.ToInt32(row[7]));

				#region for until if node
				// After the first row (i = 0) the inner-side label goes just below the last strip,
				// at the new alayerX plus 3.
				if (i ==0)
				{
					Label rLbl = new Label();
					rLbl.Text = "داخل";
					rLbl.AutoSize = true;
					rLbl.Location = new Point((pnlViewLayers.Width/2)-10 ,alayerX+3);
					rLbl.Anchor = AnchorStyles.Top|
						AnchorStyles.Right;
					pnlViewLayers.Controls.Add(rLbl);
				}
				#endregion
			}
			
			// Unlike the wall drawing, this runs even with no layers, and then yields a blank 300
			// by 165 bitmap.
			img = MergeNumberImage(img,sizeArr, 1);
			MergedImage = null;
		}
		
		/// <summary>
		/// Draws floor layers as horizontal strips in prgArr order, from top to bottom. The
		/// inner-side label sits at the top, and the layers are added to img with group 2 and
		/// numbered 1 to n.
		/// </summary>
		private void showLayersFloor(ArrayList arr)
		{
			sizeArr.Clear();
			viewLayerFacade facade = new viewLayerFacade();
			Graphics g = panel1.CreateGraphics();
			double xdotMM = facade.XdotinMM(g);
			g.Dispose();
			int xHeight = 0;

			for (int i = 0; i < arr.Count; i++)
			{
				if (i ==0)
				{
					Label rLbl = new Label();
					rLbl.Text = "داخل";
					rLbl.AutoSize = true;
					rLbl.Location = new Point((pnlViewLayers.Width/2)-10 ,3);
					rLbl.Anchor = AnchorStyles.Top|
						AnchorStyles.Left |
						AnchorStyles.Right;
					pnlViewLayers.Controls.Add(rLbl);
				}
			
				object[] row = (object[])arr[i];
				double thkMM = (Convert.ToSingle(row[5])*100); 
				int thk =Convert.ToInt32(thkMM);
				int height = 0;
				if (thk < 1) thk = thk+1;
				thk = Convert.ToInt32(thk * xdotMM);
				height = height + thk;

			
				PictureBox floorPicBox = new PictureBox();
				floorPicBox.Width = pnlViewLayers.Width - 60;
				floorPicBox.Height = thk;
				// Each strip starts at the current alayerX, which begins at 30 to leave room for
				// the label above.
				floorPicBox.Location = new Point(20,alayerX);				
				floorPicBox.BackgroundImage = findPic(Convert.ToInt64(row[7]));
				floorPicBox.Anchor = AnchorStyles.Top |
					AnchorStyles.Left |
					AnchorStyles.Right;
				floorPicBox.BackgroundImageLayout= ImageLayout.Tile;
				if (Convert.ToInt64(row[7]) == 20251 || Convert.ToInt64(row[7]) == 20252)
				{
					floorPicBox.BackgroundImageLayout = ImageLayout.Stretch;
				}
				pnlViewLayers.Controls.Add(floorPicBox);
			

				Label rLbl2 = new Label();
				rLbl2.Anchor = AnchorStyles.Top |
					AnchorStyles.Right;
				rLbl2.AutoSize = true;
				if(thk <= 10 && xHeight <=10)
					rLbl2.Location =new Point(floorPicBox.Width+42,(floorPicBox.Height/2) + alayerX-9);
				else
					rLbl2.Location =new Point(floorPicBox.Width+30,(floorPicBox.Height/2) + alayerX-9);
				//set position for index
				rLbl2.Text = (i+1).ToString();
				pnlViewLayers.Controls.Add(rLbl2);
			
				// The next strip is placed directly under this one. The final alayerX sets the
				// panel height in cmbJedar_SelectedIndexChanged.
				alayerX = alayerX + thk;
				xHeight = thk;

				img = MergeImages(img, floorPicBox.BackgroundImage,thkMM,xdotMM,2,Convert.ToInt32(row[7]));
			}
			
			img = MergeNumberImage(img,sizeArr, 2);
			MergedImage = null;
		}

		/// <summary>
		/// Appends one layer picture to the bitmap built so far and returns the larger bitmap,
		/// which the caller stores back into img. Group 0 grows the width with each strip, groups 1
		/// and 2 grow the height. Each call also adds one clsSize to sizeArr, giving where that
		/// layer's number goes. The earlier bitmap is disposed, so callers must not use it after
		/// the call.
		/// </summary>
		public Image MergeImages(Image Pic1, Image pic2, double thkmm,double mmx,int grp,int picnum)
		{
			double thickmm;
			// A zero thickness is replaced by a tiny positive value; a first strip that still rounds
			// to 0 pixels is made 1 pixel, as a bitmap needs a width and height above zero.
			if (thkmm == 0)
				thickmm = 0.000005;
			else
				thickmm = thkmm;

			clsSize size = new clsSize();
			SizeF sizef ;
			int width,  height;
			Bitmap bmp;
			Graphics gc;

			if(grp==0)
			{
				// For walls, strips are 3 times the scaled thickness wide and 198 pixels high.
				// Example: thkmm 20 and mmx 4 give a 240-pixel strip.
				sizef = new SizeF(Convert.ToSingle(thickmm * mmx * 3), 1);
				height = 198;
							
				if (Pic1 != null)
					width = Pic1.Width+Convert.ToInt32(sizef.Width);
				else
					width = Math.Max(1, Convert.ToInt32(sizef.Width));

				// The new bitmap is drawn by copying the old one to the origin and then putting
				// the new picture right after it.
				bmp = new Bitmap(width, height);
				gc = Graphics.FromImage(bmp);
				gc.DrawRectangle(Pens.Black,0,0,width,height);
				if (Pic1 != null)
					gc.DrawImage(Pic1, 0, 0);

				if (Pic1 != null)
				{
					if (picnum == 75 || picnum == 105)
						gc.DrawImage(pic2, Pic1.Width, 0,sizef.Width,height);
					else
						gc.DrawImage(pic2, Pic1.Width, 0);
					// The number is centred under the new strip, plus 5. Example: the old width is
					// 240 and a 60-pixel strip is added, so the width is 300 and TxtWidth = 300 -
					// 30 + 5 = 275.
					size.TxtWidth = Convert.ToInt32((width-(sizef.Width/2))+5);
				}
				else
				{
					if (picnum == 75 || picnum == 105)
						gc.DrawImage(pic2, 0, 0,width,height);
					else
						gc.DrawImage(pic2, 0, 0);
					// For the first strip of 240 pixels, the number goes at 240/2 + 5 = 125.
					size.TxtWidth = Convert.ToInt32((sizef.Width/2)+5);
				}

				MergedImage = bmp;
				// The number row is 10 pixels below the 198-pixel strips, at 208. This lands in
				// the 25-pixel row that MergeNumberImage adds later.
				size.TxtHight = (MergedImage.Height)+10;
				sizeArr.Add(size);
				
				gc.Dispose();
				// The earlier bitmap is disposed here because its content has been copied into
				// bmp.
				if (Pic1 != null)
					Pic1.Dispose();
			}
			else if( grp ==1 || grp == 2)
			{
				// For roofs and floors the strips are 300 pixels wide and 2 times the scaled
				// thickness high.
				sizef = new SizeF(1, Convert.ToSingle(thickmm * mmx * 2));
				width = 300;
				
				if (Pic1 != null)
					height = Pic1.Height + Convert.ToInt32(sizef.Height);
				else
					height = Math.Max(1, Convert.ToInt32(sizef.Height));

				bmp = new Bitmap(width, height);
				gc = Graphics.FromImage(bmp);
				gc.DrawRectangle(Pens.Black,0,0,width,height);
				if (Pic1 != null)
					gc.DrawImage(Pic1, 0, 0);

				if (Pic1 != null)
				{
					if (picnum == 20251 || picnum == 20252)
						gc.DrawImage(pic2, 0,Pic1.Height,width,sizef.Height);
					else
						gc.DrawImage(pic2, 0,Pic1.Height);
					// The number is placed at the strip's vertical middle, raised by 9. Example:
					// an old height of 100 plus a 40-pixel strip gives TxtHight = 140 - 20 - 9 =
					// 111.
					size.TxtHight = Convert.ToInt32(height-(sizef.Height/2)-9);
				}
				else
				{
					// The first strip is always stretched to fill the bitmap. Later strips are
					// stretched only for picture numbers 20251 and 20252, otherwise they are drawn
					// at their natural size.
					gc.DrawImage(pic2, 0,0,width,height);
					size.TxtHight = Convert.ToInt32((sizef.Height/2)-9);
				}

				MergedImage = bmp;
				// All numbers sit at x 315, inside the 25-pixel column that MergeNumberImage adds
				// to the right of the 300-pixel strips.
				size.TxtWidth = (MergedImage.Width)+15;
				sizeArr.Add(size);
				
				gc.Dispose();
				if (Pic1 != null)
					Pic1.Dispose();
			}

			return MergedImage;
		}

		/// <summary>
		/// Widens or lengthens the finished strip bitmap by a 25-pixel margin and writes each
		/// layer's number at the position stored in sizeArray. Roof numbers count down, because the
		/// roof strips were merged in reverse. The input bitmap is disposed and the new one is
		/// returned.
		/// </summary>
		public Image MergeNumberImage(Image Pic1, ArrayList sizeArray,int grp)
		{
			Bitmap bmp = null;
			int width, height;

			
			if (grp == 1 || grp ==2)
			{
				width = 300;
				height = 165;

				if (Pic1 != null)
				{
					// The margin column is 25 pixels wide, so the result is 325 pixels wide for
					// the usual 300-pixel strips.
					bmp = new Bitmap(25, Pic1.Height);
					bmp.MakeTransparent(Color.White);
					width =Pic1.Width;
					height = Pic1.Height ;

					width = width + bmp.Width;
				}
				
				Bitmap bmp1 = new Bitmap(width, height);
				Graphics gc = Graphics.FromImage(bmp1);
				gc.DrawRectangle(Pens.White,0,0,width,height);
				if (Pic1 != null)
					gc.DrawImage(Pic1, 0, 0);

				if (Pic1 != null)
				{
					gc.DrawImage(bmp, Pic1.Width, 0);
				}
				else
				{
					if (bmp != null)
						gc.DrawImage(bmp, 0, 0);
				}

				if (grp == 1)
				{
					for(int i = 0; i < sizeArray.Count; i++)
					{
						clsSize getSize = (clsSize)sizeArray[i];
						// Entry 0 belongs to the last prgArr row, drawn first, so sizeArray.Count
						// - i gives it the number Count. This matches the on-screen labels.
						putText(getSize.TxtWidth, getSize.TxtHight,(sizeArray.Count-i).ToString(),gc);
					}
				}
				else
				{
					for(int i = 0; i < sizeArray.Count; i++)
					{
						clsSize getSize = (clsSize)sizeArray[i];
						putText(getSize.TxtWidth, getSize.TxtHight,(i+1).ToString(),gc);
					}
					
				}


				MergedImage = bmp1;
				gc.Dispose();
				if (Pic1 != null)
					Pic1.Dispose();
			}
			else if (grp ==0)
			{
				width = 300;
				height = 198;

				if (Pic1 != null)
				{
					// For walls a 25-pixel row is added under the strips, which holds the numbers
					// placed at 208.
					bmp = new Bitmap(Pic1.Width,25);
					height = Pic1.Height;
					width =Pic1.Width ;

					height = height + bmp.Height;  
				}

				Bitmap bmp1 = new Bitmap(width, height);
				bmp1.MakeTransparent(Color.White);
				Graphics gc = Graphics.FromImage(bmp1);

				gc.DrawRectangle(Pens.White,0,0,width,height);
				if (Pic1 != null)
					gc.DrawImage(Pic1, 0, 0);

				if (Pic1 != null)
				{
					gc.DrawImage(bmp, 0, Pic1.Height);

				}
				else
				{
					if (bmp != null)
						gc.DrawImage(bmp, 0, 0);
				}

				MergedImage = bmp1;
				// Wall strips were merged in prgArr order, so entry i is numbered i+1.
				for(int i = 0; i < sizeArray.Count; i++)
				{
					clsSize getSize = (clsSize)sizeArray[i];
					putText(getSize.TxtWidth, getSize.TxtHight,(i+1).ToString(),gc);
				}
				
				gc.Dispose();
				if (Pic1 != null)
					Pic1.Dispose();
			}
			return MergedImage;
		}

		/// <summary>
		/// Loads the picture for a picture number from walPic under the startup path, named with a
		/// leading underscore. Number 0 is mapped to 1919. Example: 75 loads walPic\_75.wmf.
		/// </summary>
		private Image findPic(long num)
		{
			if(num == 0)
				num = 1919;

			return Image.FromFile(System.IO.Path.Combine(Application.StartupPath, "walPic", "_" + num + ".wmf"));
		}

		/// <summary>
		/// Draws one number right-to-left in bold 8-point Tahoma at the given point. The font and
		/// format are disposed after each call.
		/// </summary>
		private void putText(float x, float y, string s, Graphics gc)
		{
			StringFormat strFormat = new StringFormat();
			strFormat.FormatFlags = StringFormatFlags.DirectionRightToLeft;

			Font font = new Font("tahoma", 8,FontStyle.Bold);
			gc.DrawString(s,font,Brushes.Black,x, y,strFormat);
			font.Dispose();
			strFormat.Dispose();
		}
		#endregion
		

		/// <summary>
		/// Reloads both grids with the same layer rows for an element. Both are cleared first so
		/// they stay identical.
		/// </summary>
		private void fillGrids(elementGroupNodeDto element)
		{
			grid.Rows.Clear();
			layerGrid.Rows.Clear();
			jedarDefineFacade jedarfacade = new jedarDefineFacade();
			ArrayList prgArr = jedarfacade.fillGrid(element);

				//fill grid
			for (int i=0; i < prgArr.Count; i++)
			{
				object[] row = (object[])prgArr[i];
				grid.Rows.Add(row);
				layerGrid.Rows.Add(row);
			}
		}

		/// <summary>
		/// Keeps one coefficient window open through GlobalVar.formPointer. GlobalVar.isoWay
		/// decides whether CoeffShow or tajviziCoeffShow is wanted. An open window of the wanted
		/// type is brought to the front; one of the other type is closed and replaced.
		/// </summary>
		private void CoeffShowBtn_Click(object sender, System.EventArgs e)
		{
			if (GlobalVar.isoWay == "کارکردی")
			{
				CoeffShow frm;
				// If formPointer holds some other form type, neither branch matches and nothing is
				// shown.
				if(GlobalVar.formPointer != null)
				{
					if (GlobalVar.formPointer.GetType() == typeof(CoeffShow))
					{
						CoeffShow frmCoeffShow = (CoeffShow)GlobalVar.formPointer;
						frmCoeffShow.Show();
						frmCoeffShow.Activate();
					}
					else if (GlobalVar.formPointer.GetType() == typeof(tajviziCoeffShow))
					{
						tajviziCoeffShow frmtajviziCoeffShow = (tajviziCoeffShow)GlobalVar.formPointer;
						frmtajviziCoeffShow.Close();
						frm = new CoeffShow(); 
						GlobalVar.formPointer = frm;
						frm.Show();
					}

				}
				else
				{
					frm = new CoeffShow(); 
					GlobalVar.formPointer = frm;
					frm.Show();
				}
				
		
			}
			else if (GlobalVar.isoWay =="تجویزی")
			{


				tajviziCoeffShow tajvizicoeffshow;
				// This mirrors the branch above with the two window types swapped.
				if(GlobalVar.formPointer != null)
				{
					if (GlobalVar.formPointer.GetType() == typeof(tajviziCoeffShow))
					{
						tajviziCoeffShow frmtajviziCoeffShow = (tajviziCoeffShow)GlobalVar.formPointer;
						frmtajviziCoeffShow.Show();
						frmtajviziCoeffShow.Activate();
					}
					
					else if (GlobalVar.formPointer.GetType() == typeof(CoeffShow))
					{
						CoeffShow frmCoeffShow = (CoeffShow)GlobalVar.formPointer;
						frmCoeffShow.Close();
						tajvizicoeffshow = new tajviziCoeffShow(); 
						GlobalVar.formPointer = tajvizicoeffshow;
						tajvizicoeffshow.Show();
					}

				}
				else
				{
					tajvizicoeffshow = new tajviziCoeffShow(); 
					GlobalVar.formPointer = tajvizicoeffshow;
					tajvizicoeffshow.Show();
				}
				
			}
		}

		
		
		/// <summary>
		/// Keeps treesTab on the same page as jedarLayerTab for pages 0 and 1. Other pages leave it
		/// unchanged.
		/// </summary>
		private void jedarLayerTab_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			if (jedarLayerTab.SelectedIndex == 0)
				treesTab.SelectedIndex = 0;
			
			if (jedarLayerTab.SelectedIndex == 1)
				treesTab.SelectedIndex = 1;
		}

		/// <summary>
		/// Shows the material-adding dialog modally and disposes it when it closes.
		/// </summary>
		private void btnAddStuff_Click(object sender, System.EventArgs e)
		{
			addStuff frmaddstuff = new addStuff();
			frmaddstuff.Owner = this.ParentForm; 
			frmaddstuff.ShowDialog();
			frmaddstuff.Dispose();
		}

		/// <summary>
		/// Fills the outer and inner resistance labels and their direction labels from
		/// Dao.airResistent. cmbJedarGroup picks the direction key, and cmbJedarTyp picks the
		/// NotControl values (index 1) or the LayerOut values. airResistent is called once for each
		/// label.
		/// </summary>
		private void setResistant()
		{
			Dao dao = new Dao();
			if ( cmbJedarGroup.SelectedIndex == 0)//افقي
			{
				if (cmbJedarTyp.SelectedIndex == 1)
				{
					//	بدون کولار
					lblROut.Text=dao.airResistent("افقی").OuterNotControl.ToString(); 
					lblRIn.Text=dao.airResistent("افقی").InnerNotControl.ToString();   
				}
				else
				{

					//با کولار
					lblROut.Text=dao.airResistent("افقی").OuterLayerOut.ToString();   
					lblRIn.Text=dao.airResistent("افقی").InnerLayerOut.ToString();


				}
				lblDirI.Text ="افقی";
				lblDiro.Text ="افقی";
				// این قسمت به دلیل تغییر نوع جداره  و مدیریت نود مجبور به کدنزده بودم
				if(cmbJedarTyp.SelectedIndex == 2)
				{
					// For type index 2 in group 0 the outer side is set to 0 and its direction to
					// "-". This overrides the values set just above.
					lblDirI.Text ="افقی";
					lblDiro.Text ="-";
					lblROut.Text ="0";
				}

			}
			if ( cmbJedarGroup.SelectedIndex == 1)//سقف
			{
				if (cmbJedarTyp.SelectedIndex == 1)
				{
					//	بدون کولار
					lblROut.Text=dao.airResistent("رو به بالا").OuterNotControl.ToString(); 
					lblRIn.Text=dao.airResistent("رو به بالا").InnerNotControl.ToString();   
				}
				else
				{
					//با کولار
					lblROut.Text=dao.airResistent("رو به بالا").OuterLayerOut.ToString();   
					lblRIn.Text=dao.airResistent("رو به بالا").InnerLayerOut.ToString();
				}
				lblDirI.Text ="رو به بالا";
				lblDiro.Text ="رو به بالا";
			}
			if ( cmbJedarGroup.SelectedIndex == 2)//کف
			{
				if (cmbJedarTyp.SelectedIndex == 1)
				{
					//	بدون کولار
					lblROut.Text=dao.airResistent("رو به پایین").OuterNotControl.ToString(); 
					lblRIn.Text=dao.airResistent("رو به پایین").InnerNotControl.ToString();   
					lblDirI.Text ="رو به پایین";
					lblDiro.Text ="رو به پایین";
				}
				else if(cmbJedarTyp.SelectedIndex == 0)
				{
					//با کولار
					lblROut.Text=dao.airResistent("رو به پایین").OuterLayerOut.ToString();   
					lblRIn.Text=dao.airResistent("رو به پایین").InnerLayerOut.ToString();
					lblDirI.Text ="رو به پایین";
					lblDiro.Text ="رو به پایین";
				}
				else
				{
					//اگر سایر تغییر جداره بود
					lblROut.Text="0";
					// Any floor type other than 0 or 1 keeps the inner LayerOut value and sets the
					// outer side to 0.
					lblRIn.Text=dao.airResistent("رو به پایین").InnerLayerOut.ToString();
					lblDirI.Text ="رو به پایین";
					lblDiro.Text = "-";
				}
			}

			// Groups 3 and 4 get zero resistance and "-" directions on both sides.
			if ( cmbJedarGroup.SelectedIndex == 3 || cmbJedarGroup.SelectedIndex == 4 )//دیوار افقی و یا عمودی
			{
				lblROut.Text="0";
				lblRIn.Text="0";
				lblDirI.Text = "-";
				lblDiro.Text="-";
			}
		}

		/// <summary>
		/// Remembers the clicked material in selectedStuff and shows its Dec text in lblPath.
		/// </summary>
		private void StuffListBox_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (StuffListBox.SelectedItem != null)
			{
				StuffDto stuffdto = (StuffDto)StuffListBox.SelectedItem;
				if (stuffdto != null)
				{
					lblPath.Text = stuffdto.Dec;
					selectedStuff = stuffdto;
				}
			}
		}

		/// <summary>
		/// Filters StuffListBox from GlobalVar.stuffarr by landa. With txtTo empty it lists exact
		/// matches, or every material when txtLanda is empty. With txtTo filled and advanced search
		/// on, it lists the inclusive range from txtLanda to txtTo.
		/// </summary>
		private void txtLanda_TextChanged(object sender, System.EventArgs e)
		{
			float landa1 =0;
			float landa2=0;
			// testText rewrites the typed text before it is parsed. In WinForms, assigning a
			// different Text inside TextChanged raises this handler again.
			txtLanda.Text=testText(txtLanda.Text);
			if (txtTo.Text =="")
			{
				if ( txtLanda.Text != "" && txtLanda.Text!=".")
					landa1 = System.Convert.ToSingle(txtLanda.Text);
			
				Dao dao=new Dao();
				StuffListBox.Items.Clear();
				for (int i=0;i<GlobalVar.stuffarr.Count;i++)
				{
					
					StuffDto stuffdto = (StuffDto)GlobalVar.stuffarr[i];
					// The match is exact float equality. A lone "." leaves landa1 at 0, so only
					// materials with landa 0 are listed.
					if (txtLanda.Text != "" && stuffdto.Landa==landa1)
						StuffListBox.Items.Add(stuffdto);

				}
				// An empty box lists all materials, so clearing the field shows the full list
				// again.
				if (txtLanda.Text=="")
				{
					for (int i=0;i<GlobalVar.stuffarr.Count;i++)
					{
					
						StuffDto stuffdto = (StuffDto)GlobalVar.stuffarr[i];
						StuffListBox.Items.Add(stuffdto);

					}
				}
				StuffListBox.DisplayMember = "Dec";
			}
			else
			{
				if(txtLanda.Text != "" && txtLanda.Text != ".")
					landa1 = System.Convert.ToSingle(txtLanda.Text);

				// Without advanced mode, a filled txtTo leaves the list unchanged.
				if (advanced==true)
				{
					
					if(txtTo.Text != "" && txtTo.Text != ".") 
						landa2 = System.Convert.ToSingle(txtTo.Text);
					StuffListBox.Items.Clear();
					for (int i=0;i<GlobalVar.stuffarr.Count;i++)
					{
					
						StuffDto stuffdto = (StuffDto)GlobalVar.stuffarr[i];
						// Both ends are inclusive: 0.5 to 1.2 keeps 0.5 and 1.2. A blank end
						// counts as 0, and a lower bound above the upper bound gives an empty
						// list.
						if ( stuffdto.Landa >= landa1  &&  stuffdto.Landa <=landa2)
							StuffListBox.Items.Add(stuffdto);

					}
				}
			}
		}

		/// <summary>
		/// Shows the range fields and sets advanced, the flag that txtLanda_TextChanged checks
		/// before using txtTo.
		/// </summary>
		private void lblAdvancedSearch_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			lblTo.Visible=true;
			txtTo.Visible=true;
			lblAdvancedSearch.Visible=false;
			lblTypicalSearch.Visible=true;
			advanced=true;
		}

	} 

}
