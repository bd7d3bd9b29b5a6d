/*
 * Stores and reads the data for a building energy-calculation program in an OLE DB database. It
 * covers projects, cities, materials (Stuff), window and door types, and wall and layer rows in
 * Septums, inertiaSeptum and MainSeptums. Nearly every method builds SQL text, creates a
 * clsdataAccess, opens its connection, runs getData or runQuery, maps columns by position into
 * commonlayer DTOs, then closes the reader and the connection. String values pass through sqlText,
 * and numeric or boolean text passes through sqlLiteral before concatenation; a few writes use
 * positional OleDb parameters instead. Shared state lives in GlobalVar (projectId, tree lists,
 * stuffarr) and in the aStuffArr field, so the tree builders depend on call order. The transfer
 * methods copy a wall row, take max(ID) as the new wall's ID, copy its child layers under that ID,
 * and stage projects into TempDB.mdb beside the executable.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using commonlayer;
using System.Windows.Forms;

namespace dataAccessLayer
{
	/// <summary>
	/// Every public method creates its own clsdataAccess and opens and closes the connection
	/// itself, so no connection stays open between calls. The only instance state is aStuffArr,
	/// which buildStuffList uses. If a Convert call throws while rows are being read, control
	/// leaves before the reader and connection close calls run.
	/// </summary>
	public class Dao
	{
		/// <summary>
		/// متن ورودی برای قرار گرفتن در میان علامت نقل قول دستور آماده می شود
		/// </summary>
		/// <param name="s">متن ورودی</param>
		/// <returns>متن آماده شده</returns>
		private string sqlText(string s)
		{
			// A null input is returned unchanged. In the callers' string concatenation, C# treats
			// a null operand of + as empty, so the query gets an empty quoted value ''.
			if(s==null)
				return s;
			// Doubles every single quote so the value stays inside one SQL string literal. For
			// example, a'b becomes a''b, which the database reads back as a'b.
			return s.Replace("'","''");
		}

		/// <summary>
		/// متن ورودی برای قرار گرفتن به عنوان مقدار عددی یا منطقی در دستور بررسی می شود
		/// </summary>
		/// <param name="s">متن ورودی</param>
		/// <returns>متن ورودی</returns>
		private string sqlLiteral(string s)
		{
			// Null, empty and all-whitespace input is returned as it came, so it reaches the query
			// unchanged; an empty value leaves nothing between the surrounding SQL tokens.
			if(s==null || s.Trim().Length==0)
				return s;
			// The tests below run on a trimmed, lower-cased copy, but the original s is what gets
			// returned. Surrounding spaces and letter case therefore reach the query as given.
			string t=s.Trim().ToLowerInvariant();
			double d;
			// Accepts the words true, false and null in any case, or any text that double.TryParse
			// reads with NumberStyles.Float in the invariant culture. For example, "1.5", "-2e3"
			// and " 7 " pass. "1,5" fails, because the invariant culture has no thousands
			// separator in Float and uses a point for decimals.
			if(t=="true" || t=="false" || t=="null" || double.TryParse(t,NumberStyles.Float,CultureInfo.InvariantCulture,out d))
				return s;
			// Any other text throws FormatException with the input as its message. The calling
			// method then stops before its query is sent.
			throw new FormatException(s);
		}

		/// <summary>
		/// این متد یک مجموعه می سازد که شامل اسامی شهرهای ثبت شده در دیتابیس می باشد
		/// </summary>
		public ArrayList fillCityCombo()
		{
            // Builds one cityDto per row of cities, in the order the database returns them. An
            // empty table or a null reader gives an empty list, not null.
            ArrayList lst = new ArrayList();
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			string query="select * from cities";
			OleDbDataReader rd=acc.getData(query);
            cityDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto = new cityDto();
                    // Columns are read by position, so this depends on the cities column order: 0
                    // ID, 1 name, 2 temperature value, 3 big-city flag, 4 to 6 the three climate
                    // flags, 7 the new flag.
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name = rd[1].ToString();
                    dto.Temp = Convert.ToInt32(rd[2]);
                    // Convert.ToBoolean and Convert.ToInt32 throw InvalidCastException on DBNull.
                    // None of these city columns may hold NULL for the read to finish.
                    dto.Hot = Convert.ToBoolean(rd[4]);
                    dto.Cold = Convert.ToBoolean(rd[5]);
                    dto.Wet = Convert.ToBoolean(rd[6]);
                    dto.IsBig = Convert.ToBoolean(rd[3]);
                    dto.Is_New = Convert.ToBoolean(rd[7]);
                    lst.Add(dto); 
				}
				// The reader is closed before closeConnection. This close-then-close order repeats
				// in every read method in the class.
				rd.Close();
			}
			acc.closeConnection();
            return lst;
		}

		/// <summary>
		/// در این متد گروه ساختمانی مربوط به پروژه مشخص می شوند
		/// </summary>
		public ArrayList fillUsageTypeTree()
		{
            // Maps each buildingGroup row to a usageGroupDto: column 0 is ID, 1 is the building
            // type text, 2 is the group number. An empty table or null reader returns an empty
            // list.
            ArrayList lst = new ArrayList();
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			string query="select * from buildingGroup";
			OleDbDataReader rd=acc.getData(query);
            usageGroupDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto = new usageGroupDto();
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.BuType =rd[1].ToString();
                    dto.Group =Convert.ToInt32(rd[2]);
                    lst.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
            return lst;
		}

		/// <summary>
		/// Material list cached by buildStuffList. It is loaded only when buildStuffList is called
		/// with empty text and id 0, and the recursive calls read it after that. It is null before
		/// that first call.
		/// </summary>
		ArrayList aStuffArr=null;

		/// <summary>
		/// این متد بر اسای پارامترهای ورودی گروه ساختمان ر اباز می گرداند
		/// </summary>
		/// <param name="Id">شماره گروه</param>
		/// <returns>متن گروه متناسب با پارامتر ورودی</returns>
		public usageGroupDto findGroup(int Id)
		{
			// Id is an int, so it goes into the SQL without quotes or escaping.
			string query="select * from buildingGroup where ID="+Id;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
            // The dto is created before the query. When no row matches, the caller gets a
            // usageGroupDto with default field values rather than null.
            usageGroupDto dto = new usageGroupDto();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
                // Only the first matching row is read; any further rows with the same ID are
                // ignored.
                if (rd.Read())
                {
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.BuType = rd[1].ToString();
                    dto.Group = Convert.ToInt32(rd[2]);
                }
				rd.Close();
			}
			acc.closeConnection();
            return dto;
		}



        public usageGroupDto findGroup(string name)
        {
            // Matches BuildingType exactly against the escaped name. As in the int overload, no
            // match returns an empty dto, and only the first matching row is used.
            string query = "select * from buildingGroup where BuildingType='"+sqlText(name)+"'";
            clsdataAccess acc = new clsdataAccess();
            acc.openConnection();
            usageGroupDto dto = new usageGroupDto();
            OleDbDataReader rd = acc.getData(query);
            if (rd != null)
            {
                if (rd.Read())
                {
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.BuType = rd[1].ToString();
                    dto.Group = Convert.ToInt32(rd[2]);
                }
                rd.Close();
            }
            acc.closeConnection();
            return dto;
        }

		/// <summary>
		/// این متد برای بررسی تکراری نبود نام پروژه قبل از درج می باشد
		/// </summary>
		/// <param name="prjName">نام پروژه برای بررسی</param>
		/// <returns>درست در صورت وجدو و غلط در صورت عدم جدو</returns>
		public bool checkProjectExist(string prjName,int prjID)
		{
			// Returns true when some other project has the same name. ID <> prjID leaves out the
			// project being edited, so it can keep its own name on save. For a new project, a
			// prjID that no row uses compares against every row.
			bool hasLike=false;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			// The name comparison is done in C# after reading every other project name, not in the
			// WHERE clause.
			string query="select Name from Projects where ID<>"+prjID;
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				while(rd.Read())
				{
					string name=rd[0].ToString().Trim();
					// Only the stored name is trimmed; prjName is compared as passed, with
					// ordinal, case-sensitive string equality. A stored "Tower A " matches "Tower
					// A" but not " Tower A" or "tower a".
					if(prjName==name.Trim())
					{
						hasLike=true;
						// The scan stops at the first match; the reader is still closed below.
						break;
					}
					
				}
				rd.Close();
			}
			acc.closeConnection();
			return hasLike;
		}

		/// <summary>
		/// درج یک پروژه جدید به اطلاعات
		/// </summary>
		/// <param name="name">نام پروژه</param>
		/// <param name="fileN">شماره پروژه</param>
		/// <param name="sabti">شماره مدرک مالک</param>
		/// <param name="city">شماره ثبت شهر</param>
		/// <param name="ownname">نام مالک</param>
		/// <param name="ownAdd">نشانی مالک</param>
		/// <param name="archName">نام مجری</param>
		/// <param name="archNum">شماره نظام مهندسی مجری</param>
		/// <param name="sName">نام ناظر</param>
		/// <param name="sNum">شماره نظام مهندسی ناظر</param>
		public void insertProject(string name,string fileN,string sabti,string city,
			string ownname,string ownAdd,string archName,string archNum,
			string sName,string sNum)
		{
			string sqlString="";
			// GlobalVar.projectId of 0 means no project row exists yet, so a new Projects row is
			// inserted. Any other value overwrites all ten fields of the row with that ID.
			if (GlobalVar.projectId==0)
			{
				// City_ID goes into the insert through sqlLiteral, so a non-numeric city throws
				// FormatException before any connection is opened. The other nine values are
				// escaped and quoted as strings.
				sqlString="insert into Projects (Name,FileNumber,Sabti,City_ID,OwnerName,OwnerAdd,ArchName,ArchNum,SuperName,SuperNum)"
					+"values('"+sqlText(name)+"','"+sqlText(fileN)+"','"+sqlText(sabti)+"',"+sqlLiteral(city)+",'"+sqlText(ownname)+"','"+sqlText(ownAdd)+"','"+sqlText(archName)+"','"+sqlText(archNum)+"','"+sqlText(sName)+"','"+sqlText(sNum)+"')";
			}
			else
			{
                // The update is keyed only by GlobalVar.projectId, so that value must be set to
                // the project being edited before this call.
                sqlString = "update Projects set Name='" + sqlText(name) + "' , FileNumber='" + sqlText(fileN) + "' , Sabti='" + sqlText(sabti) + "', City_ID='" + sqlText(city) + "' "
                    + ",OwnerName='" + sqlText(ownname) + "',OwnerAdd='" + sqlText(ownAdd) + "', ArchName='" + sqlText(archName) + "' , ArchNum='"
                        +sqlText(archNum)+"' ,SuperName='"+sqlText(sName)+"' ,SuperNum='"+sqlText(sNum)+"' where ID="+GlobalVar.projectId;
			}
			// The statement runs through runQuery, and no rows are read back.
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(sqlString);
			acc.closeConnection();
		}

		/// <summary>
		/// درج گروه ساختمان مربوط به پروژه0
		/// </summary>
		/// <param name="group">نوع گروه</param>
		/// <param name="area">مساحت مفید</param>
		/// <param name="volum">حجم مفید</param>
		/// <param name="id">شماره پروژه</param>
		public void insertUsageGroup(string group,string area,string volum,int id,string NodeText)
		{
			// Runs a parameterized update through acc.olParamCommand. OleDb binds parameters by
			// position, not by name, so the Add calls below must stay in placeholder order: group,
			// area, volum, NodeText, id.
			string query="update Projects set UsageGID=@group , UsefullA=@area  , usefulV=@volum  , UsageNode=@NodeText  where ID=@id";
			clsdataAccess acc=new clsdataAccess();
			acc.olParamCommand.CommandText=query;
            OleDbParameter myParam1 = acc.olParamCommand.Parameters.Add("@group", OleDbType.Integer);
			// Convert.ToInt32 and Convert.ToSingle parse with the current culture. They throw
			// FormatException on text such as "" or "12a" before the connection opens. Under a
			// culture with a decimal comma, area "12,5" parses as 12.5.
			myParam1.Value=Convert.ToInt32(group);

			OleDbParameter myParam2 = acc.olParamCommand.Parameters.Add("@area", OleDbType.Single);
			myParam2.Value=Convert.ToSingle(area);

			OleDbParameter myParam3 = acc.olParamCommand.Parameters.Add("@volum", OleDbType.Single);
			myParam3.Value=Convert.ToSingle(volum);

			// This parameter is added fourth on purpose. Its placeholder @NodeText comes before
			// @id in the SQL, so it must be added before the id parameter.
			OleDbParameter myParam5 = acc.olParamCommand.Parameters.Add("@NodeText", OleDbType.VarChar);
			myParam5.Value=NodeText;

			OleDbParameter myParam4 = acc.olParamCommand.Parameters.Add("@id", OleDbType.Integer);
			myParam4.Value=id;

			// The connection is opened only after every parameter has its value, so a failed
			// conversion above never leaves a connection open.
			acc.openConnection();
            acc.runCommand(acc.olParamCommand);
			acc.closeConnection();
		}

		/// <summary>
		/// در ای نمتد پارامترهای دیگر انرژی درج می شوند
		/// </summary>
		/// <param name="group">گروه ساختمانی</param>
		/// <param name="energyType">شکل انرژی</param>
		/// <param name="buildingType">توپولوژی ساختمان</param>
		/// <param name="stability">پیوستگی</param>
		/// <param name="isoW">راه سرد کردن داخلی</param>
		/// <param name="hasVentilation">فضای ورودی تاسیسات</param>
		/// <param name="hasDecrease88">کاهش ناشی از آلودگی هوا</param>
		/// <param name="hasTakjedar">وجود ساختمان پله</param>
		/// <param name="dec7">خواست کارفرما</param>
		/// <param name="id">شماره پروژه</param>
		public void insertBEnergyCons(string group,string energyType,string buildingType,string stability,string isoW,
                            bool hasVentilation,bool hasDecrease88,bool hasTakjedar,bool dec7,string inertiaGrp,string id)
		{
			string query="";
			// A null stability selects the second statement, which leaves the Stablity column as
			// it is. Any other value, including "", is written. The four bool arguments are
			// concatenated through bool.ToString as True or False, and the SQL reads those as
			// boolean literals. group and id must pass sqlLiteral.
			if(stability!=null)
				query="update Projects set GrNum="+sqlLiteral(group)+" , EnergyConType='"+sqlText(energyType)+"' , BuildType='"+sqlText(buildingType)+"' , Stablity='"+sqlText(stability)
                    +"' , IsoWay='"+sqlText(isoW)+"',InertiaGroup='"+sqlText(inertiaGrp)+"' , HasVentilation="+hasVentilation+" , HasDecrease88="
                    +hasDecrease88+" ,HasTakjedar="+hasTakjedar+" , dec7="+dec7 
                    +"   where ID="+sqlLiteral(id);
			else
                query = "update Projects set GrNum=" + sqlLiteral(group) + " , EnergyConType='" + sqlText(energyType) + "' , BuildType='" + sqlText(buildingType)
                    + "', IsoWay='" + sqlText(isoW) + "',InertiaGroup='"+sqlText(inertiaGrp)+"', HasVentilation=" + hasVentilation + " , HasDecrease88="
                    + hasDecrease88 + " ,HasTakjedar=" + hasTakjedar + " , dec7=" + dec7 
                    +"   where ID=" + sqlLiteral(id);

			// Both branches run the same way; only the SET list differs.
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
			
		}

		/// <summary>
		/// این متد شماره پروژه جدید را باز می گرداند
		/// </summary>
		/// <returns>شماره پروژه جدید</returns>
		public int newProjectID()
		{
			// Returns the largest existing project ID, not an unused one. For IDs 3, 7 and 12 it
			// returns 12.
			int maxId=0;
			string sql="select max(ID) from Projects";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader read=acc.getData(sql);
			if(read!=null)
			{
				while(read.Read())
				{
					// max() over an empty table returns one NULL row, which becomes 1. A null
					// reader leaves 0.
					if(read[0]!=System.DBNull.Value)
						maxId=Convert.ToInt32(read[0]);
					else
						maxId=1;
				}
				read.Close();
			}
			acc.closeConnection();
			return maxId;
		}

		/// <summary>
		/// در این متد شماره بیشترین عنصر طبقه بندی شده در جدول جزئیات پیدا می شود
		/// </summary>
		/// <returns></returns>
		public int newStuff()
		{
			// Unlike newProjectID, this returns the largest ID plus one. For Stuff IDs up to 40 it
			// returns 41. insertStuff and the transfer methods use it to supply Stuff.ID
			// themselves.
			int maxId=0;
			string sql="select max(ID) from Stuff";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader read=acc.getData(sql);
			if(read!=null)
			{
				while(read.Read())
				{
					// max() over an empty Stuff table is NULL, and Convert.ToInt32 throws on
					// DBNull, so Stuff must hold at least one row.
					maxId=Convert.ToInt32(read[0]);
					maxId++;
				}
				read.Close();
			}
			acc.closeConnection();
			return maxId;
		}

		/// <summary>
		/// درج یک پنجره به جدول
		/// </summary>
		/// <param name="ProjectID">شماره پروژه</param>
		/// <param name="dir">جهت نور عبوری</param>
		/// <param name="glass">نوع شیشه</param>
		/// <param name="angle">زاویه نصب</param>
		/// <param name="area">مساحت پنجره</param>
		public void insertLightPath(string ProjectID,string dir,int glass,string angle,string area)
		{
			// ProjectID, angle and area pass through sqlLiteral and must be numeric text such as
			// "3" or "12.5"; "12,5" throws. glass is an int, and dir is escaped and quoted.
			string query="insert into LightPath (ProjectID,Direction,Glass,Angle,Area)values("+sqlLiteral(ProjectID)+",'"+sqlText(dir)+"',"+glass+","+sqlLiteral(angle)+","+sqlLiteral(area)+")";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// حذف همه سطوح از دیتابیس بر اساس شماره پروژه
		/// </summary>
		/// <param name="prjID">شماره پروژه</param>
		public void deleteLightPass(int prjID)
		{
			// Deletes every LightPath row of the project. Finding no rows is not an error.
			string query="delete from LightPath where ProjectID="+prjID;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// در این متد سطوح شیشه ای بر اساس شماره پروژه از دیتابیس استخراج می شوند
		/// </summary>
		/// <param name="projectId">شماره پروژه</param>
		/// <returns>هش مپ شامل اطلاعات سطوح</returns>
		public Hashtable loadLightPath(int projectId)
		{
			// Returns a Hashtable keyed by each row's ID as a boxed int, with windowsLifhtPathDto
			// values. Hashtable.Add would throw if two rows shared an ID.
			string query="select * from LightPath where ProjectID="+projectId;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			Hashtable ht=new Hashtable();
			windowsLifhtPathDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
					dto=new windowsLifhtPathDto();
					// Column order assumed here: 0 ID, 1 ProjectID, 2 direction, 3 glass, 4 angle,
					// 5 area; angle and area are read as single.
					dto.ID=Convert.ToInt32(rd[0]);
					dto.ProjectID=Convert.ToInt32(rd[1]);
					dto.Direction=rd[2].ToString();
					dto.Glass=Convert.ToInt32(rd[3]);
					dto.Angle=Convert.ToSingle(rd[4]);
					dto.Area=Convert.ToSingle(rd[5]);
					ht.Add(dto.ID,dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return ht;
		}

		/// <summary>
		/// این متدها متناظر با هر شهر زون دمایی و نوع دما را از جدول باز می گرداند
		/// </summary>
		/// <param name="cityID">شماره شهر</param>
		/// <returns>زون دمایی و نوع دما</returns>
		public ArrayList group(string cityID)
		{
			// cityID must pass sqlLiteral. The list holds at most two items: column 2 as a boxed
			// int, then column 3 as a boxed bool.
			string query="select * from cities where City_ID="+sqlLiteral(cityID);
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			ArrayList lst=new ArrayList();
			if(rd!=null)
			{
				// When no city matches, the list stays empty. Callers must check Count before
				// reading index 0 or 1.
				if(rd.Read())
				{
					int group=Convert.ToInt32(rd[2]);
					bool captal=Convert.ToBoolean(rd[3]);
					lst.Add(group);
					lst.Add(captal);
				}
				rd.Close();
			}
			acc.closeConnection();
			return lst;
		}

		/// <summary>
		/// در این متد بر اساس اطلاعات ورودی ضرایب طراحی از دیتابیس بازیابی می شوند
		/// </summary>
		/// <param name="isElecterical">آیا شبکه برق باقی می گردند برق باقی می گردند</param>
		/// <param name="isVilla">در صورت منفی بودن برق باقی می گردند برق باقی می گردند بودن نا شی از ویلایی بودن می گردند شاخص یک بودن می گردند</param>
		/// <param name="isContinuous">در صورت منفی بودن یکی از پارامترهای قبل آیا بافت پیوسته است</param>
		/// <returns>ارایه شامل ضرایب مورد نظر</returns>
		public ArrayList coeff(bool isElecterical,bool isVilla,bool isContinuous)
		{
			// Chooses one of three tables. isVilla selects vila; otherwise isContinuous picks
			// notVila_continuous or notVila_discontinuous. Every branch filters on Bargh, with
			// isElecterical written as True or False.
			ArrayList arr=new ArrayList();
			string query="";
			if(isVilla==true)
				query="select * from vila where Bargh="+isElecterical;
			else if(isVilla==false)
			{
				if(isContinuous==true)
					query="select * from notVila_continuous where Bargh="+isElecterical;
				else if(isContinuous==false)
					query="select * from notVila_discontinuous where Bargh="+isElecterical;
			}
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
            villaDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto = new villaDto();
                    // The three tables share this layout: 0 ID, 1 name, 2 to 4 the three group
                    // factors as single, 5 the electrical flag, 6 an index.
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name = rd[1].ToString();
                    dto.Group1 = Convert.ToSingle(rd[2]);
                    dto.Group2 = Convert.ToSingle(rd[3]);
                    dto.Group3 = Convert.ToSingle(rd[4]);
                    dto.IsElectrical = Convert.ToBoolean(rd[5]);
                    dto.Index = Convert.ToInt32(rd[6]);
                    arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// بر اساس پارامترهای ورودی گروه عامل شناسیی گروه طرح دما گروه 
		/// </summary>
		/// <param name="enNeed">نیاز انرژی ویژه</param>
		/// <param name="isBig">وضغیت شهر بزرلگ یا کوچک بودن آن</param>
		/// <param name="zirBanaBigger">بزرگتر بودن زیر بنا از ارتفاع 4 متر</param>
		/// <param name="uGroup">شماره گروه ساختمانی</param>
		/// <returns>شماره گروه عامل شناسیی</returns>
		public string grouping(string enNeed,string isBig,string zirBanaBigger,string uGroup)
		{
			// All four inputs go through sqlLiteral. For example, uGroup "2", zirBanaBigger
			// "true", enNeed "120" and isBig "false" produce usageGroup=2 and ZirBanaBigger=true
			// and Energyneed=120 and CityIsBig=false.
			string query="select GroupNum from Grouping where usageGroup="+sqlLiteral(uGroup)+" and ZirBanaBigger="+sqlLiteral(zirBanaBigger)
				+" and Energyneed="+sqlLiteral(enNeed)+" and CityIsBig="+sqlLiteral(isBig);
			// s stays null when no row matches or the reader is null. Callers get null rather than
			// an empty string.
			string s = null;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					s=rd[0].ToString();
				}
				rd.Close();
			}
			acc.closeConnection();
			return s;
		}

		/// <summary>
		/// در این متد اسامی شیشه های مورد نظر از دیتابیس استخراج می شوند
		/// </summary>
		/// <returns>اسامی شیشه ها به صورت مجموعه</returns>
		public ArrayList fetchGlass()
		{
			// Reads every LightPassSi row into a LightGlassDto with ID, name and the Si factor as
			// single.
			ArrayList arr=new ArrayList();
			string query="select *from LightPassSi";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
            LightGlassDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto = new LightGlassDto();
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name = rd[1].ToString();
                    dto.Si = Convert.ToSingle(rd[2]);
                    arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// در این متد شیشه مورد نظر بر اساس شماره ان استخراج و باز گردانده می شود
		/// </summary>
		/// <param name="id">شماره شیشه</param>
		/// <returns>نوع و اطلاعات عامل سایه انداز</returns>
		public LightGlassDto findGlass(int id)
		{
			// Looks up one glass by ID. No match returns a LightGlassDto with default values, and
			// only the first row is read.
			string query="select *from LightPassSi where ID="+id;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
            LightGlassDto dto = new LightGlassDto();
			if(rd!=null)
			{
				if(rd.Read())
				{
					dto.ID=Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.Si=Convert.ToSingle(rd[2]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return dto;
		}

		/// <summary>
		/// تعیین عامل سایه اندازی حجاب مجاور
		/// </summary>
		/// <param name="direction">جهت پنجره</param>
		/// <param name="angle">زاویه از راستا عمودی</param>
		/// <returns>عامل سایه انداز مورد نظر</returns>
		public float sigma(string direction,float angle,string stability)
		{
			// The angle picks one of three columns. Below 15 uses Under15; from 15 up to but not
			// including 25 uses UpperEqual15Till25; 25 and above uses upperEqual25. So 14.9 goes
			// to the first band, 15 and 24.9 to the second, and 25 to the third.
			float result=0;
			string query="";
				// Every direction except the one literal compared here is looked up by Direction
				// alone. That one direction has a row per Stability value and is also filtered by
				// a Stability literal.
				if(direction!="غرب")
				{
					if(angle<15)
						query="select Under15 from LightPassSigma where Direction='"+sqlText(direction)+"'";
					else if(angle>=15 && angle<25)
						query="select UpperEqual15Till25 from LightPassSigma where Direction='"+sqlText(direction)+"'";
					else if(angle>=25)
						query="select upperEqual25 from LightPassSigma where Direction='"+sqlText(direction)+"'";
				}
				else
				{
					// stability selects one of the two stored Stability literals. Any other value,
					// including null, falls back to the same rows as the first branch.
					if(stability=="مداوم")
					{
						if(angle<15)
							query="select Under15 from LightPassSigma where Direction='غرب' and Stability='مداوم'";
						else if(angle>=15 && angle<25)
							query="select UpperEqual15Till25 from LightPassSigma where Direction='غرب' and Stability='مداوم'";
						else if(angle>=25)
							query="select upperEqual25 from LightPassSigma where Direction='غرب' and Stability='مداوم'";
					}
					else if(stability=="منقطع")
					{
						if(angle<15)
							query="select Under15 from LightPassSigma where Direction='غرب' and Stability='منقطع'";
						else if(angle>=15 && angle<25)
							query="select UpperEqual15Till25 from LightPassSigma where Direction='غرب' and Stability='منقطع'";
						else if(angle>=25)
							query="select upperEqual25 from LightPassSigma where Direction='غرب' and Stability='منقطع'";

					}
					else
					{
						if(angle<15)
							query="select Under15 from LightPassSigma where Direction='غرب' and Stability='مداوم'";
						else if(angle>=15 && angle<25)
							query="select UpperEqual15Till25 from LightPassSigma where Direction='غرب' and Stability='مداوم'";
						else if(angle>=25)
							query="select upperEqual25 from LightPassSigma where Direction='غرب' and Stability='مداوم'";
					}
				}
			
			// A NaN angle fails all three comparisons, so query stays the empty string.
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				// result stays 0 when no row matches or the reader is null, so a missing direction
				// gives a factor of 0.
				if(rd.Read())
				{
					result=Convert.ToSingle(rd[0]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return result;
		}

		/// <summary>
		/// درج و یا به روز رسانی یک عنصر مثلث
		/// </summary>
		/// <param name="pid">شماره پرژه</param>
		/// <param name="Name">نام عنصر</param>
		/// <param name="septumGroup">گروه جزئیات</param>
		/// <param name="septumType">نوع عنصر</param>
        /// <param name="area">مساحت عنصر</param>
		/// <param name="isIso">عایقتی عنصر</param>
		/// <param name="isPrepheral">در صورت صحت بازشو در مجاورت دیوار است</param>
		public void InertiaSeptums(string pid,string Name,string septumGroup,string septumType,
            string area,string madeOf,string thickness,string hasCurtain,string parentId,string isIso,string innerAir,string outerAir,
            string gArea,string isPrepheral,int Radif,bool isControl,float periph)
		{
			// Inserts one inertiaSeptum row with seventeen positional parameters. OleDb ignores
			// parameter names, so the Add calls below must stay in the order of the VALUES list.
			string query="insert into inertiaSeptum(ProjectId,NodeText,SeptumGroup,SeptumType,Area,MadeOf,Thickness,HasCurtain,ParentId,IsIso,InnerAir,OuterAir,GlassArea,IsPeripheral,Radif,isControl,periphery)"
				+"values(@projectId, @Name , @septumGroup ,@septumType ,@area ,@madeOf ,@thickness ,@hasCurtain,@parentId,@isIso,@innerAir,@outerAir,@gArea,@isPreph,@Radif,@isControl,@periph)";
			clsdataAccess acc=new clsdataAccess();
			acc.olParamCommand.CommandText=query;

            OleDbParameter myParam = acc.olParamCommand.Parameters.Add("@projectId", OleDbType.Integer);
			// pid, septumGroup, septumType and parentId are converted with Convert.ToInt32 before
			// the connection opens. Non-numeric text throws FormatException, and a null string
			// converts to 0.
			myParam.Value=Convert.ToInt32(pid);


            OleDbParameter myParam2 = acc.olParamCommand.Parameters.Add("@Name", OleDbType.VarChar);
			myParam2.Value=Name;

            OleDbParameter myParam3 = acc.olParamCommand.Parameters.Add("@septumGroup", OleDbType.Integer);
			myParam3.Value=Convert.ToInt32(septumGroup);      

            OleDbParameter myParam4 = acc.olParamCommand.Parameters.Add("@septumType", OleDbType.Integer);
			myParam4.Value=Convert.ToInt32(septumType);

            OleDbParameter myParam5 = acc.olParamCommand.Parameters.Add("@area", OleDbType.Single);
			// Convert.ToSingle throws on "", so an empty area is mapped to "0" first. A null area
			// already converts to 0.
			if(area=="")
				area="0";
			myParam5.Value=Convert.ToSingle(area);

            OleDbParameter myParam6 = acc.olParamCommand.Parameters.Add("@madeOf", OleDbType.VarChar);
			myParam6.Value=madeOf;

            OleDbParameter myParam7 = acc.olParamCommand.Parameters.Add("@thickness", OleDbType.VarChar);
			myParam7.Value=thickness;

            OleDbParameter myParam8 = acc.olParamCommand.Parameters.Add("@hasCurtain", OleDbType.Boolean);
			// hasCurtain and isIso are assigned as the raw strings to Boolean parameters and
			// converted when the command runs. isPrepheral is converted now with
			// Convert.ToBoolean, which accepts "True" or "False" in any case, gives false for
			// null, and throws on other text.
			myParam8.Value=hasCurtain;

            OleDbParameter myParam9 = acc.olParamCommand.Parameters.Add("@parentId", OleDbType.Integer);
			myParam9.Value=Convert.ToInt32(parentId);

            OleDbParameter myParam10 = acc.olParamCommand.Parameters.Add("@isIso", OleDbType.Boolean);
			myParam10.Value=isIso;

            OleDbParameter myParam11 = acc.olParamCommand.Parameters.Add("@innerAir", OleDbType.VarChar);
			myParam11.Value=innerAir;

            OleDbParameter myParam12 = acc.olParamCommand.Parameters.Add("@outerAir", OleDbType.VarChar);
			myParam12.Value=outerAir;

            OleDbParameter myParam13 = acc.olParamCommand.Parameters.Add("@gArea", OleDbType.Single);
			if(gArea=="")
				gArea="0";
			// The glass area follows the same empty-to-"0" rule as area above.
			myParam13.Value=Convert.ToSingle(gArea);

            OleDbParameter myParam14 = acc.olParamCommand.Parameters.Add("@isPreph", OleDbType.Boolean);
			myParam14.Value=Convert.ToBoolean(isPrepheral);

            OleDbParameter myParam15 = acc.olParamCommand.Parameters.Add("@Radif", OleDbType.Integer);
			myParam15.Value=Radif;

            OleDbParameter myParam16 = acc.olParamCommand.Parameters.Add("@isControl", OleDbType.Boolean);
			myParam16.Value=isControl;

            OleDbParameter myParam17 = acc.olParamCommand.Parameters.Add("@periph", OleDbType.Single);
			myParam17.Value=periph;

			// The connection opens only after every parameter is set, so a conversion failure
			// above leaves nothing open.
			acc.openConnection();
            acc.runCommand(acc.olParamCommand);
			acc.closeConnection();
		}

		/// <summary>
		/// درج و یا به روز رسانی یک عنصر مثلث
		/// </summary>
		/// <param name="pid">شماره پرژه</param>
		/// <param name="Name">نام عنصر</param>
		/// <param name="septumGroup">گروه جزئیات</param>
		/// <param name="septumType">نوع عنصر</param>
		/// <param name="area">مساحت عنصر</param>
		/// <param name="isIso">عایقتی عنصر</param>
		/// <param name="isPrepheral">در صورت صحت بازشو در مجاورت دیوار است</param>
		public void Septums(string pid,string Name,string septumGroup,string septumType,
            string area,string madeOf,string thickness,string hasCurtain,string parentId,string isIso,string innerAir,string outerAir,
            string gArea,string isPrepheral,int Radif,float FrameArea,float rg)
		{
			// Does the same as InertiaSeptums but writes Septums, with FrameArea and RG in the
			// last two positions where InertiaSeptums writes isControl and periphery.
			string query="insert into Septums(ProjectId,NodeText,SeptumGroup,SeptumType,Area,MadeOf,Thickness,HasCurtain,ParentId,IsIso,InnerAir,OuterAir,GlassArea,IsPeripheral,Radif,FrameArea,RG)"
				+"values(@projectId, @Name , @septumGroup ,@septumType ,@area ,@madeOf ,@thickness ,@hasCurtain,@parentId,@isIso,@innerAir,@outerAir,@gArea,@isPreph,@Radif,@fa,@rg)";
			clsdataAccess acc=new clsdataAccess();
			acc.olParamCommand.CommandText=query;

            // As in InertiaSeptums, the order of the Add calls, not their names, decides which
            // placeholder each value fills. The fifteenth Add supplies Radif even though its name
            // is spelled differently.
            OleDbParameter myParam = acc.olParamCommand.Parameters.Add("@projectId", OleDbType.Integer);
			myParam.Value=Convert.ToInt32(pid);


            OleDbParameter myParam2 = acc.olParamCommand.Parameters.Add("@Name", OleDbType.VarChar);
			myParam2.Value=Name;

            OleDbParameter myParam3 = acc.olParamCommand.Parameters.Add("@septumGroup", OleDbType.Integer);
			myParam3.Value=Convert.ToInt32(septumGroup);      

            OleDbParameter myParam4 = acc.olParamCommand.Parameters.Add("@septumType", OleDbType.Integer);
			myParam4.Value=Convert.ToInt32(septumType);

            OleDbParameter myParam5 = acc.olParamCommand.Parameters.Add("@area", OleDbType.Single);
			if(area=="")
				area="0";
			// An empty area becomes "0" before conversion, as in InertiaSeptums.
			myParam5.Value=Convert.ToSingle(area);

            OleDbParameter myParam6 = acc.olParamCommand.Parameters.Add("@madeOf", OleDbType.VarChar);
			myParam6.Value=madeOf;

            OleDbParameter myParam7 = acc.olParamCommand.Parameters.Add("@thickness", OleDbType.VarChar);
			myParam7.Value=thickness;

            OleDbParameter myParam8 = acc.olParamCommand.Parameters.Add("@hasCurtain", OleDbType.Boolean);
			myParam8.Value=hasCurtain;

            OleDbParameter myParam9 = acc.olParamCommand.Parameters.Add("@parentId", OleDbType.Integer);
			myParam9.Value=Convert.ToInt32(parentId);

            OleDbParameter myParam10 = acc.olParamCommand.Parameters.Add("@isIso", OleDbType.Boolean);
			myParam10.Value=isIso;

            OleDbParameter myParam11 = acc.olParamCommand.Parameters.Add("@innerAir", OleDbType.VarChar);
			myParam11.Value=innerAir;

            OleDbParameter myParam12 = acc.olParamCommand.Parameters.Add("@outerAir", OleDbType.VarChar);
			myParam12.Value=outerAir;

            OleDbParameter myParam13 = acc.olParamCommand.Parameters.Add("@gArea", OleDbType.Single);
			if(gArea=="")
				gArea="0";
			myParam13.Value=Convert.ToSingle(gArea);

            OleDbParameter myParam14 = acc.olParamCommand.Parameters.Add("@isPreph", OleDbType.Boolean);
			myParam14.Value=Convert.ToBoolean(isPrepheral);

            OleDbParameter myParam15 = acc.olParamCommand.Parameters.Add("@Radit", OleDbType.Integer);
			myParam15.Value=Radif;

			OleDbParameter myParam16 = acc.olParamCommand.Parameters.Add("@fa", OleDbType.Single);
			myParam16.Value=FrameArea;

			OleDbParameter myParam17 = acc.olParamCommand.Parameters.Add("@rg", OleDbType.Single);
			myParam17.Value=rg;

			acc.openConnection();
            acc.runCommand(acc.olParamCommand);
			acc.closeConnection();
		}

		/// <summary>
		/// به روزرسانی عنصر مشخص شده
		/// </summary>
		/// <param name="id">شماره عنصر</param>
		/// <param name="Name">نام عنصر</param>
		/// <param name="septumGroup">گروه عنصر</param>
		/// <param name="septumType">نوع عنصر</param>
        /// <param name="area">مساحت عنصر</param>
		public void EditSeptums(int id,string Name,string septumGroup,string septumType,
			string area,string madeOf,string thickness,string hasCurtain,bool isControled,bool inertia,
			float glassArea,float frameArea,float rg,float perph)
		{
			// inertia selects the table. inertiaSeptum rows get isControl and periphery; Septums
			// rows get GlassArea, RG and FrameArea instead. Both forms take InnerAir and OuterAir
			// from GlobalVar rather than from arguments. Floats are formatted in the invariant
			// culture, so a glass area of 2.5 prints as 2.5 even where the current culture writes
			// 2,5.
			string query="";
			// septumGroup, septumType, area and hasCurtain must pass sqlLiteral. periphery is
			// written with float.ToString in the invariant culture.
			if(inertia)
				query="update inertiaSeptum set NodeText='"+sqlText(Name)+"',SeptumGroup="+sqlLiteral(septumGroup)+",SeptumType="+sqlLiteral(septumType)+",Area="+sqlLiteral(area)+",MadeOf='"+sqlText(madeOf)+"',Thickness='"+sqlText(thickness)+"',HasCurtain="+sqlLiteral(hasCurtain)+", InnerAir='"+GlobalVar.innerAir+"',OuterAir='"+GlobalVar.outerAir+"' ,isControl="+isControled.ToString()+" ,periphery="+perph.ToString(CultureInfo.InvariantCulture)+" where ID="+id;
			else
				query="update Septums set NodeText='"+sqlText(Name)+"',SeptumGroup="+sqlLiteral(septumGroup)+",SeptumType="+sqlLiteral(septumType)+",Area="+sqlLiteral(area)+",MadeOf='"+sqlText(madeOf)+"',Thickness='"+sqlText(thickness)+"',HasCurtain="+sqlLiteral(hasCurtain)+", InnerAir='"+GlobalVar.innerAir+"',OuterAir='"+GlobalVar.outerAir+"' , GlassArea="+glassArea.ToString(CultureInfo.InvariantCulture)+" , RG="+rg.ToString(CultureInfo.InvariantCulture)+" , FrameArea="+frameArea.ToString(CultureInfo.InvariantCulture)+" where ID="+id;
			// The single-row update runs on its own open-close cycle; the inertia follow-up below
			// reopens the same acc.
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();

			// For inertia rows the isControl value is also copied to every direct child (ParentId
			// = id). A wall and its layers then agree when transferInertiaToSeptums filters on
			// isControl=false.
			if(inertia)
			{
				query=" update inertiaSeptum set isControl="+isControled.ToString()+" where ParentId="+id;
				acc.openConnection();
				acc.runQuery(query);
				acc.closeConnection();
			}
		}

		/// <summary>
		/// به روزرسانی عنصر مشخص شده
		/// </summary>
		/// <param name="id">شماره عنصر</param>
		/// <param name="Name">نام عنصر</param>
		/// <param name="isIso">عایقتی عنصر</param>
		/// <param name="IsPeripheral">در صورت صحت بازشو در مجاورت دیوار است</param>
		public void EditSeptums(int id, string Name,string madeOf,string thickness,string isIso,
            string IsPeripheral,bool controled,bool inertia,string periph)
		{
			// This overload changes the name, material, thickness and the insulation and perimeter
			// flags. thickness, isIso and IsPeripheral go through sqlLiteral and must be numeric
			// or true/false/null text, so "True" passes and "yes" throws. Only the inertiaSeptum
			// form also writes isControl and periphery, and unlike the first overload it leaves
			// the child rows alone.
			string query="";
			if(inertia==false)
				query="update Septums set NodeText='"+sqlText(Name)+"',MadeOf='"+sqlText(madeOf)+"',Thickness="+sqlLiteral(thickness)+",IsIso="+sqlLiteral(isIso)+", IsPeripheral="+sqlLiteral(IsPeripheral)+" where ID="+id;
			else
				query="update inertiaSeptum set NodeText='"+sqlText(Name)+"',MadeOf='"+sqlText(madeOf)+"',Thickness="+sqlLiteral(thickness)+",IsIso="+sqlLiteral(isIso)+", IsPeripheral="+sqlLiteral(IsPeripheral)+" , isControl="+controled.ToString()+" , periphery="+sqlLiteral(periph)+" where ID="+id;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// در این متد آرایه مناسب با شماره پردژه از دیتابیس خوانده می شود
		/// </summary>
		/// <param name="id">شماره پروژه</param>
		/// <returns>آرایه اطلاعات زیر جزیئات پروژه مورد نظر</returns>
		public ArrayList loadTree(int id,bool inertia)
		{
			// Loads every element of the project from one table, ordered by ParentId then Radif.
			// All walls (ParentId 0) come first, then the layers grouped by parent ID in ascending
			// order. buildTree's forward scan depends on this ordering.
			ArrayList arr=new ArrayList();
			string query="";
			if(inertia==false)
				query="select * from Septums where ProjectId="+id+" order by ParentId,Radif";
			else
				query="select * from inertiaSeptum where ProjectId="+id+" order by ParentId,Radif";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
            elementGroupNodeDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto = new elementGroupNodeDto();
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name = rd[1].ToString();
                    // Column 2 goes into PId and column 9 into ParentId; buildTree links nodes
                    // through ParentId.
                    dto.PId = Convert.ToInt32(rd[2]);
                    dto.SeptumGroup = Convert.ToInt32(rd[3]);
                    dto.SeptumType = Convert.ToInt32(rd[4]);
                    dto.Area = Convert.ToSingle(rd[5]);
                    dto.MadeOf = rd[6].ToString();
                    dto.Thickness = rd[7].ToString();
                    dto.HasCurtain = Convert.ToBoolean(rd[8]);
                    dto.ParentId = Convert.ToInt32(rd[9]);
                    dto.IsIso = Convert.ToBoolean(rd[10]);
                    dto.InnerAir = rd[11].ToString();
                    dto.OutterAir = rd[12].ToString();
                    dto.GlassArea = Convert.ToSingle(rd[13]);
                    dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					// A NULL Radif leaves dto.Radif at its default.
					if(rd[15]!=System.DBNull.Value)
                    dto.Radif = Convert.ToInt32(rd[15]);
					// From column 16 on, the two tables differ. inertiaSeptum has isControl and
					// periphery; Septums has fromInertia, inertiaID, RG and FrameArea.
					if(inertia==true)
					{
                        dto.Controled = Convert.ToBoolean(rd[16]);
						if(rd[17]!=System.DBNull.Value)
                            dto.Periphery = Convert.ToSingle(rd[17]);
					}
					if(inertia==false)
					{
                        dto.FromInertia = Convert.ToBoolean(rd[16]);
						if(rd[17]!=System.DBNull.Value)
                            dto.InertiaID = Convert.ToInt32(rd[17]);
						if(rd[18]!=System.DBNull.Value)
                            dto.RG = Convert.ToSingle(rd[18]);
						if(rd[19]!=System.DBNull.Value)
                            dto.FrameArea = Convert.ToSingle(rd[19]);
					}
                    arr.Add(dto);

				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// استخراج جدارهای پروژه از جدول اینرسی
		/// </summary>
		/// <param name="id">شماره پروژه</param>
		/// <returns>مجموعه جدارها</returns>
		public ArrayList loadJedarsInertia(int id)
		{
			// Returns only the project's walls (ParentId 0) from inertiaSeptum. This overload has
			// no ORDER BY, so row order is whatever the database returns; the path overload sorts
			// by Radif.
			ArrayList arr=new ArrayList();
			clsdataAccess acc=new clsdataAccess();
			string query="select * from inertiaSeptum where ProjectId="+id+" and ParentId=0";
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			elementGroupNodeDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
					dto=new elementGroupNodeDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.PId = Convert.ToInt32(rd[2]);
					dto.SeptumGroup = Convert.ToInt32(rd[3]);
					dto.SeptumType = Convert.ToInt32(rd[4]);
					dto.Area = Convert.ToSingle(rd[5]);
					dto.MadeOf=rd[6].ToString();
					dto.Thickness=rd[7].ToString();
					dto.HasCurtain = Convert.ToBoolean(rd[8]);
					dto.ParentId = Convert.ToInt32(rd[9]);
					dto.IsIso = Convert.ToBoolean(rd[10]);
					dto.InnerAir=rd[11].ToString();
					dto.OutterAir=rd[12].ToString();
					dto.GlassArea = Convert.ToSingle(rd[13]);
					dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
						dto.Radif = Convert.ToInt32(rd[15]);
					// In this method isControl is null-checked, so a NULL keeps Controled at its
					// default instead of throwing.
					if(rd[16]!=System.DBNull.Value)
						dto.Controled = Convert.ToBoolean(rd[16]);
					if(rd[17]!=System.DBNull.Value)
						dto.Periphery = Convert.ToSingle(rd[17]);
					arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// استخراج جدارهای پروژه از جدول اینرسی فایل مورد نظر
		/// </summary>
		/// <param name="id">شماره پروژه</param>
		/// <param name="path">مسیر فایل</param>
		/// <returns>مجموعه جدارها</returns>
		public ArrayList loadJedarsInertia(int id,string path)
		{
			// Reads the walls from another database file given by path, on a connection of its
			// own. The path is placed straight into the connection string.
			string conString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
				+path+";Mode=ReadWrite|Share Deny None;Persist Security Info=False";
			
			OleDbConnection con=new OleDbConnection(conString);
			ArrayList arr=new ArrayList();
			string query="select * from inertiaSeptum where ProjectId="+id+" and ParentId=0 order by Radif";
			clsdataAccess acc=new clsdataAccess();
			// Only con is opened; acc is used just for getData with that connection, and its own
			// connection is never opened here.
			con.Open();
			OleDbDataReader rd=acc.getData(query,con);
			elementGroupNodeDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
					dto=new elementGroupNodeDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.PId = Convert.ToInt32(rd[2]);
					dto.SeptumGroup = Convert.ToInt32(rd[3]);
					dto.SeptumType = Convert.ToInt32(rd[4]);
					dto.Area = Convert.ToSingle(rd[5]);
					dto.MadeOf=rd[6].ToString();
					dto.Thickness=rd[7].ToString();
					dto.HasCurtain = Convert.ToBoolean(rd[8]);
					dto.ParentId = Convert.ToInt32(rd[9]);
					dto.IsIso = Convert.ToBoolean(rd[10]);
					dto.InnerAir=rd[11].ToString();
					dto.OutterAir=rd[12].ToString();
					dto.GlassArea = Convert.ToSingle(rd[13]);
					dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
						dto.Radif = Convert.ToInt32(rd[15]);
					// isControl is converted without a null check in this overload.
					dto.Controled = Convert.ToBoolean(rd[16]);
					if(rd[17]!=System.DBNull.Value)
						dto.Periphery = Convert.ToSingle(rd[17]);
					arr.Add(dto);
				}
				rd.Close();
			}
			con.Close();
			return arr;
		}

		/// <summary>
		/// استخراج جدارهای کنترل نشده اینرسی که در جدول اصلی وجود ندارند
		/// </summary>
		/// <param name="id">شماره پروژه</param>
		/// <returns>مجموعه جدارها</returns>
		public ArrayList loadJedarsInertiaToImport(int id)
		{
			ArrayList arr=new ArrayList();
			clsdataAccess acc=new clsdataAccess();
			// Selects the project's uncontrolled inertia walls whose NodeText is not already used
			// by one of the project's own Septums walls (fromInertia=false). A wall named W1 in
			// both tables is left out. A W1 that exists in Septums only as an earlier copy from
			// inertia (fromInertia=true) is still returned.
			string query="select * from inertiaSeptum where isControl=false and ProjectId="+id
				+" and ParentId=0 and NodeText not in (select NodeText from Septums where ParentId=0 and fromInertia=false and ProjectId="+id+")";
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			elementGroupNodeDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
					dto=new elementGroupNodeDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.PId = Convert.ToInt32(rd[2]);
					dto.SeptumGroup = Convert.ToInt32(rd[3]);
					dto.SeptumType = Convert.ToInt32(rd[4]);
					dto.Area = Convert.ToSingle(rd[5]);
					dto.MadeOf=rd[6].ToString();
					dto.Thickness=rd[7].ToString();
					dto.HasCurtain = Convert.ToBoolean(rd[8]);
					dto.ParentId = Convert.ToInt32(rd[9]);
					dto.IsIso = Convert.ToBoolean(rd[10]);
					dto.InnerAir=rd[11].ToString();
					dto.OutterAir=rd[12].ToString();
					dto.GlassArea = Convert.ToSingle(rd[13]);
					dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
						dto.Radif = Convert.ToInt32(rd[15]);
					dto.Controled = Convert.ToBoolean(rd[16]);
					if(rd[17]!=System.DBNull.Value)
						dto.Periphery = Convert.ToSingle(rd[17]);
					arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// استخراج جدارهای پروژه از جدول اصلی
		/// </summary>
		/// <param name="id">شماره پروژه</param>
		/// <returns>مجموعه جدارها</returns>
		public ArrayList loadMainWalls(int id)
		{
			ArrayList arr=new ArrayList();
			// Top-level walls of the project from MainSeptums, ordered by Radif. MainSeptums is
			// read with the Septums layout, with fromInertia, inertiaID, RG and FrameArea in
			// columns 16 to 19.
			string query="select * from MainSeptums where ProjectId="+id+" and ParentId=0 order by Radif";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			elementGroupNodeDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
					dto=new elementGroupNodeDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.PId = Convert.ToInt32(rd[2]);
					dto.SeptumGroup = Convert.ToInt32(rd[3]);
					dto.SeptumType = Convert.ToInt32(rd[4]);
					dto.Area = Convert.ToSingle(rd[5]);
					dto.MadeOf=rd[6].ToString();
					dto.Thickness=rd[7].ToString();
					dto.HasCurtain = Convert.ToBoolean(rd[8]);
					dto.ParentId = Convert.ToInt32(rd[9]);
					dto.IsIso = Convert.ToBoolean(rd[10]);
					dto.InnerAir=rd[11].ToString();
					dto.OutterAir=rd[12].ToString();
					dto.GlassArea = Convert.ToSingle(rd[13]);
					dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
						dto.Radif = Convert.ToInt32(rd[15]);
					// fromInertia has no null check, while the three columns after it do.
					dto.FromInertia = Convert.ToBoolean(rd[16]);
					if(rd[17]!=System.DBNull.Value)
						dto.InertiaID = Convert.ToInt32(rd[17]);
					if(rd[18]!=System.DBNull.Value)
						dto.RG = Convert.ToSingle(rd[18]);
					if(rd[19]!=System.DBNull.Value)
						dto.FrameArea = Convert.ToSingle(rd[19]);
					arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// استخراج جدارهای پروژه از جدول اصلی فایل مورد نظر
		/// </summary>
		/// <param name="id">شماره پروژه</param>
		/// <param name="path">مسیر فایل</param>
		/// <returns>مجموعه جدارها</returns>
		public ArrayList loadMainWalls(int id,string path)
		{
			// Reads the same as loadMainWalls, but from the database file at path through a
			// separate connection.
			string conString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
				+path+";Mode=ReadWrite|Share Deny None;Persist Security Info=False";
			
			OleDbConnection con=new OleDbConnection(conString);
			ArrayList arr=new ArrayList();
			string query="select * from MainSeptums where ProjectId="+id+" and ParentId=0 order by Radif";
			clsdataAccess acc=new clsdataAccess();
			con.Open();
			OleDbDataReader rd=acc.getData(query,con);
			elementGroupNodeDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
					dto=new elementGroupNodeDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.PId = Convert.ToInt32(rd[2]);
					dto.SeptumGroup = Convert.ToInt32(rd[3]);
					dto.SeptumType = Convert.ToInt32(rd[4]);
					dto.Area = Convert.ToSingle(rd[5]);
					dto.MadeOf=rd[6].ToString();
					dto.Thickness=rd[7].ToString();
					dto.HasCurtain = Convert.ToBoolean(rd[8]);
					dto.ParentId = Convert.ToInt32(rd[9]);
					dto.IsIso = Convert.ToBoolean(rd[10]);
					dto.InnerAir=rd[11].ToString();
					dto.OutterAir=rd[12].ToString();
					dto.GlassArea = Convert.ToSingle(rd[13]);
					dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
						dto.Radif = Convert.ToInt32(rd[15]);
					dto.FromInertia = Convert.ToBoolean(rd[16]);
					if(rd[17]!=System.DBNull.Value)
						dto.InertiaID = Convert.ToInt32(rd[17]);
					if(rd[18]!=System.DBNull.Value)
						dto.RG = Convert.ToSingle(rd[18]);
					if(rd[19]!=System.DBNull.Value)
						dto.FrameArea = Convert.ToSingle(rd[19]);
					arr.Add(dto);
				}
				rd.Close();
			}
			con.Close();
			return arr;
		}

		/// <summary>
		/// استخراج جدارهای پروژه از جدول جدارها
		/// </summary>
		/// <param name="id">شماره پروژه</param>
		/// <returns>مجموعه جدارها</returns>
		public ArrayList loadJedars(int id)
		{
			ArrayList arr=new ArrayList();
			// Top-level walls of the project from Septums, ordered by Radif, with the same column
			// map as loadMainWalls.
			string query="select * from Septums where ProjectId="+id+" and ParentId=0 order by Radif";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			elementGroupNodeDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
					dto=new elementGroupNodeDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.PId = Convert.ToInt32(rd[2]);
					dto.SeptumGroup = Convert.ToInt32(rd[3]);
					dto.SeptumType = Convert.ToInt32(rd[4]);
					dto.Area = Convert.ToSingle(rd[5]);
					dto.MadeOf=rd[6].ToString();
					dto.Thickness=rd[7].ToString();
					dto.HasCurtain = Convert.ToBoolean(rd[8]);
					dto.ParentId = Convert.ToInt32(rd[9]);
					dto.IsIso = Convert.ToBoolean(rd[10]);
					dto.InnerAir=rd[11].ToString();
					dto.OutterAir=rd[12].ToString();
					dto.GlassArea = Convert.ToSingle(rd[13]);
					dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
						dto.Radif = Convert.ToInt32(rd[15]);
					dto.FromInertia = Convert.ToBoolean(rd[16]);
					if(rd[17]!=System.DBNull.Value)
						dto.InertiaID = Convert.ToInt32(rd[17]);
					if(rd[18]!=System.DBNull.Value)
						dto.RG = Convert.ToSingle(rd[18]);
					if(rd[19]!=System.DBNull.Value)
						dto.FrameArea = Convert.ToSingle(rd[19]);
					arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// این متد درختچه جزئیات را باز سازی می کنند
		/// </summary>
		/// <param name="tn">گره مورد نظر</param>
		public void buildTree(TreeNode tn,bool inertia,int j)
		{
			// dtoF holds the data of the node being filled. A node without a Tag, or whose Tag has
			// ID 0, counts as the root.
			elementGroupNodeDto dtoF=new elementGroupNodeDto();
			if(tn.Tag!=null)
			{
                dtoF = (elementGroupNodeDto)tn.Tag;
			}
			// At the root, GlobalVar.elementTreeList is reloaded from loadTree for
			// GlobalVar.projectId. One top-level call refreshes the shared list, and the recursive
			// calls reuse it.
			if(dtoF.ID==0)
			{
				// Clear empties the old list object before the variable points to the new one, so
				// any other holder of the old list sees it empty.
				GlobalVar.elementTreeList.Clear();
				GlobalVar.elementTreeList=loadTree(GlobalVar.projectId,inertia);
			}
			// Only entries from index j onward are scanned. A child that sorts before its parent's
			// index in GlobalVar.elementTreeList is not attached.
			for(int i=j;i<GlobalVar.elementTreeList.Count;i++)
			{
				// The recursion starts each child's scan at the child's own index. Trace for the
				// list [wall 5, wall 9, layer of 5, layer of 9]: the root attaches indexes 0 and
				// 1, node 5 scans from index 0 and attaches index 2, and node 9 scans from index 1
				// and attaches index 3.
				elementGroupNodeDto dto=(elementGroupNodeDto)GlobalVar.elementTreeList[i];
				if(dto.ParentId==dtoF.ID)
				{
                    TreeNode tmpTN = new TreeNode(dto.Name);
					// The child's dto becomes its Tag, so the recursive call uses that dto's ID as
					// the parent ID to match.
					tmpTN.Tag=dto;
					tn.Nodes.Add(tmpTN);
					buildTree(tmpTN,inertia,i);
				}
			}
		}

        /// <summary>
        /// این متد list مناسب با گره های مورد نظر را باز می گرداند
        /// </summary>
        /// <returns></returns>
        public ArrayList loadStuffTree()
        {
            ArrayList arr = new ArrayList();
            // Reads the whole Stuff table ordered by ParentId then ID, the order buildStuffTree's
            // forward scan relies on. Nullable numeric columns that are NULL keep the StuffDto
            // defaults.
            string query = "select * from Stuff order by ParentId,ID";
            clsdataAccess acc = new clsdataAccess();
            acc.openConnection();
            OleDbDataReader rd = acc.getData(query);
            StuffDto stu;
            if (rd != null)
            {
                while (rd.Read())
                {
                    stu = new StuffDto();
                    stu.ID = Convert.ToInt32(rd[0]);
                    stu.Dec = rd[1].ToString();
                    if (System.DBNull.Value != rd[2])
                        stu.RO = Convert.ToInt32(rd[2]);
                    if (System.DBNull.Value != rd[3])
                        stu.Landa = Convert.ToSingle(rd[3]);
                    if (System.DBNull.Value != rd[4])
                        stu.ParentId = Convert.ToInt32(rd[4]);
                    if (System.DBNull.Value != rd[5])
                        stu.R = Convert.ToSingle(rd[5]);
                    // IsIso in column 6 is the one column read without a null check, so it must
                    // never be NULL.
                    stu.IsIso = Convert.ToBoolean(rd[6]);
                    if (System.DBNull.Value != rd[7])
                        stu.Thickness = Convert.ToSingle(rd[7]);
                    if (System.DBNull.Value != rd[8])
                        stu.MinThickness = Convert.ToSingle(rd[8]);
                    if (System.DBNull.Value != rd[9])
                        stu.MaxThickness = Convert.ToSingle(rd[9]);
                    if (System.DBNull.Value != rd[10])
                        stu.EqualInsulator = Convert.ToBoolean(rd[10]);
                    if (System.DBNull.Value != rd[11])
                        stu.IsNew = Convert.ToBoolean(rd[11]);
                    // PicNum is read as a 64-bit integer.
                    if (System.DBNull.Value != rd[12])
                        stu.PicNum = Convert.ToInt64(rd[12]);
                    arr.Add(stu);
                }
                rd.Close();
            }
            acc.closeConnection();
            return arr;
        }

		/// <summary>
		/// این متد list مناسب با گره های مورد نظر را باز می گرداند
		/// </summary>
		/// <param name="id">کد</param>
		/// <returns></returns>
		public ArrayList loadStuffTree(int id)
		{
			ArrayList arr=new ArrayList();
			// Returns only the direct children of one parent. There is no ORDER BY, so the order
			// is whatever the database returns.
			string query="select * from Stuff where ParentId="+id;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
            StuffDto stu;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    stu = new StuffDto();
                    stu.ID = Convert.ToInt32(rd[0]);
                    stu.Dec = rd[1].ToString();
                    if (System.DBNull.Value != rd[2])
                        stu.RO = Convert.ToInt32(rd[2]);
                    if (System.DBNull.Value != rd[3])
                        stu.Landa = Convert.ToSingle(rd[3]);
                    if (System.DBNull.Value != rd[4])
                        stu.ParentId = Convert.ToInt32(rd[4]);
                    if (System.DBNull.Value != rd[5])
                        stu.R = Convert.ToSingle(rd[5]);
                    stu.IsIso = Convert.ToBoolean(rd[6]);
                    if (System.DBNull.Value != rd[7])
                        stu.Thickness = Convert.ToSingle(rd[7]);
                    if (System.DBNull.Value != rd[8])
                        stu.MinThickness = Convert.ToSingle(rd[8]);
                    if (System.DBNull.Value != rd[9])
                        stu.MaxThickness = Convert.ToSingle(rd[9]);
                    if (System.DBNull.Value != rd[10])
                        stu.EqualInsulator = Convert.ToBoolean(rd[10]);
                    if (System.DBNull.Value != rd[11])
                        stu.IsNew = Convert.ToBoolean(rd[11]);
                    if (System.DBNull.Value != rd[12])
                        stu.PicNum = Convert.ToInt64(rd[12]);
                    arr.Add(stu);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

        /// <summary>
        /// این متد درختچه عناصر طبقه بندی شده مورد نظر جزئیات پروژه را باز می گرداند
        /// </summary>
        /// <param name="tn">گره مورد نظر</param>
        /// <param name="j">شماره شروع جستجو</param>
        public void buildStuffTree(TreeNode tn,int j)
        {
            // Root detection works as in buildTree: no Tag, or a Tag with ID 0, marks the root.
            StuffDto dtoF = new StuffDto();
            if (tn.Tag != null)
            {
                dtoF = (StuffDto)tn.Tag;
            }
            if (dtoF.ID == 0)
            {
                // A root call reloads GlobalVar.stuffTreeList; the nested calls reuse it.
                GlobalVar.stuffTreeList.Clear();
                GlobalVar.stuffTreeList = loadStuffTree();
            }
            if (tn != null)
            {
                for (int i = j; i < GlobalVar.stuffTreeList.Count; i++)
                {
                    StuffDto dto = (StuffDto)GlobalVar.stuffTreeList[i];
                    if (dto.ParentId == dtoF.ID)
                    {
                        TreeNode tmpTN = new TreeNode(dto.Dec);
                        tmpTN.Tag = dto;
                        tn.Nodes.Add(tmpTN);
                        // A row with a non-zero Landa or R counts as a usable material. Rows with
                        // both at zero serve only as grouping nodes. Only the immediate parent
                        // node's text is prefixed, so parent Brick and child Solid give
                        // Brick/Solid, and a third-level row also gets just its parent's text, not
                        // the full path.
                        if (dto.Landa != 0 || dto.R != 0)
                        {
                            {
                                // This changes the same dto object that is held in
                                // GlobalVar.stuffTreeList, so the tree list also shows the combined text
                                // afterwards.
                                dto.Dec = tmpTN.Parent.Text + "/" + tmpTN.Text;
                                // Nothing in this method clears GlobalVar.stuffarr, so entries
                                // added by earlier calls stay in it.
                                GlobalVar.stuffarr.Add(dto);
                            }
                        }
                        // The recursion starts the scan at this row's index, as in buildTree.
                        buildStuffTree(tmpTN, i);
                    }
                }
            }
        }

        /// <summary>
        /// بسازدlist عناصر قابل ارائه در درختچه
        /// </summary>
        /// <param name="text">متن گره ها</param>
        /// <param name="id">کد</param>
        /// <returns></returns>
        public ArrayList buildStuffList(string text, int id)
        {
            // Only a call with empty text and id 0 loads aStuffArr. Any other first call reads a
            // null aStuffArr and throws NullReferenceException at Count.
            if (text == "" && id == 0)
                aStuffArr = this.loadStuffTree();
            StuffDto dto = new StuffDto();
            for (int i = 0; i < aStuffArr.Count; i++)
            {
                dto = (StuffDto)aStuffArr[i];
                // Rows with an empty Dec are skipped entirely.
                if (dto.Dec != "")
                    if (dto.ParentId == id)
                    {
                        // With id 0 the loop only overwrites the local text. No row is added and
                        // nothing recurses, so this call just loads aStuffArr and returns
                        // GlobalVar.stuffarr as it stands.
                        if (id == 0)
                        {
                            text = dto.Dec;
                        }
                        else
                        {
                            // For a child with a non-zero Landa or R, Dec becomes the parent path
                            // plus its own name: text Wall and Dec Brick give Wall/Brick. text is
                            // reset to temp before recursing, so the nested call and later
                            // siblings get the parent path, not Wall/Brick.
                            string temp = text;
                            text = text + "/" + dto.Dec;
                            if (dto.Landa != 0 || dto.R != 0)
                            {
                                {
                                    dto.Dec = text;
                                    text = temp;
                                    this.buildStuffList(text, dto.ID);
                                    // Each material is added after its own children, so nested
                                    // entries appear in GlobalVar.stuffarr before their parent.
                                    GlobalVar.stuffarr.Add(dto);
                                }
                            }
                        }
                    }
            }
            // Returns the shared GlobalVar list itself, not a copy.
            return GlobalVar.stuffarr;
        }

		/// <summary>
		/// در این متد نام پنجره های موجود در دیتابیس استخراج می شوند
		/// </summary>
		/// <returns>مجموعه حاوی نام پنجره های قابل ارائه</returns>
		public ArrayList loadWindowTypeName()
		{
			// Returns each distinct WindowType name as the raw column value.
			string query="select distinct Name from WindowType";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			ArrayList ar=new ArrayList();
			if(rd!=null)
			{
				while(rd.Read())
				{
					ar.Add(rd[0]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return ar;
		}

		/// <summary>
		/// در این متد نام پنجره های موجود در دیتابیس استخراج می شوند
		/// </summary>
		/// <returns>مجموعه حاوی نام پنجره های قابل ارائه</returns>
		public ArrayList loadWindowType()
		{
			// Returns only the window types flagged isNew, mapping columns 0 to 10. NULL columns
			// keep the WindowTypeDto defaults.
			string query="select * from WindowType where isNew=true";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			ArrayList ar=new ArrayList();
            WindowTypeDto typ;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    typ = new WindowTypeDto();
                    typ.ID = Convert.ToInt32(rd[0]);
                    typ.Name = rd[1].ToString();
					if(System.DBNull.Value!=rd[2])
                        typ.Diameter = rd[2].ToString();
					
                    if (System.DBNull.Value != rd[3])
                        typ.DiameterAv = Convert.ToInt32(rd[3]);
                    if (System.DBNull.Value != rd[4])
                        typ.AngleCurtain = Convert.ToSingle(rd[4]);
                    if (System.DBNull.Value != rd[5])
                        typ.AngleCurtainLess = Convert.ToSingle(rd[5]);
                    if (System.DBNull.Value != rd[6])
                        typ.glassType = Convert.ToInt32(rd[6]);
                    if (System.DBNull.Value != rd[7])
                        typ.profil = rd[7].ToString();
                    if (System.DBNull.Value != rd[8])
                        typ.angle = Convert.ToInt32(rd[8]);
                    if (System.DBNull.Value != rd[9])
                        typ.u = Convert.ToSingle(rd[9]);
                    if (System.DBNull.Value != rd[10])
                        typ.isNew = Convert.ToBoolean(rd[10]);
                    ar.Add(typ);
				}
				rd.Close();
			}
			acc.closeConnection();
			return ar;
		}

		/// <summary>
		/// در این متد نام درب های ورودی و تاسیسات موجود در دیتابیس استخراج می شوند
		/// </summary>
		/// <param name="typ">نوع درب ورودی به فضا=0، درب تاسیسات=1</param>
		/// <returns>مجموعه حاوی نام درب های ورودی و تاسیسات قابل ارائه</returns>
		public ArrayList loadDoorType(int typ)
		{
			ArrayList lst=new ArrayList();
			string query="select * from DoorType";
			// typ 0 limits the list to CanOut door types; any other value returns every door type.
			if(typ==0)
			{
                query = "select * from DoorType where CanOut=true";
			}
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
            DoorDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto = new DoorDto();
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Desc = System.Convert.ToString(rd[1]);
					// Column 4 is not read into the dto; columns 2 and 3 fill UDout and
					// UDnotControl when not NULL.
					if(rd[2]!=System.DBNull.Value)
						dto.UDout=Convert.ToSingle(rd[2]);
					if(rd[3]!=System.DBNull.Value)
						dto.UDnotControl=Convert.ToSingle(rd[3]);
					if(rd[5]!=System.DBNull.Value)
						dto.DoorTyp=Convert.ToInt32(rd[5]);
					if(rd[6]!=System.DBNull.Value)
						dto.material=rd[6].ToString();
					if(rd[7]!=System.DBNull.Value)
						dto.glassTyp=Convert.ToInt32(rd[7]);
					if(rd[8]!=System.DBNull.Value)
						dto.around = Convert.ToInt32(rd[8]);
                    if (System.DBNull.Value != rd[9])
                        dto.u = Convert.ToSingle(rd[9]);
                    if (System.DBNull.Value != rd[10])
                        dto.isNew = Convert.ToBoolean(rd[10]);
                    lst.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return lst;
		}

        /// <summary>
        /// در این متد نام درب های ورودی و تاسیسات موجود در دیتابیس استخراج می شوند
        /// </summary>
        /// <returns>مجموعه حاوی نام درب های ورودی و تاسیسات قابل ارائه</returns>
        public ArrayList loadDoorType()
        {
            ArrayList lst = new ArrayList();
            // Returns only isNew door types. Columns 2 and 3 (UDout, UDnotControl) are not read in
            // this overload.
            string query = "select * from DoorType where isNew=true";
            clsdataAccess acc = new clsdataAccess();
            acc.openConnection();
            OleDbDataReader rd = acc.getData(query);
            DoorDto dto;
            if (rd != null)
            {
                while (rd.Read())
                {
                    dto = new DoorDto();
                    dto.ID = Convert.ToInt32(rd[0]);
                    if (rd[1] != System.DBNull.Value)
                        dto.Desc = System.Convert.ToString(rd[1]);
                    if (rd[5] != System.DBNull.Value)
                        dto.DoorTyp = Convert.ToInt32(rd[5]);
                    if (rd[6] != System.DBNull.Value)
                        dto.material = rd[6].ToString();
                    if (rd[7] != System.DBNull.Value)
                        dto.glassTyp = Convert.ToInt32(rd[7]);
                    if (rd[8] != System.DBNull.Value)
                        dto.around = Convert.ToInt32(rd[8]);
                    if (System.DBNull.Value != rd[9])
                        dto.u = Convert.ToSingle(rd[9]);
                    if (System.DBNull.Value != rd[10])
                        dto.isNew = Convert.ToBoolean(rd[10]);
                    lst.Add(dto);
                }
                rd.Close();
            }
            acc.closeConnection();
            return lst;
        }

		/// <summary>
		/// درج شاخص خورشیدی به جدول
		/// </summary>
		/// <param name="sunInd">شاخص خورشیدی</param>
		/// <param name="ProjectId">شماره پروژه</param>
		public void insertSunIndex(double sunInd,int ProjectId)
		{
			// The double is formatted in the invariant culture, so 1.25 is written as 1.25 even
			// under a culture that uses a decimal comma.
			string query="update Projects set SunIndex="+sunInd.ToString(CultureInfo.InvariantCulture)
				+" where ID="+ProjectId;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// در این متد بر اسا اطلاعات جستجو ضرایب گذر گرما استخراج می شوند
		/// </summary>
		/// <param name="type">نام و شماره رکورد</param>
		/// <param name="thickness">قطر یا دیگر عوامل</param>
		/// <param name="jedarIndex">شماره عنصر</param>
		/// <returns>شی با ضریب گذر گرما</returns>
		public object getUG(string type,string thickness,int jedarIndex)
		{
			// The run-time type of the result depends on jedarIndex. 4 gives a WindowTypeDto, 5 a
			// DoorDto, 0 to 3 the StuffDto whose ID is in type, and any other index a plain
			// object. Callers must test the type before casting.
			object obj = new object();
			if(jedarIndex==4)// Window
			{
				string query="";
				WindowTypeDto dto=new WindowTypeDto();
				// An empty thickness matches window rows whose Diameter is NULL. A null thickness
				// is not "" and ends up compared as Diameter=''.
				if(thickness!="")
					query="select * from WindowType where Name='"+sqlText(type)+"' and Diameter='"+sqlText(thickness)+"'";
				else
					query="select * from WindowType where Name='"+sqlText(type)+"' and Diameter is null";
				clsdataAccess acc=new clsdataAccess();
				acc.openConnection();
				OleDbDataReader rd=acc.getData(query);
				if(rd!=null)
				{
					if(rd.Read())
					{
						dto.ID = Convert.ToInt32(rd[0]);
						dto.Name=rd[1].ToString();
						// Diameter is read with ToString and no null check; DBNull.ToString gives
						// "", so a NULL Diameter becomes an empty string.
						dto.Diameter=rd[2].ToString();
						if(System.DBNull.Value!=rd[3])
							dto.DiameterAv=Convert.ToSingle(rd[3]);
						if(System.DBNull.Value!=rd[4])
							dto.AngleCurtain=Convert.ToSingle(rd[4]);
						if(System.DBNull.Value!=rd[5])
							dto.AngleCurtainLess=Convert.ToSingle(rd[5]);
                        if (System.DBNull.Value != rd[9])
                            dto.u = Convert.ToSingle(rd[9]);
                        if (System.DBNull.Value != rd[10])
                            dto.isNew = Convert.ToBoolean(rd[10]);
					}
					rd.Close();
				}
				acc.closeConnection();
				obj=dto;
			}
			else if(jedarIndex==5)// Door
			{
				DoorDto dto=new DoorDto();
				// Doors are matched on Desc alone, and only the first match is read.
				string query="select * from DoorType where Desc='"+sqlText(type)+"'";
				clsdataAccess acc=new clsdataAccess();
				acc.openConnection();
				OleDbDataReader rd=acc.getData(query);
				if(rd!=null)
				{
					if(rd.Read())
					{
						dto.ID = Convert.ToInt32(rd[0]);
						dto.Desc=rd[1].ToString();
						if(rd[2]!=System.DBNull.Value)
							dto.UDout=Convert.ToSingle(rd[2]);
						if(rd[3]!=System.DBNull.Value)
							dto.UDnotControl=Convert.ToSingle(rd[3]);
                        if (System.DBNull.Value != rd[9])
                            dto.u = Convert.ToSingle(rd[9]);
                        if (System.DBNull.Value != rd[10])
                            dto.isNew = Convert.ToBoolean(rd[10]);
					}
					rd.Close();
				}
				acc.closeConnection();
				obj=dto;
			}
			else if(jedarIndex==0 || jedarIndex==1 || jedarIndex== 2 || jedarIndex==3)// Roof floor
			{
                // For indexes 0 to 3, type holds a Stuff ID as text. getStuff returns null for
                // empty or null input, and then obj stays a plain object.
                StuffDto dto = getStuff(type);
				if(dto!=null)
					obj=dto;
			}
			return obj;
		}

        /// <summary>
        /// استخراج اطلاعت رکورد مورد نظر
        /// </summary>
        /// <param name="Id">شماره رکورد</param>
        /// <returns></returns>
        public StuffDto getStuff(string Id)
        {
            // Empty or null Id returns null. Any other Id must pass sqlLiteral, and a missing row
            // returns an empty StuffDto.
            if (Id == "" || Id == null)
                return null;
            StuffDto stuffDto = new StuffDto();
            string query = "select * from Stuff where ID="+sqlLiteral(Id);
            clsdataAccess acc = new clsdataAccess();
            acc.openConnection();
            OleDbDataReader rd = acc.getData(query);
            if (rd != null)
            {
                if (rd.Read())
                {
                    stuffDto.ID = Convert.ToInt32(rd[0]);
                    stuffDto.Dec = rd[1].ToString();
                    if (rd[2] != System.DBNull.Value)
                        stuffDto.RO = Convert.ToInt32(rd[2]);
                    if (rd[3] != System.DBNull.Value)
                        stuffDto.Landa = Convert.ToSingle(rd[3]);
                    // ParentId is read without a null check here, unlike in loadStuffTree.
                    stuffDto.ParentId = Convert.ToInt32(rd[4]);
                    if (rd[5] != System.DBNull.Value)
                        stuffDto.R = Convert.ToSingle(rd[5]);
                    stuffDto.IsIso = Convert.ToBoolean(rd[6]);
                    if (rd[7] != System.DBNull.Value)
                        stuffDto.Thickness = Convert.ToSingle(rd[7]);
                    if (rd[8] != System.DBNull.Value)
                        stuffDto.MinThickness = Convert.ToSingle(rd[8]);
                    if (rd[9] != System.DBNull.Value)
                        stuffDto.MaxThickness = Convert.ToSingle(rd[9]);
                    if (rd[10] != System.DBNull.Value)
                        stuffDto.EqualInsulator = Convert.ToBoolean(rd[10]);
                    if (rd[11] != System.DBNull.Value)
                        stuffDto.IsNew = Convert.ToBoolean(rd[11]);
                    if (rd[12] != System.DBNull.Value)
                        stuffDto.PicNum = Convert.ToInt64(rd[12]);
                }
                rd.Close();
            }
            acc.closeConnection();
            return stuffDto;
        }

		/// <summary>
		/// به دست آوردن جدولبندی منطبق بر پارامتر ورودی
		/// </summary>
		/// <param name="id">شماره عنصر</param>
		/// <returns>مجموعه نامعین شامل اطلاعات جدولبندی</returns>
		public ArrayList getlayers(int id,bool inertia)
		{
			ArrayList arr=new ArrayList();
			string query="";
			// Returns the children of element id in GlobalVar.projectId, ordered by Radif, from
			// the table that inertia selects.
			if(inertia==false)
                query = "select * from Septums where ParentId=" + id + " and ProjectId=" + GlobalVar.projectId + " order by Radif";
			else
				query="select * from inertiaSeptum where ParentId="+id+" and ProjectId="+GlobalVar.projectId+" order by Radif";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
            elementGroupNodeDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto = new elementGroupNodeDto();
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name = rd[1].ToString();
                    dto.PId = Convert.ToInt32(rd[2]);
                    dto.SeptumGroup = Convert.ToInt32(rd[3]);
                    dto.SeptumType = Convert.ToInt32(rd[4]);
                    dto.Area = Convert.ToSingle(rd[5]);
                    dto.MadeOf = rd[6].ToString();
                    dto.Thickness = rd[7].ToString();
                    dto.HasCurtain = Convert.ToBoolean(rd[8]);
                    dto.ParentId = Convert.ToInt32(rd[9]);
                    dto.IsIso = Convert.ToBoolean(rd[10]);
                    dto.InnerAir = rd[11].ToString();
                    dto.OutterAir = rd[12].ToString();
                    dto.GlassArea = Convert.ToSingle(rd[13]);
                    dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
                        dto.Radif = Convert.ToInt32(rd[15]);
					if(inertia==true)
					{
                        dto.Controled = Convert.ToBoolean(rd[16]);
                        // Periphery is converted without a null check here, unlike in loadTree.
                        dto.Periphery = Convert.ToSingle(rd[17]);
					}
					if(inertia==false)
					{
                        dto.FromInertia = Convert.ToBoolean(rd[16]);
						if(rd[17]!=System.DBNull.Value)
                            dto.InertiaID = Convert.ToInt32(rd[17]);
						if(rd[18]!=System.DBNull.Value)
                            dto.RG = Convert.ToSingle(rd[18]);
						if(rd[19]!=System.DBNull.Value)
                            dto.FrameArea = Convert.ToSingle(rd[19]);
					}
					arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// در این متد بر اساس پارامتر ورودی اطلاعات مربوط به یک پروژه از جدول استخراج می شوند
		/// </summary>
		/// <param name="id">شماره پروژه</param>
		/// <returns>شی حاوی اطلاعات پروژه</returns>
		public projectDto loadProject(int id)
		{
			// Reads one Projects row by position into a projectDto; no match returns a dto with
			// default values. UsageGID, UsefullA and UsefulV are kept as text. GrNum, SunIndex,
			// ZirbanaTotal and the flags are converted without null checks.
			projectDto dto=new projectDto();
			string query="select * from Projects where ID="+id;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name=rd[1].ToString();
                    dto.FileNumber=rd[2].ToString();
                    dto.Sabti=rd[3].ToString();
                    dto.City_ID = Convert.ToInt32(rd[4]);
                    dto.OwnerName=rd[5].ToString();
                    dto.OwnerAdd=rd[6].ToString();
                    dto.ArchName=rd[7].ToString();
                    dto.ArchNum=rd[8].ToString();
                    dto.SuperName=rd[9].ToString();
                    dto.SuperNum=rd[10].ToString();
                    dto.UsageGID=rd[11].ToString();
                    dto.UsefullA=rd[12].ToString();
                    dto.UsefulV=rd[13].ToString();
                    dto.GrNum = Convert.ToInt32(rd[14]);
                    dto.EnConsType=rd[15].ToString();
                    dto.BuildingType=rd[16].ToString();
                    dto.Stability=rd[17].ToString();
                    dto.IsoWay=rd[18].ToString();
                    // Columns 19 to 27 hold the sun index, usage text, inertia group, four flags,
                    // the total floor area and dec7.
                    dto.SunIndex = Convert.ToSingle(rd[19]);
                    dto.UsageText=rd[20].ToString();
                    dto.InertiaGroup=rd[21].ToString();
                    dto.HasVentilation = Convert.ToBoolean(rd[22]);
                    dto.HasSolarEnergy = Convert.ToBoolean(rd[23]);
                    dto.HasDec88 = Convert.ToBoolean(rd[24]);
                    dto.HasTakJedar = Convert.ToBoolean(rd[25]);
                    dto.ZirbanaTotal = Convert.ToSingle(rd[26]);
                    dto.Dec7 = Convert.ToBoolean(rd[27]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return dto;
		}

		/// <summary>
		/// در این متد بر اساس پارامتر ورودی مشخصات شهر مربوطه باز گردانده می شود
		/// </summary>
		/// <param name="id">شماره شهر</param>
		/// <returns>شی اطلاعات شهر</returns>
		public cityDto findCity(int id)
		{
			// Looks up a city by City_ID with the same column map as fillCityCombo. No match
			// returns a default cityDto.
			cityDto dto=new cityDto();
			string query="select * from cities where City_ID="+id;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name=rd[1].ToString();
                    dto.Temp=Convert.ToInt32(rd[2]);
                    dto.IsBig=Convert.ToBoolean(rd[3]);
                    dto.Hot = Convert.ToBoolean(rd[4]);
                    dto.Cold = Convert.ToBoolean(rd[5]);
                    dto.Wet = Convert.ToBoolean(rd[6]);
                    dto.Is_New = Convert.ToBoolean(rd[7]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return dto;
		}

		/// <summary>
		/// در این متد مقامت هواهای داخلی و خارلی باز گردانده می شوند
		/// </summary>
		/// <param name="dir">جهت مورد نظر جستجوی مقاومت ها</param>
		/// <returns></returns>
		public ResistentAirDto airResistent(string dir)
		{
			// Reads the first ResistentAir row for the direction. Its four single values are the
			// inner and outer resistances in two cases. No match returns a default dto.
			string query="select * from ResistentAir where Direction='"+sqlText(dir)+"'";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
            ResistentAirDto dto = new ResistentAirDto();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Text=rd[1].ToString();
                    dto.Direction=rd[2].ToString();
                    dto.InnerLayerOut = Convert.ToSingle(rd[3]);
                    dto.OuterLayerOut = Convert.ToSingle(rd[4]);
                    dto.InnerNotControl = Convert.ToSingle(rd[5]);
                    dto.OuterNotControl = Convert.ToSingle(rd[6]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return dto;
		}

        /// <summary>
        /// استخراج تمام پروژه ها
        /// </summary>
        /// <returns></returns>
        public ArrayList loadAllProjects()
        {
            // Reads every project with the same column map as loadProject, except that
            // ZirbanaTotal is null-checked here.
            ArrayList arr = new ArrayList();
            string query = "select * from Projects";
            clsdataAccess acc = new clsdataAccess();
            acc.openConnection();
            OleDbDataReader rd = acc.getData(query);
            projectDto dto;
            if (rd != null)
            {
                while (rd.Read())
                {
                    dto = new projectDto();
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name = rd[1].ToString();
                    dto.FileNumber = rd[2].ToString();
                    dto.Sabti = rd[3].ToString();
                    dto.City_ID = Convert.ToInt32(rd[4]);
                    dto.OwnerName = rd[5].ToString();
                    dto.OwnerAdd = rd[6].ToString();
                    dto.ArchName = rd[7].ToString();
                    dto.ArchNum = rd[8].ToString();
                    dto.SuperName = rd[9].ToString();
                    dto.SuperNum = rd[10].ToString();
                    dto.UsageGID = rd[11].ToString();
                    dto.UsefullA = rd[12].ToString();
                    dto.UsefulV = rd[13].ToString();
                    dto.GrNum = Convert.ToInt32(rd[14]);
                    dto.EnConsType = rd[15].ToString();
                    dto.BuildingType = rd[16].ToString();
                    dto.Stability = rd[17].ToString();
                    dto.IsoWay = rd[18].ToString();
                    dto.SunIndex = Convert.ToSingle(rd[19]);
                    dto.UsageText = rd[20].ToString();
                    dto.InertiaGroup = rd[21].ToString();
                    dto.HasVentilation = Convert.ToBoolean(rd[22]);
                    dto.HasSolarEnergy = Convert.ToBoolean(rd[23]);
                    dto.HasDec88 = Convert.ToBoolean(rd[24]);
                    dto.HasTakJedar = Convert.ToBoolean(rd[25]);
                    if (System.DBNull.Value != rd[26])
                        dto.ZirbanaTotal = Convert.ToSingle(rd[26]);
                    dto.Dec7 = Convert.ToBoolean(rd[27]);
                    arr.Add(dto);
                }
                rd.Close();
            }
            acc.closeConnection();
            return arr;
        }

		/// <summary>
		/// حذف یک عنصر
		/// </summary>
		/// <param name="id">شماره عنصر</param>
		public void deleteSeptum(int id)
		{
			// Deletes the element, then its direct children (ParentId = id), on one connection.
			// Rows two levels down are not deleted.
			string query="delete from Septums where ID="+id;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			query="delete from Septums where ParentId="+id;
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// حذف یک عنصر
		/// </summary>
		/// <param name="id">شماره عنصر</param>
		public void deleteInertiaSeptum(int id)
		{
			// Works like deleteSeptum on inertiaSeptum: the element, then its direct children.
			string query="delete from inertiaSeptum where ID="+id;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			query="delete from inertiaSeptum where ParentId="+id;
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// بررسی وجود یک پایه عایق بین جدولبندی یک جدار
		/// </summary>
		/// <param name="jedarId">شماره جدار</param>
		/// <returns>درست در صورت وجود پایه لایه عایق و غلط در غیر اینصورت</returns>
		public bool hasInsulator(int jedarId,bool inertia)
		{
			// Returns true at the first child of the wall whose column 10 (IsIso) is true. The
			// ORDER BY only affects when the loop stops, not the result.
			string query="";
			if(inertia==false)
				query="select * from Septums where ParentId="+jedarId+" order by Radif";
			else
				query="select * from inertiaSeptum where ParentId="+jedarId+" order by Radif";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			bool res=false;
			if(rd!=null)
			{
				while(rd.Read())
				{
					if(Convert.ToBoolean(rd[10])==true)
					{
						res=true;
						break;
					}
				}
				rd.Close();
			}
			acc.closeConnection();
			return res;
		}

		/// <summary>
		/// بررسی می شود که آیا عنصر ورودی دارای کیفیت تعدیل فصلی است
		/// </summary>
		/// <param name="madeOf">شماره عنصر</param>
		/// <returns>درست در صورت داشتن کیفیت و غلط در غیراینصورت</returns>
		public bool hasEqualInsulator(int madeOf)
		{
			// True only when the Stuff row is flagged insulating (column 6) and column 10 is also
			// true. A NULL column 10 keeps the value from the fresh StuffDto.
			string query="select * from Stuff where ID="+madeOf;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
            StuffDto dto = new StuffDto();
			OleDbDataReader rd=acc.getData(query);
			bool res=false;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto.IsIso = Convert.ToBoolean(rd[6]);
                    if (rd[10] != System.DBNull.Value)
                        dto.EqualInsulator = Convert.ToBoolean(rd[10]);
                    if (dto.IsIso == true)
                    {
                        if (dto.EqualInsulator == true)
                        {
                            res = true;
                            break;
                        }
                    }
				}
				rd.Close();
			}
			acc.closeConnection();
			return res;
		}

		/// <summary>
		/// بررسی می شود که جدولبندی همراه با پریمتر باشد
		/// </summary>
		/// <param name="id">شماره عنصر</param>
		/// <returns>درست در صورت وجود پریمتر و غلط در غیراینصورت</returns>
		public bool hasPeripheral(int id,bool inertia)
		{
			// Reuses getlayers, so the check covers the children of id within GlobalVar.projectId
			// only.
			ArrayList arr=getlayers(id,inertia);
			bool res=false;
			for(int i=0 ; i < arr.Count ; i++)
			{
                elementGroupNodeDto dto = (elementGroupNodeDto)arr[i];
                if (dto.IsPeripheral == true)
				{
					res=true;
					break;
				}
			}
			return res;
		}

		/// <summary>
		/// در این متد بر اساس یک شماره عنصر و وزن طبقه بندی ضریب تاجیزی مناسب باز گردانده می شود
		/// </summary>
		/// <param name="index">شماره عنصر</param>
		/// <param name="type">وزن طبقه بندی</param>
		/// <returns>شی حاوی ضریب تاجیزی ان عنصر مورد نظر</returns>
		public TajviziCoeffDto findTajviziCoeff(int index,string type)
		{
			// Matches on the element index and the weight text; the first row gives the three
			// group factors.
			string query="select * from TajviziCoeff where JedarIndex="+index+" and Weight='"+sqlText(type)+"'";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			TajviziCoeffDto dto=new TajviziCoeffDto();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					dto.ID=Convert.ToInt32(rd[0]);
					dto.JedarInd=Convert.ToInt32(rd[1]);
					dto.Weight=rd[2].ToString();
					dto.Group1=Convert.ToSingle(rd[3]);
					dto.Group2=Convert.ToSingle(rd[4]);
					dto.Group3=Convert.ToSingle(rd[5]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return dto;
		}

		/// <summary>
		/// در این متد بر اساس پدر عنصر ضریب تاجیزی مناسب با توپولوژی ساختمان باز گردانده می شود
		/// </summary>
		/// <param name="group">توپولوژی ساختمان</param>
		/// <returns>ارایه حاوی مقدار ضریب تاجیزی</returns>
		public ArrayList loadTajviziCoeff(int group)
		{
			ArrayList arr=new ArrayList();
			string query="";
			// Groups 1, 2 and 3 select their own column, and 4 also reads Group3. Any other value
			// leaves query empty.
			switch (group)
			{
				case 1:
					query="select Group1 from TajviziCoeff";
					break;
				case 2:
					query="select Group2 from TajviziCoeff";
					break;
				case 3:
					query="select Group3 from TajviziCoeff";
					break;
				case 4:
					query="select Group3 from TajviziCoeff";
					break;
			}
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				while(rd.Read())
				{
					// Returns one single per TajviziCoeff row, in the order the database returns
					// them.
					arr.Add(Convert.ToSingle(rd[0]));
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// در این متد بر اساس یک شماره عنصر وجود عنصر در پایه مناسب تاجیزی باز گردانده می شود
		/// </summary>
		/// <param name="id">شماره عنصر</param>
		/// <returns>وجود یا عدم وجود عنصر در پایه مناسب تاجیزی</returns>
		public bool findTajviziError(int id)
		{
			bool find=false;
			// Treats GlobalVar.tajviziarr as a dictionary whose values are all
			// elementGroupNodeDto; the keys are not examined. A value of another type makes the
			// cast throw.
			foreach(DictionaryEntry de in GlobalVar.tajviziarr)
			{
                elementGroupNodeDto dto = (elementGroupNodeDto)de.Value;
                if (dto.ID == id)
				{
					find=true;
					break;
				}
			}
			return find;
		}

		/// <summary>
		/// بررسی می شود که آیا یک شاخص در مجموعه حضور دارد
		/// </summary>
		/// <param name="arr">مجموعه مورد بررسی</param>
		/// <param name="index">شاخص مورد نظر</param>
		/// <returns>وجود یا عدم وجود شاخص در مجموعه</returns>
		public bool hasIndex(ArrayList arr,int index)
		{
			bool has=false;
			// Each item goes through Convert.ToInt32, so boxed ints, numeric strings and other
			// convertible values all work. A non-numeric string throws FormatException.
			for(int i=0; i< arr.Count;i++)
			{
				if(Convert.ToInt32(arr[i])==index)
				{
					has=true;
					break;
				}
			}
			return has;
		}

		/// <summary>
		/// در این متد تمام اطلاعات مربوط به یک پروژه از دیتابیس پاک می شوند
		/// </summary>
		/// <param name="prjId">شماره پروژه</param>
		public void deleteProject(int prjId)
		{
			// Deletes the project's LightPath, MainSeptums and inertiaSeptum rows and then its
			// Projects row, all on one connection. The project's Septums rows are not touched
			// here; deleteTempSeptums removes those.
			string query="delete from LightPath where ProjectID="+prjId;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			query="delete from MainSeptums where ProjectId="+prjId;
			acc.runQuery(query);
			query="delete from inertiaSeptum where ProjectId="+prjId;
			acc.runQuery(query);
			query="delete from Projects where ID="+prjId;
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// درج شهر به جدول مربوطه
		/// </summary>
		/// <param name="cityName">نام شهر مورد نظر برای درج</param>
		/// <param name="tempR">دما برای درج</param>
		/// <param name="isCaptal">شاخص نشان دهنده پایتخت بودن شهر</param>
		/// <param name="isSmall">شاخص نشان دهنده روستایی ای بودن شهر</param>
		public void insertCity(string cityName,int tempR,bool isCaptal,bool isSmall,
							bool is_garma,bool is_Sarma,bool is_Wet )
		{
			// big becomes true only when isCaptal is true. isSmall only picks the false branch,
			// which matches the initial value.
			bool big=false;
			if(isCaptal==true)
				big=true;
			else if(isSmall==true)
				big=false;
			// The bools print as True or False. Cities added here always get is_new true, which is
			// how fetchNewCities, transferProjects and transportCity recognize them.
			string query="insert into cities (City_Name,Temp_Req,is_Big,is_garma,is_sarma,is_martoob,is_new)\r\n                            values('"+sqlText(cityName)+"',"+tempR+","+big+","+is_garma+","+is_Sarma+","+is_Wet+",true)";
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// ورود عنصر طبقه بندی جدید به جدول
		/// </summary>
		/// <param name="name">نام عنصر</param>
		/// <param name="Ro">مقاومت دیواری</param>
		/// <param name="Landa">رسانایی متر</param>
		/// <param name="R">مقاومت گرمای بحرانی</param>
		/// <param name="Thick">ضخامت عنصر</param>
		/// <param name="ThickFrom">ضخامت از</param>
		/// <param name="ThickTo">ضخامت تا</param>
		/// <param name="iso">آیا مس عایق است</param>
		/// <param name="equal">ایا دارای کیفیت تعدیل فصلی است</param>
		public void insertStuff(string name,string Ro,string Landa,string R,
			string Thick,string ThickFrom,string ThickTo,bool iso,bool equal)
		{
			// The ID comes from newStuff (max ID plus one) just before the insert. ParentId is
			// fixed at 254, so every material added here sits under the row with ID 254 in the
			// stuff tree, and is_new is set true.
			int id=this.newStuff();
			string query="insert into Stuff (ID,Name,RO,Landa,ParentId,IsIso,Thickness,MinThickness,MaxThickness,IsEqual,is_new)"
				+"values("+id+" ,'"+sqlText(name)+"' , "+sqlLiteral(Ro)+" , "+sqlLiteral(Landa)+" ,254 , "+iso+" , "+sqlLiteral(Thick)+" , "+sqlLiteral(ThickFrom)+" , "+sqlLiteral(ThickTo) 
				+" , "+equal+" , true)";
            query=query.PadRight(query.Length);
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

        /// <summary>
        /// مشخص کردن شهرهای جدید وارد شده
        /// </summary>
        /// <returns></returns>
        public ArrayList fetchNewCities()
        {
            // Returns only user-added cities (is_new true), with the same column map as
            // fillCityCombo.
            ArrayList arr = new ArrayList();
            string query = "select * from cities where is_new=true";
            clsdataAccess acc = new clsdataAccess();
            acc.openConnection();
            OleDbDataReader rd = acc.getData(query);
            cityDto cityDto;
            if (rd != null)
            {
                while (rd.Read())
                {
                    cityDto = new cityDto();
                    cityDto.ID = Convert.ToInt32(rd[0]);
                    cityDto.Name = rd[1].ToString();
                    cityDto.Temp = Convert.ToInt32(rd[2]);
                    cityDto.IsBig = Convert.ToBoolean(rd[3]);
                    cityDto.Hot = Convert.ToBoolean(rd[4]);
                    cityDto.Cold = Convert.ToBoolean(rd[5]);
                    cityDto.Wet = Convert.ToBoolean(rd[6]);
                    cityDto.Is_New = Convert.ToBoolean(rd[7]);
                    arr.Add(cityDto);
                }
                rd.Close();
            }
            acc.closeConnection();
            return arr;
        }

        /// <summary>
        /// مشخص کردن الماناهای جدید وارد شده
        /// </summary>
        /// <returns></returns>
        public ArrayList fetchNewStuff()
        {
            // Returns only user-added materials (is_new true), with the same null handling as
            // loadStuffTree.
            ArrayList arr = new ArrayList();
            string query = "select * from Stuff where is_new=true";
            clsdataAccess acc = new clsdataAccess();
            acc.openConnection();
            OleDbDataReader rd = acc.getData(query);
            StuffDto stu;
            if (rd != null)
            {
                while (rd.Read())
                {
                    stu = new StuffDto();
                    stu.ID = Convert.ToInt32(rd[0]);
                    stu.Dec = rd[1].ToString();
                    if (System.DBNull.Value != rd[2])
                        stu.RO = Convert.ToInt32(rd[2]);
                    if (System.DBNull.Value != rd[3])
                        stu.Landa = Convert.ToSingle(rd[3]);
                    if (System.DBNull.Value != rd[4])
                        stu.ParentId = Convert.ToInt32(rd[4]);
                    if (System.DBNull.Value != rd[5])
                        stu.R = Convert.ToSingle(rd[5]);
                    stu.IsIso = Convert.ToBoolean(rd[6]);
                    if (System.DBNull.Value != rd[7])
                        stu.Thickness = Convert.ToSingle(rd[7]);
                    if (System.DBNull.Value != rd[8])
                        stu.MinThickness = Convert.ToSingle(rd[8]);
                    if (System.DBNull.Value != rd[9])
                        stu.MaxThickness = Convert.ToSingle(rd[9]);
                    if (System.DBNull.Value != rd[10])
                        stu.EqualInsulator = Convert.ToBoolean(rd[10]);
                    if (System.DBNull.Value != rd[11])
                        stu.IsNew = Convert.ToBoolean(rd[11]);
                    if (System.DBNull.Value != rd[12])
                        stu.PicNum = Convert.ToInt64(rd[12]);
                    arr.Add(stu);
                }
                rd.Close();
            }
            acc.closeConnection();
            return arr;
        }

		/// <summary>
		/// به روز رسانی رکورد مورد نظر
		/// </summary>
		/// <param name="ID">شماره ردیف</param>
		/// <param name="Desc">توصیف عنصر</param>
		/// <param name="Ro">مقاومت سطحی دیواره</param>
		/// <param name="landa">رسانایی متر</param>
		/// <param name="ParentId">شماره پدر</param>
		/// <param name="R">مقاومت در دمای بحرانی</param>
		/// <param name="inso">شاخص عایق بودن عنصر</param>
		/// <param name="thick">ضخامت عنصر</param>
		/// <param name="minT">کمترین ضخامت عنصر</param>
		/// <param name="maxT">بیشترین ضخامت عنصر</param>
		/// <param name="insoEq">شاخص تعدیل فصلی</param>
		public void updateStuff(int ID,string Desc,float Ro,float landa
			,int ParentId,float R,bool inso,float thick,float minT,float maxT,bool insoEq)
		{
			// Every float is formatted in the invariant culture, so 0.035 is written with a point
			// under any culture. The bools print as True or False, and the name is escaped.
			string query="update Stuff set Name='"+sqlText(Desc)+"', RO="+Ro.ToString(CultureInfo.InvariantCulture)+", Landa="+landa.ToString(CultureInfo.InvariantCulture) 
				+", IsIso="+inso.ToString()+", Thickness="+thick.ToString(CultureInfo.InvariantCulture)+", MinThickness="+minT.ToString(CultureInfo.InvariantCulture)
				+", MaxThickness="+maxT.ToString(CultureInfo.InvariantCulture)+" ,IsEqual="+insoEq.ToString()+" where ID="+ID;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// در این متد بررسی می شود که آیا شهر مورد نظر قبلا برای بار اول ثبت شده است یا خیر
		/// </summary>
		/// <param name="cityName">نام شهر مورد نظر</param>
		/// <returns>یک برای وجود و صفر برای عدم وجود</returns>
		public int fetchCity(string cityName)
		{
			// Returns 1 when at least one city has exactly this name, otherwise 0.
			int res=0;
			string query="select City_ID from cities where City_Name='"+sqlText(cityName)+"'";
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					res=1;
				}
				rd.Close();
			}
			clac.closeConnection();
			return res;
		}

		/// <summary>
		/// در این متد بررسی می شود که آیا عنصر طبقه بندی شده مورد نظر قبلا برای بار اول ثبت شده  یا خیر
		/// </summary>
		/// <param name="stuffName">نام عنصر طبقه بندی شده</param>
		/// <returns>یک برای وجود و صفر برای عدم وجود</returns>
		public int fetchStuff(string stuffName)
		{
			// Returns 1 when at least one material has exactly this name, otherwise 0.
			int res=0;
			string query="select ID from Stuff where Name='"+sqlText(stuffName)+"'";
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					res=1;
				}
				rd.Close();
			}
			clac.closeConnection();
			return res;
		}

		/// <summary>
		/// در این متد یک رکورد مربوط به شهر جدید به رورز می شود
		/// </summary>
		/// <param name="Id">شماره ردیف</param>
		/// <param name="cityName">نام شهر</param>
		/// <param name="tempR">دمای مورد درخواست</param>
		/// <param name="captal">بزرگ بودن شهر</param>
		/// <param name="is_garma">شهری که نیاز به طرح گرما دارد</param>
		/// <param name="is_sarma">شهری که نیاز به طرح سرما دارد</param>
		/// <param name="is_martoob">شهری که نیاز به طرح تبخیری دارد</param>
		public void updateCity(int Id,string cityName,int tempR,bool captal, 
							bool is_garma,bool is_sarma,bool is_martoob)
		{
			// Rewrites every city field for City_ID Id; is_new is not changed.
			string query="update cities set City_Name='"+sqlText(cityName)+"', Temp_Req="+tempR
				+", is_Big="+captal+",is_garma="+is_garma+",is_sarma="+is_sarma
				+",is_martoob="+is_martoob+" where City_ID="+Id;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// در این متد با توجه به شماره عنصر برسی می شود که عنصر مورد نظر قابل پاک شدن از دیتابیس می باشد یا خیر
		/// </summary>
		/// <param name="id">شماره ردیف</param>
		/// <returns>یک برای عدم قابلیت حذف و صفر برای قابل حذف بودن</returns>
		public int checkToDeleteStuff(int id)
		{
			// Returns 1 when the material ID appears as MadeOf in MainSeptums, or else in
			// inertiaSeptum, and 0 when it appears in neither. The second query runs only when the
			// first finds nothing.
			int retVal=0;
			string query="select * from MainSeptums where MadeOf='"+id+"'";
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					retVal=1;
				}
				rd.Close();
			}
			clac.closeConnection();
			if(retVal!=1)
			{
				query="select * from inertiaSeptum where MadeOf="+id;
				clac.openConnection();
				rd=clac.getData(query);
				if(rd!=null)
				{
					if(rd.Read())
					{
						retVal=1;
					}
					rd.Close();
				}
				clac.closeConnection();
			}
			return retVal;
		}

		/// <summary>
		/// در این متد با توجه به شماره عنصر برسی می شود که عنصر مورد نظر قابل پاک شدن از دیتابیس می باشد یا خیر
		/// </summary>
		/// <param name="name">شماره ردیف</param>
		/// <returns>یک برای عدم قابلیت حذف و صفر برای قابل حذف بودن</returns>
		public int checkToDeleteStuff(string name)
		{
			// This overload checks MainSeptums alone, matching MadeOf to the given text.
			int retVal=0;
			string query="select * from MainSeptums where MadeOf='"+sqlText(name)+"'";
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					retVal=1;
				}
				rd.Close();
			}
			clac.closeConnection();
			return retVal;
		}

		/// <summary>
		/// محاسبه ددر حالت حذف شهر خاص
		/// </summary>
		/// <param name="id">شماره ردیف شهر خاص</param>
		/// <returns>یک اگر بتوان آن را پاک کرد صفر اگر قابل پاک شدن نباشد</returns>
		public int checkToDeleteCity(int id)
		{
			// Returns 1 when at least one project refers to the city, and 0 when none does.
			int retVal=0;
			string query="select * from Projects where City_ID="+id;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					retVal=1;
				}
				rd.Close();
			}
			clac.closeConnection();
			return retVal;
		}

		/// <summary>
		/// حذف شهر خاص
		/// </summary>
		/// <param name="id">شماره ردیف</param>
		public void delCity(int id)
		{
			// Deletes the city with no reference check; checkToDeleteCity is a separate call.
			string query="delete from cities  where City_ID="+id;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// حذف عنصر طبقه بندی شده
		/// </summary>
		/// <param name="id">شماره ردیف</param>
		public void delStuff(int id)
		{
			// Deletes the material with no reference check; checkToDeleteStuff is a separate call.
			string query="delete from Stuff  where ID="+id;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// در این متد شماره ردیف یک عنصر به روزرسانی می شود
		/// </summary>
		/// <param name="id">شماره ردیف عنصر</param>
		/// <param name="Radif">شماره ردیف جدید</param>
		public void updateRadif(int id,int Radif,bool inertia)
		{
			// inertia selects the table; only the row with this ID is renumbered.
			string query="";
			if(inertia==false)
				query="update Septums set Radif="+Radif+" where ID="+id;
			else
				query="update inertiaSeptum set Radif="+Radif+" where ID="+id;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// در این متد بررسی می شود که آیا جدار مورد نظر از قبل در بین جدار های اینرسی وجود دارد یا خیر
		/// </summary>
		/// <param name="prjID">شماره پروژه</param>
		/// <param name="name">نام جدار</param>
		/// <returns>یک در صورت وجود و صفر در صورت عدم وجود</returns>
		public bool checkForInertiaJedarExist(int prjID,string name,bool inertia)
		{
			// inertia selects inertiaSeptum or Septums. Any element of the project with this
			// NodeText counts, whether it is a wall or a layer.
			bool retVal=false;
			string query="";
			if(inertia==true)
				query="select ID from inertiaSeptum where NodeText='"+sqlText(name)+"' and ProjectId="+prjID;
			else
				query="select ID from Septums where NodeText='"+sqlText(name)+"' and ProjectId="+prjID;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					retVal=true;
				}
				rd.Close();
			}
			clac.closeConnection();
			return retVal;
		}

		/// <summary>
		/// یافتن تعیدا جدول بندی جدار
		/// </summary>
		/// <param name="id">شماره جدار</param>
		/// <returns>تعداد عناصر جدولبندی</returns>
		public int findLayerCount(int id,bool inertia)
		{
			// Counts the direct children of id without filtering by project. inertia selects the
			// table.
			int retVal=0;
			string query="";
			if(inertia==true)
			{
				query="select count(ID) from inertiaSeptum where  ParentId="+id;
			}
			else
				query="select count(ID) from Septums where  ParentId="+id;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					retVal=Convert.ToInt32(rd[0]);
				}
				rd.Close();
			}
			clac.closeConnection();
			return retVal;
		}

		/// <summary>
		/// این متد اطلاعات جدار را از جدول اینرسی به جدول اصلی انتقال می دهد
		/// </summary>
		/// <param name="elemArr">آرایه مربوط به جدار</param>
		/// <param name="pId">شماره پروژه</param>
		public void transferInertiaToSeptums(ArrayList elemArr,int pId)
		{
			// The first pass deletes every Septums row whose inertiaID equals one of the given
			// elements' IDs. Earlier copies of these walls and their layers are removed before new
			// ones are inserted.
			clsdataAccess clac=new clsdataAccess();
			for(int i=0;i<elemArr.Count;i++)
			{
                elementGroupNodeDto dto = (elementGroupNodeDto)elemArr[i];
				string query="delete From  Septums where inertiaID="+dto.ID+" ";
				clac.openConnection();
				clac.runQuery(query);
				clac.closeConnection();
			}
			for(int i=0;i<elemArr.Count;i++)
			{
                elementGroupNodeDto dto = (elementGroupNodeDto)elemArr[i];
				int id=dto.ID;
				string query="";
				// For SeptumGroup 2 with SeptumType 2, the Septums Area column gets the inertia
				// periphery value; all other elements copy Area. Only rows with isControl false
				// are copied.
				if(dto.SeptumGroup==2 && dto.SeptumType==2)
				{
					query="insert into Septums (NodeText, ProjectId, SeptumGroup, SeptumType, Area, MadeOf, Thickness, HasCurtain, ParentId, IsIso, InnerAir, OuterAir, GlassArea, IsPeripheral, Radif, fromInertia,inertiaID) SELECT NodeText, ProjectId, SeptumGroup, SeptumType, periphery, MadeOf, Thickness, HasCurtain, ParentId, IsIso, InnerAir, OuterAir, GlassArea, IsPeripheral, Radif ,true,ID FROM inertiaSeptum where  isControl=false and ID="+id+" and ProjectId="+pId;
				}
				else
				{
					query="insert into Septums (NodeText, ProjectId, SeptumGroup, SeptumType, Area, MadeOf, Thickness, HasCurtain, ParentId, IsIso, InnerAir, OuterAir, GlassArea, IsPeripheral, Radif, fromInertia,inertiaID) SELECT NodeText, ProjectId, SeptumGroup, SeptumType, Area, MadeOf, Thickness, HasCurtain, ParentId, IsIso, InnerAir, OuterAir, GlassArea, IsPeripheral, Radif ,true,ID FROM inertiaSeptum where  isControl=false and ID="+id+" and ProjectId="+pId;
				}
				clac.openConnection();
				clac.runQuery(query);
				// The largest Septums ID, read on the same connection right after the wall insert,
				// is taken as the copied wall's new ID.
				string queryMax=" select max(ID) from Septums;";
				OleDbDataReader rd=clac.getData(queryMax);
				if(rd!=null)
				{
					if(rd.Read())
					{
						int newId=Convert.ToInt32(rd[0]);
						string query3="";
						// Children get the same periphery-for-Area rule as their wall, and
						// inertiaID records the source wall ID instead of their own ID.
						if(dto.SeptumGroup==2 && dto.SeptumType==2)
						{
							query3=" insert into Septums (NodeText, ProjectId, SeptumGroup, SeptumType, Area, MadeOf, Thickness, HasCurtain, ParentId, IsIso, InnerAir, OuterAir, GlassArea, IsPeripheral, Radif,fromInertia,inertiaID) SELECT NodeText, ProjectId, SeptumGroup, SeptumType, periphery, MadeOf, Thickness, HasCurtain, ParentId, IsIso, InnerAir, OuterAir, GlassArea, IsPeripheral, Radif,true,"+id+" FROM inertiaSeptum where  isControl=false and ParentId="+id+" and ProjectId="+pId;
						}
						else
						{
							query3=" insert into Septums (NodeText, ProjectId, SeptumGroup, SeptumType, Area, MadeOf, Thickness, HasCurtain, ParentId, IsIso, InnerAir, OuterAir, GlassArea, IsPeripheral, Radif,fromInertia,inertiaID) SELECT NodeText, ProjectId, SeptumGroup, SeptumType, Area, MadeOf, Thickness, HasCurtain, ParentId, IsIso, InnerAir, OuterAir, GlassArea, IsPeripheral, Radif,true,"+id+" FROM inertiaSeptum where  isControl=false and ParentId="+id+" and ProjectId="+pId;
						}
						clac.runQuery(query3);
						// Children arrive with the inertia ParentId and are then pointed at the
						// new wall. For example, inertia wall 17 copied as Septums wall 230 has
						// its layers changed from ParentId 17 to 230. Limiting the update to
						// inertiaID 17 leaves alone other rows whose ParentId happens to be 17.
						string query2=" update Septums set ParentId="+newId+" where ParentId="+id+"and inertiaID="+id+" and ProjectId="+pId;
						clac.runQuery(query2);
					}
					rd.Close();
				}
				clac.closeConnection();
			}
		}

		/// <summary>
		/// خواندن یک پارامتر خاص جدول اپشنس
		/// </summary>
		/// <param name="param">نام پارامتر</param>
		/// <returns>دیتا ردر مربوط به پارامتر</returns>
		public OptionsDto loadOptions(string param)
		{
			// Reads the first options row for param into ID, Param and Val. No match returns a
			// default dto.
			OptionsDto dto=new OptionsDto();
			string query="select * from options where param='"+sqlText(param)+"'";
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rdr=clac.getData(query);
			if(rdr!=null)
			{
				if(rdr.Read())
				{
                    dto.ID = Convert.ToInt32(rdr[0]);
                    dto.Param = rdr[1].ToString();
                    dto.Val = rdr[2].ToString();
				}
				rdr.Close();
			}
			clac.closeConnection();
			return dto;
		}

		/// <summary>
		/// به روزرسانی جدول اپشنس
		/// </summary>
		/// <param name="param">نام پارامتر</param>
		/// <param name="val">مقدار پارامتر</param>
		public void setColor(string param,string val)
		{
			// Both values are escaped. Any exception from opening or running is caught and
			// discarded, so callers get no sign of failure.
			string query="update options set val='"+sqlText(val)+"' where param='"+sqlText(param)+"'";
			try
			{
				clsdataAccess clac=new clsdataAccess();
				clac.openConnection();
				clac.runQuery(query);
				clac.closeConnection();
			}
			catch
			{
			}
		}

		/// <summary>
		/// در این متد باز خوانی الگو های از دیتابیس انجام می شوند
		/// </summary>
		/// <param name="parentId">شماره جدار</param>
		/// <param name="grp">گروه جزئیات مورد نظر</param>
		/// <returns>مجموعه جزئیات مربوط به جدار و گروه مورد نظر</returns>
		public ArrayList loadTemplatesWall(int parentId,int grp)
		{
			ArrayList arr=new ArrayList();
			clsdataAccess acc=new clsdataAccess();
			string query="";
			// parentId 0 returns the top-level templates of group grp; any other parentId returns
			// that template's children, whatever their group.
			if(parentId==0)
			{
				query="select * from templates where  SeptumGroup="+grp+" and  ParentId="+parentId;
			}
			else
				query="select * from templates where   ParentId="+parentId;
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
            templatesDto dto;
			if(rd!=null)
			{
				while(rd.Read())
				{
                    dto = new templatesDto();
                    dto.ID = Convert.ToInt32(rd[0]);
                    dto.Name = rd[1].ToString();
                    dto.PId = Convert.ToInt32(rd[2]);
                    dto.SeptumGroup = Convert.ToInt32(rd[3]);
                    dto.SeptumType = Convert.ToInt32(rd[4]);
                    dto.Area = Convert.ToSingle(rd[5]);
                    dto.MadeOf = rd[6].ToString();
                    dto.Thickness = rd[7].ToString();
                    dto.HasCurtain = Convert.ToBoolean(rd[8]);
                    dto.ParentId = Convert.ToInt32(rd[9]);
                    dto.IsIso = Convert.ToBoolean(rd[10]);
                    dto.InnerAir = rd[11].ToString();
                    dto.OutterAir = rd[12].ToString();
                    dto.GlassArea = Convert.ToSingle(rd[13]);
                    dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
                        dto.Radif = Convert.ToInt32(rd[15]);
                    // Templates add U and R as columns 16 and 17, both read without null checks.
                    dto.U = Convert.ToSingle(rd[16]);
                    dto.R = Convert.ToSingle(rd[17]);
                    arr.Add(dto);


				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// بررسی می شود که آیا عنصر مورد نظر از قبل در پایگاه داده وجود دارد یا نه
		/// </summary>
		/// <param name="txt">نام عنصر</param>
		/// <param name="prjId">شماره پروژه</param>
		/// <returns>زرست در صورت وجود نادرت در صورت عدم وجود </returns>
		public bool checkForTempName(string txt ,int prjId)
		{
			// Returns true when any element of the project, wall or layer, already uses this
			// NodeText in Septums.
			bool retVal=false;
			string query="select ID from Septums where NodeText='"+sqlText(txt)+"'  and ProjectId="+prjId;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					retVal=true;
				}
				rd.Close();
			}
			clac.closeConnection();
			return retVal;
		}

		/// <summary>
		/// این متد جدار را به عنوان یک الگو به جداول اصلی انتقال می دهد
		/// </summary>
		/// <param name="ParId">شماره الگو</param>
		/// <param name="PrjId">شماره پروژه</param>
		/// <param name="txt">نام عنصر</param>
		/// <param name="area">مساحت عنصر</param>
		public void transferTemplate(int ParId,int PrjId,string txt,string area)
		{
			// Copies template ParId into Septums as a new wall with the caller's name, project and
			// area; area must pass sqlLiteral. The other columns come from the template row.
			string query="insert into Septums( NodeText, ProjectId,        "
				+"                             SeptumGroup, SeptumType, Area,     "
				+"                             MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                              Radif) SELECT '"+sqlText(txt)+"', "+PrjId
				+",templates.SeptumGroup, templates.SeptumType, "+sqlLiteral(area)+",templates.MadeOf, templates.Thickness, templates.HasCurtain, "
				+"                             templates.ParentId, templates.IsIso, templates.InnerAir, "
				+"                             templates.OuterAir, templates.GlassArea, templates.IsPeripheral,"
				+"                             templates.Radif"
				+"  FROM templates where ID="+ParId;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
			int parentId=0;
			// The largest Septums ID is read as the new wall's ID. For template 8 copied as wall
			// 301, the children of 8 are inserted below with ParentId 301.
			query="select max(ID) from Septums";
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					parentId=Convert.ToInt32(rd[0]);
				}
			}
			clac.closeConnection();
            // Children keep the template's NodeText, Radif and values, and only ProjectId and
            // ParentId are replaced. Their area comes from the template, not from the caller.
            query = "insert into Septums( NodeText, ProjectId,        "
                + "                             SeptumGroup, SeptumType, Area,     "
				+"                             MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif) SELECT templates.NodeText, "+PrjId
				+",templates.SeptumGroup, templates.SeptumType, templates.Area,"
				+"                             templates.MadeOf, templates.Thickness, templates.HasCurtain,"
				+"                             "+parentId+", templates.IsIso, templates.InnerAir, "
				+"                             templates.OuterAir, templates.GlassArea, templates.IsPeripheral,"
				+"                             templates.Radif"
				+"  FROM templates where ParentId="+ParId;
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// این متد بررسی می کند که کدام یک از جدارهای پروژه جاری دارای پایه عایق نیستند
		/// </summary>
		/// <param name="prjId">شماره پروژه</param>
		/// <returns>یرست در صورت وجود جدار بدون عایق و غلط در غیر اینصورت</returns>
		public bool hasNoChild(int prjId,bool inertia)
		{
			// Returns true as soon as a wall outside groups 3 and 4 has no layers. Walls in groups
			// 3 and 4, which the transfer code treats as windows and doors, are exempt.
			bool res=false;
			ArrayList arr=new ArrayList();
			if(inertia==false)
			{
				arr=this.loadJedars(prjId);
			}
			else
				arr=this.loadJedarsInertia(prjId);
			for(int i=0 ; i < arr.Count ; i++)
			{
                elementGroupNodeDto dto = (elementGroupNodeDto)arr[i];
                if (dto.SeptumGroup != 3 && dto.SeptumGroup != 4)
				{
                    // getlayers filters by GlobalVar.projectId, while the walls above come from
                    // prjId.
                    ArrayList aList = this.getlayers(dto.ID, inertia);
					if(aList==null || aList.Count==0)
					{
						res=true;
						break;
					}
				}
			}
			return res;
		}

		/// <summary>
		/// در این متد برای حذف پروژه های موجود سطوح و جدولبندی های جدار ها به عنوان الگو
		/// در یک پروژه حذف می شوند
		/// </summary>
		/// <param name="projId">شماره پروژه</param>
		public void deleteAllWalls(int projId)
		{
			clsdataAccess clac=new clsdataAccess();
			// Removes all of the project's MainSeptums rows, walls and layers alike.
			string query="delete from MainSeptums where ProjectId="+projId;
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// در این متد جدول الگو ها به عنوان پنجره های جاری برای پروژه ها حذف می شوند
		/// </summary>
		public void deleteTempSeptums(int projId)
		{
			clsdataAccess clac=new clsdataAccess();
			// Removes all of the project's Septums rows, walls and layers alike.
			string query="delete from Septums where ProjectId="+projId;
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// انتقال داده های موجود در جدول موقت به جدول های متناظر
		/// </summary>
		/// <param name="wallId">شماره دیوار ها</param>
		/// <param name="prjId">شماره پروژه</param>
		/// <param name="tempTbl">نام جدول موقت</param>
		/// <param name="mainTbl">جدول اصلی مقصد</param>
		public void transferTempToMainSeptums(int wallId,int prjId,string tempTbl,string mainTbl)
		{
			// tempTbl and mainTbl are placed into the SQL as they are. Both must be table names
			// with the Septums layout, including fromInertia, inertiaID, RG and FrameArea. The
			// wall is copied with prjId as its project.
			string query="insert into "+mainTbl+"( NodeText, ProjectId,        "
				+"                             SeptumGroup, SeptumType, Area,     "
				+"                             MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,fromInertia,inertiaID,RG,FrameArea ) "
				+" SELECT NodeText, "+prjId+",SeptumGroup, SeptumType,"
				+"Area,MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,fromInertia,inertiaID,RG,FrameArea "
				+"  FROM "+tempTbl+" where ID="+wallId;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
			int parentId=0;
			// The largest mainTbl ID is taken as the new wall's ID. For source wall 40 copied as
			// 512, the children of 40 get ParentId 512 below.
			query="select max(ID) from "+mainTbl;
			clac.openConnection();
			OleDbDataReader rd=clac.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					// A NULL max, from an empty table, leaves parentId 0.
					if(rd[0]!=System.DBNull.Value)
						parentId=Convert.ToInt32(rd[0]);
				}
			}
			clac.closeConnection();

            // Children keep their Radif and values, and only ProjectId and ParentId are replaced.
            query = "insert into " + mainTbl + "( NodeText, ProjectId,        "
                + "                             SeptumGroup, SeptumType, Area,     "
				+"                             MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,fromInertia,inertiaID,RG,FrameArea) "
				+" SELECT NodeText, "+prjId+",SeptumGroup, SeptumType, Area,"
				+"                             MadeOf, Thickness, HasCurtain,"
				+"                             "+parentId+", IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,fromInertia,inertiaID,RG,FrameArea "
				+"  FROM "+tempTbl+" where ParentId="+wallId;
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}
        /// <summary>
        /// شمارش تعداد دیوار در یک پروژه
        /// </summary>
        /// <param name="prjId">شماره پروژه</param>
        /// <returns>تعداد دیوار در یک پروژه</returns>
        public int septumWallCount(int prjId)
        {
            // Counts every Septums row of the project, layers included, not just walls.
            string query = "select count(ID) from Septums where ProjectId="+prjId;
            clsdataAccess acc = new clsdataAccess();
            acc.openConnection();
            OleDbDataReader rd = acc.getData(query);
            int count = 0;
            if (rd != null)
            {
                if (rd.Read())
                {
                    count = Convert.ToInt32(rd[0]);
                }
                rd.Close();
            }
            acc.closeConnection();
            return count;
        }

		/// <summary>
		/// این متد دیوار های موجود در جدول اینرسی را باز می گرداند
		/// </summary>
		/// <returns>مجموعه حاوی دیوار ها</returns>
		public ArrayList loadWallsForInertia()
		{
			ArrayList arr=new ArrayList();
			// Returns the walls of GlobalVar.projectId from inertiaSeptum. isControl and periphery
			// are read without null checks.
			string query="select * from inertiaSeptum where ParentId=0 and ProjectId="+GlobalVar.projectId;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				while(rd.Read())
				{
					elementGroupNodeDto dto=new elementGroupNodeDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.PId = Convert.ToInt32(rd[2]);
					dto.SeptumGroup = Convert.ToInt32(rd[3]);
					dto.SeptumType = Convert.ToInt32(rd[4]);
					dto.Area = Convert.ToSingle(rd[5]);
					dto.MadeOf=rd[6].ToString();
					dto.Thickness=rd[7].ToString();
					dto.HasCurtain = Convert.ToBoolean(rd[8]);
					dto.ParentId = Convert.ToInt32(rd[9]);
					dto.IsIso = Convert.ToBoolean(rd[10]);
					dto.InnerAir=rd[11].ToString();
					dto.OutterAir=rd[12].ToString();
					dto.GlassArea = Convert.ToSingle(rd[13]);
					dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
						dto.Radif = Convert.ToInt32(rd[15]);
					dto.Controled = Convert.ToBoolean(rd[16]);
					dto.Periphery = Convert.ToSingle(rd[17]);
					arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// این متد دیوار های موجود در جدول اصلی را باز می گرداند
		/// </summary>
		/// <returns>مجموعه حاوی دیوار های موجود در جدول اصلی</returns>
		public ArrayList loadFromSeptums()
		{
			ArrayList arr=new ArrayList();
			// Returns the walls of GlobalVar.projectId from Septums outside groups 3 and 4,
			// reading columns only up to fromInertia.
			string query="select * from Septums where  ProjectId="+GlobalVar.projectId+" and ParentId=0 and SeptumGroup<>4 and SeptumGroup<>3";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				while(rd.Read())
				{
					elementGroupNodeDto dto=new elementGroupNodeDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.PId = Convert.ToInt32(rd[2]);
					dto.SeptumGroup = Convert.ToInt32(rd[3]);
					dto.SeptumType = Convert.ToInt32(rd[4]);
					dto.Area = Convert.ToSingle(rd[5]);
					dto.MadeOf=rd[6].ToString();
					dto.Thickness=rd[7].ToString();
					dto.HasCurtain = Convert.ToBoolean(rd[8]);
					dto.ParentId = Convert.ToInt32(rd[9]);
					dto.IsIso = Convert.ToBoolean(rd[10]);
					dto.InnerAir=rd[11].ToString();
					dto.OutterAir=rd[12].ToString();
					dto.GlassArea = Convert.ToSingle(rd[13]);
					dto.IsPeripheral = Convert.ToBoolean(rd[14]);
					if(rd[15]!=System.DBNull.Value)
						dto.Radif = Convert.ToInt32(rd[15]);
					dto.FromInertia = Convert.ToBoolean(rd[16]);
					arr.Add(dto);
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// این متد یک برای موفقیت در برقراری ارتباط و صفر برای عدم موفقیت می باشد
		/// </summary>
		/// <param name="Path">مسیر</param>
		/// <returns></returns>
		public int makeConnectionAndCheck(string Path)
		{
			// Returns 1 when the file at Path opens and its Projects table has rows, 2 when it
			// opens and Projects is empty, and 0 when opening or querying throws, the state is not
			// Open, or getData returns null. The finally block closes con on every path, including
			// the returns inside try.
			string conString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
				+Path+";Mode=ReadWrite|Share Deny None;Persist Security Info=False";
			
			OleDbConnection con=new OleDbConnection(conString);
			try
			{
				con.Open();
				clsdataAccess oleda=new clsdataAccess();
				if(con.State==ConnectionState.Open)
				{
					string query="select ID from Projects";
					OleDbDataReader red=oleda.getData(query,con);
					if(red!=null &&red.HasRows==true)
						return 1;
					else if(red!=null &&red.HasRows==false)
						return 2;
					else 
						return 0;
				}
			}
			catch
			{
				return 0;
			}
			finally
			{
				con.Close();
			}
			return 0;
		}

		/// <summary>
		/// این متد تمام پروژه های موجود در فایل را باز می گرداند
		/// </summary>
		/// <param name="Path">مسیر فایل</param>
		/// <returns>ارایه شامل تمام پروژه های موجود در فایل</returns>
		public ArrayList loadAllProjects(string Path)
		{
			// Reads every project from the file at Path on its own connection, with the same
			// column map as loadAllProjects.
			string conString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
				+Path+";Mode=ReadWrite|Share Deny None;Persist Security Info=False";
			
			OleDbConnection con=new OleDbConnection(conString);
			ArrayList arr=new ArrayList();
			string query="select * from Projects";
			clsdataAccess acc=new clsdataAccess();
			con.Open();
			OleDbDataReader rd=acc.getData(query,con);
			if(rd!=null)
			{
				while(rd.Read())
				{
					projectDto dto=new projectDto();
					dto.ID = Convert.ToInt32(rd[0]);
					dto.Name=rd[1].ToString();
					dto.FileNumber=rd[2].ToString();
					dto.Sabti=rd[3].ToString();
					dto.City_ID = Convert.ToInt32(rd[4]);
					dto.OwnerName=rd[5].ToString();
					dto.OwnerAdd=rd[6].ToString();
					dto.ArchName=rd[7].ToString();
					dto.ArchNum=rd[8].ToString();
					dto.SuperName=rd[9].ToString();
					dto.SuperNum=rd[10].ToString();
					dto.UsageGID=rd[11].ToString();
					dto.UsefullA=rd[12].ToString();
					dto.UsefulV=rd[13].ToString();
					dto.GrNum = Convert.ToInt32(rd[14]);
					dto.EnConsType=rd[15].ToString();
					dto.BuildingType=rd[16].ToString();
					dto.Stability=rd[17].ToString();
					dto.IsoWay=rd[18].ToString();
                    dto.SunIndex = Convert.ToSingle(rd[19]);
                    dto.UsageText = rd[20].ToString();
                    dto.InertiaGroup = rd[21].ToString();
                    dto.HasVentilation = Convert.ToBoolean(rd[22]);
                    dto.HasSolarEnergy = Convert.ToBoolean(rd[23]);
                    dto.HasDec88 = Convert.ToBoolean(rd[24]);
                    dto.HasTakJedar = Convert.ToBoolean(rd[25]);
					if(System.DBNull.Value!=rd[26])
                        dto.ZirbanaTotal = Convert.ToSingle(rd[26]);
                    dto.Dec7 = Convert.ToBoolean(rd[27]);
					arr.Add(dto);
				}
				rd.Close();
			}
			con.Close();
			return arr;
		}

		/// <summary>
		/// این متد یک پروژه خاص را از فایل مورد نظر به فایل فعال انتقال می دهد
		/// </summary>
		/// <param name="Path">مسیر فایل</param>
		/// <param name="id">شماره پروژه</param>
		public void transferProjects(string Path,int id)
		{
			// Copies project id from the file at Path into the active database. con is used only
			// to read the source City_ID and city. The inserts go through acc's connection, naming
			// the source file in an IN clause.
			string conString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
				+Path+";Mode=ReadWrite|Share Deny None;Persist Security Info=False";
			
			OleDbConnection con=new OleDbConnection(conString);
			string query="select City_ID from Projects  where ID="+id;
			clsdataAccess acc=new clsdataAccess();
			con.Open();
			OleDbDataReader rd=acc.getData(query,con);
			int cityId=0;
			if(rd!=null)
			{
				if(rd.Read())
				{
					cityId=Convert.ToInt32(rd[0]);
				}
				rd.Close();
			}
			// An id of 0 skips everything after the City_ID read.
			if(id!=0)
			{
				// The city branch runs only when the source city is user-added (is_new). Otherwise
				// the else branch below copies the project and keeps its City_ID.
				query="select * from cities  where is_new=true and City_ID="+cityId;
				rd=acc.getData(query,con);
				if(rd!=null)
				{
					if(rd.Read())
					{
						string cityName=rd[1].ToString();
						string chekQ1="select City_Name from cities where City_Name='"+sqlText(cityName)+"'";
						acc.openConnection();
						OleDbDataReader rd1=acc.getData(chekQ1);
						string next="";
						// A user-added city is matched by name locally. When it is missing, it is
						// copied from the source, and the new max(City_ID) becomes its local ID.
						if(rd1==null || !rd1.HasRows)
						{
							string transfer="INSERT INTO [cities]\r\n" +
								"                                       ([City_Name]\r\n" +
								"                                       ,[Temp_Req]\r\n" +
								"                                       ,[is_Big]\r\n" +
								"                                       ,[is_garma]\r\n" +
								"                                       ,[is_sarma]\r\n" +
								"                                       ,[is_martoob]\r\n" +
								"                                       ,[is_new])\r\n" +
								"                                       select City_Name,Temp_Req,is_Big,is_garma,is_sarma,is_martoob,is_new from cities in '"
								+sqlText(Path)+"' where is_new=true and City_ID="+cityId;
							acc.runQuery(transfer);
							next="select max(City_ID) from cities ";
						}
						else
							next="select City_ID from cities where City_Name='"+sqlText(cityName)+"'";
						OleDbDataReader rd2=acc.getData(next);
						if(rd2!=null)
						{
							if(rd2.Read())
							{
								int newCityId=Convert.ToInt32(rd2[0]);

								// The project row is copied field by field, with City_ID replaced
								// by the resolved local city ID.
								string transQ="INSERT INTO [Projects]\r\n" +
									"                                               ([Name],[FileNumber]\r\n" +
									"                                               ,[Sabti]\r\n" +
									"                                               ,[City_ID]\r\n" +
									"                                               ,[OwnerName]\r\n" +
									"                                               ,[OwnerAdd]\r\n" +
									"                                               ,[ArchName]\r\n" +
									"                                               ,[ArchNum]\r\n" +
									"                                               ,[SuperName]\r\n" +
									"                                               ,[SuperNum]\r\n" +
									"                                               ,[UsageGID]\r\n" +
									"                                               ,[UsefullA]\r\n" +
									"                                               ,[usefulV]\r\n" +
									"                                               ,[GrNum]\r\n" +
									"                                               ,[EnergyConType]\r\n" +
									"                                               ,[BuildType]\r\n" +
									"                                               ,[Stablity]\r\n" +
									"                                               ,[IsoWay]\r\n" +
									"                                               ,[SunIndex]\r\n" +
									"                                               ,[UsageNode]\r\n" +
									"                                               ,[InertiaGroup]\r\n" +
									"                                               ,[HasVentilation]\r\n" +
									"                                               ,[HasSolarEnergy]\r\n" +
									"                                               ,[HasDecrease88]\r\n" +
									"                                               ,[HasTakjedar]\r\n" +
									"                                               ,[ZirbanaTotal]\r\n" +
									"                                               ,[dec7])\r\n" +
									"                                          SELECT [Name]\r\n" +
									"                                          ,[FileNumber]\r\n" +
									"                                          ,[Sabti]\r\n" +
									"                                          ,"+newCityId+"\r\n" +
									"                                          ,[OwnerName]\r\n" +
									"                                          ,[OwnerAdd]\r\n" +
									"                                          ,[ArchName]\r\n" +
									"                                          ,[ArchNum]\r\n" +
									"                                          ,[SuperName]\r\n" +
									"                                          ,[SuperNum]\r\n" +
									"                                          ,[UsageGID]\r\n" +
									"                                          ,[UsefullA]\r\n" +
									"                                          ,[usefulV]\r\n" +
									"                                          ,[GrNum]\r\n" +
									"                                          ,[EnergyConType]\r\n" +
									"                                          ,[BuildType]\r\n" +
									"                                          ,[Stablity]\r\n" +
									"                                          ,[IsoWay]\r\n" +
									"                                          ,[SunIndex]\r\n" +
									"                                          ,[UsageNode]\r\n" +
									"                                          ,[InertiaGroup]\r\n" +
									"                                          ,[HasVentilation]\r\n" +
									"                                          ,[HasSolarEnergy]\r\n" +
									"                                          ,[HasDecrease88]\r\n" +
									"                                          ,[HasTakjedar]\r\n" +
									"                                          ,[ZirbanaTotal]\r\n" +
									"                                          ,[dec7]\r\n" +
									"                                      FROM [Projects] IN '"+
									sqlText(Path)+"' where ID="+id;
								acc.runQuery(transQ);
							}
							rd2.Close();
						}
						acc.closeConnection();
					}
					else
					{
						// The source city is not user-added, so the project keeps its City_ID as
						// in the source.
						string transQ="INSERT INTO [Projects]\r\n" +
							"                                               ([Name]\r\n" +
							"                                               ,[FileNumber]\r\n" +
							"                                               ,[Sabti]\r\n" +
							"                                               ,[City_ID]\r\n" +
							"                                               ,[OwnerName]\r\n" +
							"                                               ,[OwnerAdd]\r\n" +
							"                                               ,[ArchName]\r\n" +
							"                                               ,[ArchNum]\r\n" +
							"                                               ,[SuperName]\r\n" +
							"                                               ,[SuperNum]\r\n" +
							"                                               ,[UsageGID]\r\n" +
							"                                               ,[UsefullA]\r\n" +
							"                                               ,[usefulV]\r\n" +
							"                                               ,[GrNum]\r\n" +
							"                                               ,[EnergyConType]\r\n" +
							"                                               ,[BuildType]\r\n" +
							"                                               ,[Stablity]\r\n" +
							"                                               ,[IsoWay]\r\n" +
							"                                               ,[SunIndex]\r\n" +
							"                                               ,[UsageNode]\r\n" +
							"                                               ,[InertiaGroup]\r\n" +
							"                                               ,[HasVentilation]\r\n" +
							"                                               ,[HasSolarEnergy]\r\n" +
							"                                               ,[HasDecrease88]\r\n" +
							"                                               ,[HasTakjedar]\r\n" +
							"                                               ,[ZirbanaTotal]\r\n" +
							"                                               ,[dec7])\r\n" +
							"                                          SELECT [Name]\r\n" +
							"                                          ,[FileNumber]\r\n" +
							"                                          ,[Sabti]\r\n" +
							"                                          ,[City_ID]\r\n" +
							"                                          ,[OwnerName]\r\n" +
							"                                          ,[OwnerAdd]\r\n" +
							"                                          ,[ArchName]\r\n" +
							"                                          ,[ArchNum]\r\n" +
							"                                          ,[SuperName]\r\n" +
							"                                          ,[SuperNum]\r\n" +
							"                                          ,[UsageGID]\r\n" +
							"                                          ,[UsefullA]\r\n" +
							"                                          ,[usefulV]\r\n" +
							"                                          ,[GrNum]\r\n" +
							"                                          ,[EnergyConType]\r\n" +
							"                                          ,[BuildType]\r\n" +
							"                                          ,[Stablity]\r\n" +
							"                                          ,[IsoWay]\r\n" +
							"                                          ,[SunIndex]\r\n" +
							"                                          ,[UsageNode]\r\n" +
							"                                          ,[InertiaGroup]\r\n" +
							"                                          ,[HasVentilation]\r\n" +
							"                                          ,[HasSolarEnergy]\r\n" +
							"                                          ,[HasDecrease88]\r\n" +
							"                                          ,[HasTakjedar]\r\n" +
							"                                          ,[ZirbanaTotal]\r\n" +
							"                                          ,[dec7]\r\n" +
							"                                      FROM [Projects] IN '"+
							sqlText(Path)+"' where ID="+id;
						acc.openConnection();
						acc.runQuery(transQ);
						acc.closeConnection();
					}
					rd.Close();
				}
			}
			con.Close();
		}

		/// <summary>
		/// استخراج نام همه پروژه ها
		/// </summary>
		/// <returns></returns>
		public ArrayList loadProjectNames()
		{
			// Returns every project name as a string, in the order the database returns them.
			string query="select [Name] from  Projects";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			ArrayList arr=new ArrayList();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				while(rd.Read())
				{
					arr.Add(rd[0].ToString());
				}
				rd.Close();
			}
			acc.closeConnection();
			return arr;
		}

		/// <summary>
		/// بررسی می شود که آیا متن ورودی ماهیتی عددی دارد
		/// </summary>
		/// <param name="S">متن ورودی</param>
		/// <returns></returns>
		private bool isDigit(string S)
		{
			// True only for non-empty text in which char.IsDigit holds for every character.
			// IsDigit counts Unicode decimal digits of any script. A null S throws on Length.
			bool r;
			if (S.Length>0)
			{
				r= true;
				foreach(char C in S)
				{
					if (!(char.IsDigit(C)))
					{
						r=false;
						break;
					}
				}
				return r;
			}
			else
				return false;

		}

		/// <summary>
		/// این متد جدار خاص را به جدول اصلی انتقال می دهد
		/// </summary>
		/// <param name="wallId">شماره جدار</param>
		/// <param name="path">مسیر فایل</param>
		/// <param name="prjId">شماره پروژه</param>
		public void transferToMainSeptums(int wallId,string path,int prjId)
		{
			// Imports wall wallId and its layers from the file at path as a MainSeptums wall of
			// prjId. The wall is copied, max(MainSeptums.ID) gives its new ID, and the layers are
			// staged into Septums under that ID. Each staged layer's material is resolved, the
			// layer is inserted into MainSeptums with Radif renumbered, and the staged rows are
			// then deleted.
			string conString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
				+path+";Mode=ReadWrite|Share Deny None;Persist Security Info=False";
			
			OleDbConnection con=new OleDbConnection(conString);
			clsdataAccess acc=new clsdataAccess();
			string query="insert into MainSeptums ( NodeText, ProjectId,        "
				+"                             SeptumGroup, SeptumType, Area,     "
				+"                             MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,fromInertia,inertiaID,RG,FrameArea )  SELECT NodeText, "+prjId+",SeptumGroup, SeptumType,"
				+"Area,MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,fromInertia,inertiaID,RG,FrameArea "
				+"  FROM MainSeptums IN '"+sqlText(path)+"' where ID="+wallId;
			acc.openConnection();
            acc.runQuery(query);
			acc.closeConnection();
			int parentId=0;
			// A NULL max leaves parentId 0.
			query="select max(ID) from MainSeptums";
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					if(rd[0]!=System.DBNull.Value)
						parentId=Convert.ToInt32(rd[0]);
				}
				rd.Close();
			}
			acc.closeConnection();
			// Layers are staged in Septums instead of going straight to MainSeptums. Each staged
			// row can then be read back and given a local material ID and a new Radif.
			query="insert into Septums (NodeText, ProjectId,        "
				+"                             SeptumGroup, SeptumType, Area,     "
				+"                             MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,fromInertia,inertiaID,RG,FrameArea) "
				+" SELECT NodeText, "+prjId+",SeptumGroup, SeptumType, Area,"
				+"                             MadeOf, Thickness, HasCurtain,"
				+"                             "+parentId+", IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,fromInertia,inertiaID,RG,FrameArea "
				+"  FROM MainSeptums IN '"+sqlText(path)+"' where ParentId="+wallId+" order by Radif";
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
			// Reads back the staged layers: column 0 is the staged ID and column 1 the source
			// MadeOf text.
			query="select ID,MadeOf,SeptumGroup from Septums where ProjectId="+prjId+" and ParentId="+parentId;
			acc.openConnection();
			rd=acc.getData(query);
			if(rd!=null)
			{
				// i numbers the layers 1, 2, 3 in the order the reader returns them, replacing the
				// source Radif.
				int i=1;
				while(rd.Read())
				{
					// Only all-digit MadeOf values are looked up in the source Stuff table. Any
					// other value keeps stuffInt at 0, and 0 is written as MadeOf below.
					string stufId=rd[1].ToString();
					string queryForStuff="select [Name] from Stuff IN '"+sqlText(path)+"' where ID="+stufId;
					OleDbDataReader read=null;
					int stuffInt=0;
                    if(this.isDigit(stufId))
					{
						stuffInt=Convert.ToInt32(stufId);
						read=acc.getData(queryForStuff);
					}
					// When the source has no material with that ID, stuffInt keeps the source ID.
					if(read!=null && read.Read())
					{
						string stufName=read[0].ToString();
						string chekForStuff="select ID,[Name] from Stuff where [Name]='"+sqlText(stufName)+"'";
						OleDbDataReader red=acc.getData(chekForStuff);
						// A material is matched by name. If no match exists and the source marks
						// it new, it is copied with a fresh ID from newStuff and the staged layer
						// is pointed at that ID.
						if(red==null || !red.Read())
						{
							string stuffQ="select ID from Stuff in '"+sqlText(path)+"' where ID="+stufId+" and is_new=true";
							OleDbDataReader rS=acc.getData(stuffQ);
							string q="";
							if(rS!=null && rS.Read())
							{
								int stuffid=newStuff();
								stuffInt=stuffid;
								q="insert into Stuff (ID,Name,RO,Landa,ParentId,IsIso,Thickness,MinThickness,MaxThickness,IsEqual,is_new) select "+stuffid+" ,Name,RO,Landa,ParentId,IsIso,Thickness,MinThickness,MaxThickness,IsEqual,is_new from Stuff in '"+sqlText(path)+"' where ID="+stufId;
								acc.runQuery(q);
								q="update Septums set MadeOf='"+stuffid+"' where ID="+rd[0];
								acc.runQuery(q);
								rS.Close();
							}
							red.Close();
						}
						else
						{
							// A local material with the same name takes priority, and its ID
							// replaces the source ID.
							stuffInt=Convert.ToInt32(red[0]);
							red.Close();
						}
						read.Close();
					}
					int ID=Convert.ToInt32(rd[0]);
					// The final insert copies the staged row but replaces ProjectId, MadeOf and
					// Radif with prjId, stuffInt and i. ParentId stays the new wall ID.
					query="" +
						" insert into MainSeptums (NodeText, ProjectId,        "
						+"                             SeptumGroup, SeptumType, Area,     "
						+"                             MadeOf, Thickness, HasCurtain, "
						+"                             ParentId, IsIso, InnerAir, "
						+"                             OuterAir, GlassArea, IsPeripheral,"
						+"                             Radif,fromInertia,inertiaID,RG,FrameArea) "
						+" SELECT NodeText, "+prjId+",SeptumGroup, SeptumType, Area,"+stuffInt+", Thickness, HasCurtain,"
						+"                             "+parentId+", IsIso, InnerAir, "
						+"                             OuterAir, GlassArea, IsPeripheral,"
						+"                             "+i+",fromInertia,inertiaID,RG,FrameArea "
						+"  FROM Septums  where ID="+ID+"  and ParentId="+parentId;
					acc.runQuery(query);
					i++;
				}
				rd.Close();
			}
			// Removes the staged layers, which are this project's Septums rows whose ParentId is the
			// new wall ID (a Septums row whose own ID equals it is another element).
			OleDbCommand cmd=new OleDbCommand();
			cmd.CommandText="delete from Septums where ParentId=@parentId and ProjectId=@prjId";
			cmd.Parameters.Add("@parentId", OleDbType.Integer).Value=parentId;
			cmd.Parameters.Add("@prjId", OleDbType.Integer).Value=prjId;
			acc.runCommand(cmd);
			acc.closeConnection();
		}

		/// <summary>
		/// بررسی تطبیق برای انتقال در و پنجره ها به دیگر فایل ها
		/// </summary>
		/// <param name="wallId">شماره جدار</param>
		/// <param name="path">مسیر فایل</param>
		/// <param name="prjId">شماره پروژه</param>
		public void transferDoorWin(int wallId,string path,int prjId)
		{
			// Copies one window or door row from the file at path into MainSeptums as a top-level
			// row of prjId, with ParentId 0 and Radif 0. It makes sure the window or door type it
			// names exists locally. Unlike transferToMainSeptums, no child rows are copied.
			string conString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
				+path+";Mode=ReadWrite|Share Deny None;Persist Security Info=False";
			
			OleDbConnection con=new OleDbConnection(conString);
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();

			string query=" insert into MainSeptums (NodeText, ProjectId,        "
				+"                     SeptumGroup, SeptumType, Area,     "
				+"                     MadeOf, Thickness, HasCurtain, "
				+"                     ParentId, IsIso, InnerAir, "
				+"                     OuterAir, GlassArea, IsPeripheral,"
				+"                     Radif,fromInertia,inertiaID,RG,FrameArea) SELECT NodeText, "+prjId+",SeptumGroup, SeptumType, Area,MadeOf, Thickness, HasCurtain,"
				+"                     0, IsIso, InnerAir, "
				+"                     OuterAir, GlassArea, IsPeripheral,"
				+"                     0,fromInertia,inertiaID,RG,FrameArea "
				+"  FROM  MainSeptums in '"+sqlText(path)+"' where ID="+wallId;
			acc.runQuery(query);
			int parentId=0;
			// The largest MainSeptums ID, read on the same connection right after the insert, is
			// taken as the new row's ID.
			query="select max(ID) from MainSeptums";
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					if(rd[0]!=System.DBNull.Value)
						parentId=Convert.ToInt32(rd[0]);
				}
				rd.Close();
			}

			acc.closeConnection();
			// The new row is read back only if it is in group 3 (window) or 4 (door). Any other
			// group ends the method with nothing more done.
			query="select ID,MadeOf,SeptumGroup from MainSeptums where (SeptumGroup=3 or septumGroup=4) and ID="+parentId+" and  ProjectId="+prjId;
			acc.openConnection();
			rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					if(Convert.ToInt32(rd[2])==3)
					{
						// For a window, MadeOf holds the WindowType name, not a numeric ID.
						string wName=rd[1].ToString();
						string wQ="select [Name] from WindowType IN '"+sqlText(path)+"' where [Name]='"+sqlText(wName)+"'";
						OleDbDataReader rW=acc.getData(wQ);
						if(rW!=null && rW.Read())
						{
							string retW=rW[0].ToString();
							string chk="select ID,[Name] from WindowType where [Name]='"+sqlText(retW)+"'";
							OleDbDataReader rchk=acc.getData(chk);
							// A type is copied only when no local type has this name and the
							// source type is flagged isNew. Built-in types are expected to exist
							// in both databases.
							if(rchk==null || !rchk.Read())
							{
								string selectW="select ID from WindowType in '"+sqlText(path)+"' where Name='"+sqlText(wName)+"' and isNew=true";
								OleDbDataReader rSW=acc.getData(selectW);
								string q="";
								if(rSW!=null && rSW.Read())
								{
									// The copy gets a new local ID, and columns outside the listed
									// ones take the table defaults.
									q="insert into WindowType (Name,Diameter,glassType,profil,angle,u,isNew) select Name,Diameter,glassType,profil,angle,u,isNew from WindowType in '"+sqlText(path)+"' where Name='"+sqlText(wName)+"'";
									acc.runQuery(q);
									rSW.Close();
								}
								rchk.Close();
							}
							rW.Close();
						}

					}
					if(Convert.ToInt32(rd[2])==4)
					{
						// For a door, MadeOf holds the DoorType Desc; the steps mirror the window
						// case.
						string wName=rd[1].ToString();
						string wQ="select [Desc] from DoorType IN '"+sqlText(path)+"' where [Desc]='"+sqlText(wName)+"'";
						OleDbDataReader rW=acc.getData(wQ);
						if(rW!=null && rW.Read())
						{
							string retW=rW[0].ToString();
							string chk="select ID,[Desc] from DoorType where [Desc]='"+sqlText(retW)+"'";
							OleDbDataReader rchk=acc.getData(chk);
							if(rchk==null || !rchk.Read())
							{
								string selectW="select ID from DoorType in '"+sqlText(path)+"' where [Desc]='"+sqlText(wName)+"' and isNew=true";
								OleDbDataReader rSW=acc.getData(selectW);
								string q="";
								if(rSW!=null && rSW.Read())
								{
									// UDout and UDnotControl are not in the copied column list.
									q="insert into DoorType ([Desc],CanOut,DoorTyp,material,glassTyp,around,u,isNew) select [Desc],CanOut,DoorTyp,material,glassTyp,around,u,isNew from DoorType in '"+sqlText(path)+"' where [Desc]='"+sqlText(wName)+"'";
									acc.runQuery(q);
									rSW.Close();
								}
								rchk.Close();
							}
							rW.Close();
						}

					}
				}
				rd.Close();
			}
			acc.closeConnection();
		}

		/// <summary>
		/// این متد جدار خاص را به جدول اینرسی انتقال می دهد
		/// </summary>
		/// <param name="wallId">شماره جدار</param>
		/// <param name="path">مسیر فایل</param>
		/// <param name="prjId">شماره پروژه</param>
		public void transferToInertia(int wallId,string path,int prjId)
		{
			// Imports inertia wall wallId and its layers from the file at path as an inertiaSeptum
			// wall of prjId. The wall row is copied with its isControl and periphery values.
			string conString="Provider=Microsoft.Jet.OLEDB.4.0; Data Source="
				+path+";Mode=ReadWrite|Share Deny None;Persist Security Info=False";
			
			OleDbConnection con=new OleDbConnection(conString);
			clsdataAccess acc=new clsdataAccess();
			string query="insert into inertiaSeptum ( NodeText, ProjectId,        "
				+"                             SeptumGroup, SeptumType, Area,     "
				+"                             MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,isControl,periphery )  SELECT NodeText, "+prjId+",SeptumGroup, SeptumType,"
				+"Area,MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,isControl,periphery "
				+"  FROM inertiaSeptum IN '"+sqlText(path)+"' where ID="+wallId;
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
			int parentId=0;
			// The largest inertiaSeptum ID is taken as the new wall's ID; a NULL max leaves 0.
			query="select max(ID) from inertiaSeptum";
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					if(rd[0]!=System.DBNull.Value)
						parentId=Convert.ToInt32(rd[0]);
				}
			}
			acc.closeConnection();
			// Layers are inserted directly under the new wall, keeping their source Radif and
			// MadeOf until the loop below remaps MadeOf.
			query="insert into inertiaSeptum (NodeText, ProjectId,        "
				+"                             SeptumGroup, SeptumType, Area,     "
				+"                             MadeOf, Thickness, HasCurtain, "
				+"                             ParentId, IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,isControl,periphery) SELECT NodeText, "+prjId+",SeptumGroup, SeptumType, Area,"
				+"                             MadeOf, Thickness, HasCurtain,"
				+"                             "+parentId+", IsIso, InnerAir, "
				+"                             OuterAir, GlassArea, IsPeripheral,"
				+"                             Radif,isControl,periphery "
				+"  FROM inertiaSeptum IN '"+sqlText(path)+"' where ParentId="+wallId;
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
			string sQ="select MadeOf,ID from inertiaSeptum where ParentId="+parentId+" and ProjectId="+prjId;
			acc.openConnection();
			rd=acc.getData(sQ);
			if(rd!=null)
			{
				while(rd.Read())
				{
					// MadeOf is converted straight to int here, so non-numeric text throws
					// FormatException.
					int stufId=Convert.ToInt32(rd[0]);
					string queryForStuff="select [Name] from Stuff IN '"+sqlText(path)+"' where ID="+stufId;
					OleDbDataReader read=acc.getData(queryForStuff);
					if(read!=null && read.Read())
					{
						string stufName=read[0].ToString();
						string chekForStuff="select ID,[Name] from Stuff where [Name]='"+sqlText(stufName)+"'";
						OleDbDataReader red=acc.getData(chekForStuff);
						// newStuffId starts as the source ID and keeps it when the source material
						// is neither found locally by name nor flagged is_new.
						int newStuffId=stufId;
						if(red==null || !red.Read())
						{
							string stuffQ="select ID from Stuff in '"+sqlText(path)+"' where ID="+stufId+" and is_new=true";
							OleDbDataReader rS=acc.getData(stuffQ);
							string q="";
							if(rS!=null)
							{
								if(rS.Read())
								{
									// A user-added source material missing locally is copied under
									// a fresh ID from newStuff, and the layer is pointed at that
									// ID.
									int stuffid=newStuff();
									newStuffId=stuffid;
									q="insert into Stuff (ID,Name,RO,Landa,ParentId,IsIso,Thickness,MinThickness,MaxThickness,IsEqual,is_new) select "+stuffid+" ,Name,RO,Landa,ParentId,IsIso,Thickness,MinThickness,MaxThickness,IsEqual,is_new from Stuff in '"+sqlText(path)+"' where ID="+stufId;
									acc.runQuery(q);
									q="update inertiaSeptum set MadeOf='"+stuffid+"' where ID="+rd[1];
									acc.runQuery(q);
								}
								rS.Close();
							}
							red.Close();
						}
						else
						{
							newStuffId=Convert.ToInt32(red[0]);
							red.Close();
							// The layer takes the ID of the local material of that name.
							OleDbCommand cmd=new OleDbCommand();
							cmd.CommandText="update inertiaSeptum set MadeOf=@madeOf where ID=@id";
							cmd.Parameters.Add("@madeOf", OleDbType.VarChar).Value=newStuffId.ToString();
							cmd.Parameters.Add("@id", OleDbType.Integer).Value=Convert.ToInt32(rd[1]);
							acc.runCommand(cmd);
						}
						read.Close();
					}
				}
				rd.Close();
			}
			acc.closeConnection();
		}


		/// <summary>
		/// این متد پنجره های موجود در پروژه خاص را به پروژه دیگر انتقال می دهد
		/// </summary>
		/// <param name="prjId">شماره پروژه</param>
		/// <param name="path">مسیر فایل ورودی</param>
		/// <param name="newPrjId">شماره پروژه مقصد</param>
		public void TransferWindows(int prjId,string path,int newPrjId)
		{
			// Copies every LightPath row of source project prjId from the file at path and assigns
			// newPrjId as their project. Each copied row gets a new local ID.
			clsdataAccess acc=new clsdataAccess();
			string query="insert into LightPath (ProjectID,Direction,Glass,Angle,Area)  select "
				+newPrjId+",Direction,Glass,Angle,Area from LightPath IN '"+sqlText(path)+"' where ProjectID="+prjId;
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// انتقال موقت داده ها به محیط Temp
		/// </summary>
		/// <param name="prjID">شماره پروژه</param>
		public void TransferToTempDB(int prjID)
		{
			// Copies one project's Projects, MainSeptums, inertiaSeptum and LightPath rows from
			// mabnaM19.mdb into TempDB\TempDB.mdb, both under Application.StartupPath. SELECT *
			// carries the IDs across, so ParentId links and ProjectId values stay valid in TempDB.
			clsdataAccess acc=new clsdataAccess();
			string query="insert into Projects in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' "
				+" select * from Projects in '"+Application.StartupPath+"\\mabnaM19.mdb"
				+"' where ID="+prjID;
			acc.openConnection();
			acc.runQuery(query);
			query=" insert into MainSeptums in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' "
				+" select * from MainSeptums in '"+Application.StartupPath+"\\mabnaM19.mdb"
				+"' where ProjectId="+prjID+" order by Radif";
			acc.runQuery(query);
			query=" insert into inertiaSeptum in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' "
				+" select * from inertiaSeptum in '"+Application.StartupPath+"\\mabnaM19.mdb"
				+"'  where ProjectId="+prjID+" order by Radif";
			acc.runQuery(query);
			query=" insert into LightPath in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' "
				+" select * from LightPath in '"+Application.StartupPath+"\\mabnaM19.mdb"
				+"' where ProjectID="+prjID;
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// Copies into TempDB every user-added (is_new) Stuff row used as MadeOf by a layer of the
		/// project (ParentId not 0) in MainSeptums or inertiaSeptum. IDs already present in TempDB
		/// are skipped. The rows keep their IDs, so the staged layers' MadeOf values still point at
		/// them.
		/// </summary>
		public void transportStuff(int prjID)
		{
			string query="select MadeOf from MainSeptums where ParentId<>0 and ProjectId="+prjID;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			ArrayList arr=new ArrayList();
			if(rd!=null)
			{
				while(rd.Read())
				{
					// MainSeptums IDs are added as read, so repeats are possible; inertia IDs are
					// added only when not already listed. A non-numeric MadeOf throws
					// FormatException.
					arr.Add(Convert.ToInt32(rd[0]));
				}
				rd.Close();
			}
			query="select MadeOf from inertiaSeptum where ParentId<>0 and ProjectId="+prjID;
			rd=acc.getData(query);
			if(rd!=null)
			{
				while(rd.Read())
				{
					if(arr.Contains(Convert.ToInt32(rd[0]))==false)
						arr.Add(Convert.ToInt32(rd[0]));
				}
				rd.Close();
			}
			for(int i=0;i<arr.Count;i++)
			{
				query="select * from Stuff where ID="+arr[i]+" and is_new=true";
				OleDbDataReader rdr=acc.getData(query);
				if(rdr!=null)
				{
					while(rdr.Read())
					{
						string newQ="select * from Stuff in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' where ID="+arr[i];
						OleDbDataReader red=acc.getData(newQ);
						// The copy runs only when TempDB has no Stuff row with that ID.
						if(red==null || !red.Read())
						{
							string insQ="insert into Stuff in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb"
								+"' select * from Stuff where ID="+arr[i];
							acc.runQuery(insQ);
						}
					}
					rdr.Close();
				}

			}
			acc.closeConnection();
		}

		/// <summary>
		/// Copies into TempDB the user window and door types (isNew) that the project's windows
		/// (MadeOf = WindowType.Name) and doors (MadeOf = DoorType.Desc) use; transferDoorWin reads them back.
		/// </summary>
		public void transportDoorWin(int prjID)
		{
			// temp is the TempDB path placed inside each statement's IN clause; the isNew rows
			// copied with SELECT * keep their IDs.
			string temp=Application.StartupPath+"\\TempDB\\TempDB.mdb";
			string[] queries={
				"insert into WindowType in '"+temp+"' select * from WindowType where isNew=true"
					+" and [Name] in (select MadeOf from MainSeptums where SeptumGroup=3 and ProjectId=@prjId)",
				"insert into DoorType in '"+temp+"' select * from DoorType where isNew=true"
					+" and [Desc] in (select MadeOf from MainSeptums where SeptumGroup=4 and ProjectId=@prjId)"};
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			foreach(string query in queries)
			{
				OleDbCommand cmd=new OleDbCommand();
				cmd.CommandText=query;
				// Each statement has one @prjId placeholder, filled by the single positional
				// parameter.
				cmd.Parameters.Add("@prjId", OleDbType.Integer).Value=prjID;
				acc.runCommand(cmd);
			}
			acc.closeConnection();
		}

		/// <summary>
		/// انتقال اطلاعات شهر موقت
		/// </summary>
		/// <param name="prjID">شماره پروژه</param>
		public void transportCity(int prjID)
		{
			// Copies the project's city into TempDB only when it is user-added (is_new) and TempDB
			// has no row with that City_ID. Built-in cities are not staged.
			string query="select City_ID from Projects where ID="+prjID;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			int cityId=0;
			if(rd!=null)
			{
				while(rd.Read())
				{
					cityId=Convert.ToInt32(rd[0]);
				}
				rd.Close();
			}
			query="select * from cities where City_ID="+cityId+" and is_new=true";
			OleDbDataReader rdr=acc.getData(query);
			if(rdr!=null)
			{
				while(rdr.Read())
				{
					string newQ="select * from cities in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' where City_ID="+cityId;
					OleDbDataReader red=acc.getData(newQ);
					if(red==null || !red.Read())
					{
						string insQ="insert into cities in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb"
							+"' select * from cities where City_ID="+cityId;
						acc.runQuery(insQ);
					}
				}
				rdr.Close();
			}
			acc.closeConnection();
		}

		/// <summary>
		/// حذف تمام اطلاعات موقت
		/// </summary>
		public void deleteTempDB()
		{
			// Empties nine tables in TempDB with no filter, removing every staged project. The
			// list includes Septums, which TransferToTempDB does not fill.
			string query="delete from Projects in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			query=" delete from MainSeptums in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			acc.runQuery(query);
			query=" delete from inertiaSeptum in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			acc.runQuery(query);
			query=" delete from LightPath in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			acc.runQuery(query);
			query=" delete from Stuff in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			acc.runQuery(query);
			query=" delete from cities in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			acc.runQuery(query);
			query=" delete from Septums in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			acc.runQuery(query);
			query=" delete from WindowType in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			acc.runQuery(query);
			query=" delete from DoorType in '"+Application.StartupPath+"\\TempDB\\TempDB.mdb' ";
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// Edit OR Add New Window To DB
		/// </summary>
		/// <param name="adto"></param>
		/// <param name="addEdit"></param>
		public void addNewWindowType(newWinTypDto adto,bool addEdit)
		{
			// addEdit true inserts a new type with isNew 1; false updates the row adto.ID. Thick
			// and u are formatted in the invariant culture, glassType and angle are ints, and name
			// and profil are escaped.
			string query="";
			if(addEdit)
				query="insert into WindowType (Name,Diameter,glassType,profil,angle,u,isNew) values('" +
					sqlText(adto.name)+"',"+adto.Thick.ToString(CultureInfo.InvariantCulture)+","+adto.glassType+",'"+sqlText(adto.profil)+"',"+adto.angle+","+adto.u.ToString(CultureInfo.InvariantCulture)+",1)";
			else
				query="update WindowType set Name='"+sqlText(adto.name)+"', glassType="
					+adto.glassType+", Diameter="+adto.Thick.ToString(CultureInfo.InvariantCulture)+",profil='"+sqlText(adto.profil)
					+"' , angle="+adto.angle+" , u="+adto.u.ToString(CultureInfo.InvariantCulture)+" where ID="+adto.ID;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// Fetch New Winwow Record base on ID
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public newWinTypDto fetchNewWin(int ID)
		{
			// Column 2 (Diameter) goes into Thick as a single. glassType, angle and u are
			// converted without null checks, so those columns must hold values.
			string query="select * from WindowType where ID="+ID;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			newWinTypDto dto=new newWinTypDto();
			if(rd!=null)
			{
				if(rd.Read())
				{
					dto.ID=Convert.ToInt32(rd[0]);
					dto.name=rd[1].ToString();
					dto.glassType=Convert.ToInt32(rd[6]);
					if(rd[2]!=System.DBNull.Value)
					dto.Thick=Convert.ToSingle(rd[2]);
					if(rd[7]!=System.DBNull.Value)
						dto.profil=rd[7].ToString();
					dto.angle=Convert.ToInt32(rd[8]);
					dto.u=Convert.ToSingle(rd[9]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return dto;
		}

		/// <summary>
		/// Fetch New Winwow Record base on name
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public newWinTypDto fetchNewWin(string name)
		{
			// Matches on Name and reads only the first row, with the same column map as the ID
			// overload.
			string query="select * from WindowType where Name='"+sqlText(name)+"'";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			newWinTypDto dto=new newWinTypDto();
			if(rd!=null)
			{
				if(rd.Read())
				{
					dto.ID=Convert.ToInt32(rd[0]);
					dto.name=rd[1].ToString();
					dto.glassType=Convert.ToInt32(rd[6]);
					if(rd[2]!=System.DBNull.Value)
						dto.Thick=Convert.ToSingle(rd[2]);
					if(rd[7]!=System.DBNull.Value)
						dto.profil=rd[7].ToString();
					dto.angle=Convert.ToInt32(rd[8]);
					dto.u=Convert.ToSingle(rd[9]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return dto;
		}

		/// <summary>
		/// Check For Windowtype Name
		/// </summary>
		/// <param name="Name"></param>
		/// <returns></returns>
		public bool isWindowExists(string Name)
		{
			// True when at least one WindowType row has this name and a non-NULL ID.
			bool res=false;
			string query="select ID from WindowType where Name='"+sqlText(Name)+"'";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					if(rd[0]!=System.DBNull.Value)
						res=true;
				}
				rd.Close();
			}
			acc.closeConnection();
			return res;
		}

		/// <summary>
		/// Check For Doortype Name
		/// </summary>
		/// <param name="Name"></param>
		/// <returns></returns>
		public bool isDoorExists(string Name)
		{
			// Works like isWindowExists, matching DoorType on Desc.
			bool res=false;
			string query="select ID from DoorType where Desc='"+sqlText(Name)+"'";
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			if(rd!=null)
			{
				if(rd.Read())
				{
					if(rd[0]!=System.DBNull.Value)
						res=true;
				}
				rd.Close();
			}
			acc.closeConnection();
			return res;
		}

		/// <summary>
		/// Delete New Win
		/// </summary>
		/// <param name="ID"></param>
		public void deleteNewWin(int ID)
		{
			// Deletes the type by ID without checking whether any element still names it in
			// MadeOf.
			string query="delete from WindowType where ID="+ID;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}

		/// <summary>
		/// Edit OR Add New Door To DB
		/// </summary>
		/// <param name="adto"></param>
		/// <param name="addEdit"></param>
		public void addNewDoorType(DoorDto adto,bool addEdit)
		{
			// CanOut is derived from DoorTyp: 2 gives false and any other value gives true. An
			// edit that changes DoorTyp to 2 also removes the door from loadDoorType(0), which
			// returns CanOut rows only.
			string canOut="true";
			if(adto.DoorTyp==2)
				canOut="false";
			string query="";
			// u is formatted in the invariant culture. Desc and material are escaped, and inserted
			// rows get isNew true.
			if(addEdit)
				query=" insert into DoorType ([Desc],CanOut,DoorTyp,material,glassTyp,around,u,isNew) values ('" +
					sqlText(adto.Desc)+"',"+canOut+","+adto.DoorTyp+",'"+sqlText(adto.material)+"',"+adto.glassTyp+","+adto.around+","+adto.u.ToString(CultureInfo.InvariantCulture)+",true)";
			else
				query=" update DoorType set [Desc]='"+sqlText(adto.Desc)+"',CanOut="+canOut
					+", DoorTyp="+adto.DoorTyp+",material='"+sqlText(adto.material)+"', glassTyp="
					+adto.glassTyp+" , around="+adto.around+" , u="+adto.u.ToString(CultureInfo.InvariantCulture)+" where ID="+adto.ID;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			acc.runQuery(query);
			acc.closeConnection();
		}

		/// <summary>
		/// Fetch New Door Record base on ID
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		public DoorDto fetchNewDoor(int ID)
		{
			// Reads a door type by ID; columns 5 to 10 are null-checked, and columns 2 to 4 are
			// not read.
			string query="select * from DoorType where ID="+ID;
			clsdataAccess acc=new clsdataAccess();
			acc.openConnection();
			OleDbDataReader rd=acc.getData(query);
			DoorDto dto=new DoorDto();
			if(rd!=null)
			{
				if(rd.Read())
				{
					dto.ID=Convert.ToInt32(rd[0]);
					dto.Desc=rd[1].ToString();
					if(rd[5]!=System.DBNull.Value)
						dto.DoorTyp=Convert.ToInt32(rd[5]);
					if(rd[6]!=System.DBNull.Value)
						dto.material=rd[6].ToString();
					if(rd[7]!=System.DBNull.Value)
						dto.glassTyp=Convert.ToInt32(rd[7]);
					if(rd[8]!=System.DBNull.Value)
						dto.around = Convert.ToInt32(rd[8]);
					if(rd[9]!=System.DBNull.Value)
						dto.u=Convert.ToSingle(rd[9]);
					if(rd[10]!=System.DBNull.Value)
						dto.isNew=Convert.ToBoolean(rd[10]);
				}
				rd.Close();
			}
			acc.closeConnection();
			return dto;
		}

		/// <summary>
		/// Delete New Door
		/// </summary>
		/// <param name="ID"></param>
		public void deleteNewDoor(int ID)
		{
			// Deletes the door type by ID without checking whether any element still names it in
			// MadeOf.
			string query="delete from DoorType where ID="+ID;
			clsdataAccess clac=new clsdataAccess();
			clac.openConnection();
			clac.runQuery(query);
			clac.closeConnection();
		}
	}
}
