/*
 * Produces the HTML report pages of a building energy-code calculation as strings. Most public
 * methods build one whole page: a checklist, forms 1, 2 and 3, a prescriptive summary and form, a
 * layer schematic for one element, and a thermal-inertia table. Each page method fills a
 * StringBuilder with fixed right-to-left markup and splices in values from project and city DTOs,
 * Dao queries and Calculation results. Several methods read commonlayer.GlobalVar for the project
 * ID, group number, useful area and villa and continuous flags, so those globals must describe the
 * current project first. An element's category, from findJedarIndex or from SeptumGroup and
 * SeptumType, decides which table, row or checkbox it fills.
 */
using System;
using System.Collections.Generic;
using System.Text;
using commonlayer;
using dataAccessLayer;
using calculation;
using System.Windows.Forms;
namespace ReportGeneration
{
    /// <summary>
    /// Business declares no fields. Each method creates its own Calculation or Dao objects when it
    /// needs them, so two calls on one instance share nothing through the object. Any state they
    /// share comes from GlobalVar and from the data the Dao and Calculation calls read. Every page
    /// method returns its markup as one string and leaves showing or saving it to the caller.
    /// </summary>
    public class Business
    {
        /// <summary>
        /// Builds a list of every HatchStyle value in enum declaration order and picks one by
        /// counting back from the end. An index of 0 gives the last value and 1 gives the one
        /// before it. Any index equal to or past the number of values wraps to 0, so it also gives
        /// the last value.
        /// </summary>
        public static System.Drawing.Drawing2D.HatchStyle generateHatchStyle(int i)
        {
            // ArrayList stores each enum value boxed as an object. That is why the value read at
            // the end must be cast back to HatchStyle before it is returned.
            System.Collections.ArrayList arr = new System.Collections.ArrayList();
            // The loop copies every value that Enum.GetValues returns, so arr.Count equals the
            // length of that array. The index arithmetic below depends on that count.
            foreach (System.Drawing.Drawing2D.HatchStyle val in System.Enum.GetValues(typeof(System.Drawing.Drawing2D.HatchStyle)))
            {
                // Values are added in the order GetValues yields them. The backward index used at
                // the end counts from the last of them.
                arr.Add(val);
            }
            // The upper bound is checked before the array is read. Without this check, a large
            // index would reach past the start of the list.
            if (!(i < arr.Count))
                i = 0;

            // The index counts back from the end. For example, with N values, i = 0 reads arr[N -
            // 1], the last value, and i = 2 reads arr[N - 3], the third from the end.
            return (System.Drawing.Drawing2D.HatchStyle)arr[arr.Count - i - 1];
        }
        /// <summary>
        /// Builds the complete checklist page as one HTML string. The first pass counts elements
        /// per category by SeptumGroup and SeptumType. The rest of the method writes header fields,
        /// checkboxes and the element-numbering table. Element numbers run as consecutive ranges in
        /// a fixed order: exterior walls, walls next to uncontrolled space, roofs, floors over air,
        /// floors on ground, glazing, doors. Each range starts one past the end of the last
        /// non-empty range before it.
        /// </summary>
        public string generateCkecklist(projectDto aproject , cityDto aCity, System.Collections.ArrayList jedarHash)
        {
            // All markup for the page is appended to this one builder in document order. Each
            // literal below opens tags that a later literal closes, so moving one block or
            // skipping one Append breaks the nesting of the tables that follow.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // These counters are filled by the loop below. numSeptaGroup5 counts glazing and
            // numSeptaGroupDoor counts doors. numSeptaGroup2innerIndex counts roofs,
            // numSeptaGroup3innerIndex counts floors over air and numSeptaGroup4innerIndex counts
            // floors on ground.
            int numSeptaGroup5 = 0;
            int numSeptaGroupDoor = 0;
            int numSeptaGroup2innerIndex = 0;
            int numSeptaGroup3innerIndex = 0;
            int numSeptaGroup4innerIndex = 0;
            // numSeptaGroup1exterior counts exterior walls. numSeptaGroupNotControled is one count
            // shared by elements of type 1 in every group, so it can mix walls, roofs, floors,
            // glazing and doors in one range.
            int numSeptaGroup1exterior = 0;
            int numSeptaGroupNotControled = 0;
            // Each last* value holds the end number of a category's range once that row has been
            // written. It stays 0 when the category is empty, and later ranges read it only when
            // that category has elements, so the 0 is never used as an end.
            int lastNotControled = 0;
            int lastRoof = 0;
            int lastFloorAir = 0;
            int lastFloorGround = 0;
            int lastGlass = 0;
            // One Calculation object serves the inertia label, the mass per area and gamma below.
            // Every call on it in this method passes false as its last argument.
            calculation.Calculation calc = new calculation.Calculation();
            // The returned label is compared later against the three inertia label strings. The
            // matching checkbox is ticked only when the text is exactly equal. An empty useful area
            // counts as 0, which gives no label.
            float usefullA = aproject.UsefullA == "" ? 0 : Convert.ToSingle(aproject.UsefullA);
            // usefullA was parsed on the line above. A UsefullA that is neither empty nor a number
            // makes Convert.ToSingle throw before any markup is built, so the caller gets an
            // exception and not a partial page.
            string insertiaString = calc.thermalInertia(aproject.ID , usefullA , false);
            // Combinations of group and type that no case matches are not counted in any category.
            // They never affect the numbering table.
            for (int k = 0; k < jedarHash.Count; k++)
            {
                // The cast assumes every entry of jedarHash is an elementGroupNodeDto. Any other
                // object in the list throws InvalidCastException and stops the page from being
                // built.
                commonlayer.elementGroupNodeDto node = (commonlayer.elementGroupNodeDto)jedarHash[k];
                // Only groups 0 to 4 have a case. Any other SeptumGroup value falls through the
                // switch and leaves all counters as they were.
                switch (node.SeptumGroup)
                {
                    // For group 0, type 0 and type 2 are counted together as exterior walls. Type
                    // 1 is counted as next to uncontrolled space. Type 3 is not counted.
                    case 0:
                        // Inside each group, a type that no case matches is skipped in the same
                        // way as an unknown group.
                        switch (node.SeptumType)
                        {
                            // Types 0 and 2 both add to the exterior count, so an exterior wall of
                            // either type gets a number in the first range.
                            case 0:
                                numSeptaGroup1exterior++;
                                break;
                            case 2:
                                numSeptaGroup1exterior++;
                                break;
                            case 1:
                                numSeptaGroupNotControled++;
                                break;
                            case 3:
                                // Type 3 is matched but does nothing, so it behaves the same as a
                                // type that has no case.
                                break;
                        }
                        break;
                    // Group 1 type 0 is counted as a roof. Type 1 in every group is added to the
                    // one shared uncontrolled-space count.
                    case 1:
                        switch (node.SeptumType)
                        {
                            case 0:
                                numSeptaGroup2innerIndex++;
                                break;
                            case 1:
                                numSeptaGroupNotControled++;
                                break;
                            case 2:
                                // Group 1 type 2 is matched with no count, so such a roof gets no
                                // number in the table.
                                break;
                        }
                        break;
                    // Group 2 splits by type. Type 0 is a floor over air and type 2 is a floor on
                    // ground.
                    case 2:
                        switch (node.SeptumType)
                        {
                            case 0:
                                numSeptaGroup3innerIndex++;
                                break;
                            // Group 2 type 2 is the only case that feeds the floor-on-ground
                            // counter. Floors on ground of any other type are numbered elsewhere
                            // or not at all.
                            case 2:
                                numSeptaGroup4innerIndex++;
                                break;
                            case 1:
                                numSeptaGroupNotControled++;
                                break;
                        }
                        break;
                    // Group 3 type 0 is counted as glazing.
                    case 3:
                        switch (node.SeptumType)
                        {
                            case 0:
                                numSeptaGroup5++;
                                break;
                            case 1:
                                numSeptaGroupNotControled++;
                                break;
                            // Group 3 has no case for type 2, and its type 3 case does nothing, so
                            // glazing of those types is left out of the table.
                            case 3:
                                break;
                        }
                        break;
                    // Group 4 type 0 is counted as a door. It is numbered last in the table.
                    case 4:
                        switch (node.SeptumType)
                        {
                            case 0:
                                numSeptaGroupDoor++;
                                break;
                            case 1:
                                numSeptaGroupNotControled++;
                                break;
                            // Group 4 type 3 is matched but not counted. Only type 0 doors get the
                            // last range, and type 1 doors join the shared uncontrolled range.
                            case 3:
                                break;
                        }
                        break;
                }
            }
            // A double-quote character is kept in c so it can be spliced into attribute values
            // that are built by concatenation.
            char c = '"';
            // This literal holds the page head, its styles and the top of the layout table. The
            // title and main heading take the project name and IsoWay by concatenation. The
            // literal ends inside the project-name cell, which the next Append fills.
            sb.Append("<html dir=rtl> \r\n\r\n" +
                        "                        <head>\r\n" +
                        "                        <meta http-equiv=Content-Language content=fa>\r\n" +
                        "                        <meta http-equiv=Content-Type content=text/html; charset=unicode>\r\n" +
                        "                        <title>چک لیست مبحث 19 مقررات ملی ساختمان پروژه" + aproject.Name + " (تهیه شده توسط نرم افزار مبنا19) </title>\r\n" +
                        "                        <style>\r\n" +
                        "                        <!--\r\n" +
                        "                        h3\r\n\t                        {margin-bottom:.0001pt;\r\n\t                        text-align:justify;\r\n\t                        text-justify:kashida;\r\n\t                        text-kashida:0%;\r\n\t                        line-height:130%;\r\n\t                        page-break-after:avoid;\r\n\t                        direction:rtl;\r\n\t                        unicode-bidi:embed;\r\n\t                        font-size:10.0pt;\r\n\t                        font-family:tahoma;\r\n\t                        margin-left:0in; margin-right:0in; margin-top:0in}\r\n                        table.MsoTableGrid\r\n\t                        {border:1.0pt solid windowtext;\r\n\t                        font-size:10.0pt;\r\n\t                        font-family:Tahoma;\r\n\t                        }\r\n                        -->\r\n                        </style>\r\n                        </head>\r\n\r\n                        <body style=text-align: center>\r\n                        <font face=tahoma size=2>\r\n                        <div align=center>\r\n\r\n                        <table border=0 width=100% id=table1 style=direction: rtl dir=rtl align=center>\r\n\t                        <tr>\r\n\t\t                        <td colspan=9 borderColor=" + c + "#000000" + c + " bgcolor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                        <p align=center><font face=Tahoma size=2><b>مبحث 19 مقررات ملی \r\n\t\t                        ساختمان</b></font></p>\r\n\t\t                        <p align=center><font face=Tahoma size=2><b>چک لیست عایق کاری \r\n\t\t                        ساختمانها در صورت طراحی از روش: <span lang=en-us>" + aproject.IsoWay + " (تهیه شده توسط نرم افزار مبنا19) </span></b></font></td>\r\n\t                        </tr>\r\n\t                        <tr>\r\n\t\t                        <td align=right width=156 colspan=2><font face=Tahoma size=2>\r\n\t\t                        نام پروژه</font></td>\r\n\t\t                        <td align=right width=20% colspan=4><font face=Tahoma size=2><span lang=en-us>");
            // StringBuilder.Append adds nothing for a null string, so a missing name leaves the
            // cell empty and does not throw.
            sb.Append(aproject.Name);
            // This closes the project-name row. Its two cells on the far side are written as
            // non-breaking spaces to keep the nine-column grid aligned.
            sb.Append("</span></font></td>\r\n\t\t                                <td align=center width=21%>&nbsp;</td>\r\n\t\t                                <td align=center width=146 colspan=2>&nbsp;</td>\r\n\t                                </tr>");
            // The file-number row puts the file number in the wide cell. The field stored in Sabti
            // is shown next to the registration-plate label.
            sb.Append("<tr>\r\n\t\t                <td align=right width=156 colspan=2><font face=Tahoma size=2>\r\n\t\t                شماره پرونده</font></td>\r\n\t\t                <td align=right width=20% colspan=4><font face=Tahoma size=2><span lang=en-us>");
            sb.Append(aproject.FileNumber);
            sb.Append("</span></font></td>\r\n\t\t                <td align=center width=21%><font face=Tahoma size=2>شماره پلاک \r\n\t\t                ثبتی</font></td>\r\n\t\t                <td align=center width=146 colspan=2><font face=Tahoma size=2>\r\n\t\t                <span lang=en-us>");
            sb.Append(aproject.Sabti);
            // This opens the city row. The value cell spans seven columns so that the optional
            // green note can follow the city name inside the same cell.
            sb.Append("</span></font></td>\r\n\t                </tr>\r\n\t                <tr>\r\n\t\t                <td align=right width=156 colspan=2><font face=Tahoma size=2>\r\n\t\t                شهر</font></td>\r\n\t\t                <td align=right colspan=7><font face=Tahoma size=2>");
            // The city name is always written. The note below is added only for a city the user
            // defined themselves.
            sb.Append(aCity.Name + "</font>");
            // Is_New marks a city the user defined. The appended note says the city is not in the
            // regulation's list, and that the checklist is only as correct as the city data that
            // was entered.
            if (aCity.Is_New)
                sb.Append("<font face=Tahoma size=2 color=#008000>(شهر انتخاب شده در لیست شهر های مبحث 19 موجود نمی باشد و توسط کاربر تعریف شده است. صحت مندرجات چک لیستهای موجود منوط به تعریف درست اطلاعات شهر می باشد.)</font>");
            // The owner name and the owner address each fill their own row, with the value
            // spanning seven columns.
            sb.Append("</td>\r\n\t                </tr>\r\n\t                <tr>\r\n\t\t                <td align=right width=156 colspan=2><font face=Tahoma size=2>\r\n\t\t                نام مالک</font></td>\r\n\t\t                <td align=right colspan=7><font face=Tahoma size=2><span lang=en-us>");
            sb.Append(aproject.OwnerName);
            sb.Append("</span></font></td>\r\n\t                </tr>\r\n\t                <tr>\r\n\t\t                <td align=right width=156 colspan=2><font face=Tahoma size=2>\r\n\t\t                آدرس</font></td>\r\n\t\t                <td align=right colspan=7><font face=Tahoma size=2><span lang=en-us>");
            sb.Append(aproject.OwnerAdd);
            // The architect and supervising-engineer rows share one layout. The name goes in a
            // four-column cell, and the licence number goes in the two-column cell beside it.
            sb.Append("</span></font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=right width=156 colspan=2><font face=Tahoma size=2>\r\n\t\t                    مهندس معمار</font></td>\r\n\t\t                    <td align=right width=20% colspan=4><font face=Tahoma size=2><span lang=en-us>");
            sb.Append(aproject.ArchName);
            sb.Append("</span></font></td>\r\n\t\t                <td align=center width=21%><font face=Tahoma size=2>شماره پروانه \r\n\t\t                اشتغال</font></td>\r\n\t\t                <td align=center width=146 colspan=2><font face=Tahoma size=2>\r\n\t\t                <span lang=en-us>");
            sb.Append(aproject.ArchNum);
            sb.Append("</span></font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=right width=156 colspan=2><font face=Tahoma size=2>\r\n\t\t                    مهندس ناظر</font></td>\r\n\t\t                    <td align=right width=20% colspan=4><font face=Tahoma size=2><span lang=en-us>");
            sb.Append(aproject.SuperName);
            sb.Append("</span></font></td>\r\n\t\t                <td align=center width=21%><font face=Tahoma size=2>شماره پروانه \r\n\t\t                اشتغال</font></td>\r\n\t\t                <td align=center width=146 colspan=2><font face=Tahoma size=2>\r\n\t\t                <span lang=en-us>");
            sb.Append(aproject.SuperNum);
            // After an empty spacer row, this literal opens the grey section of main factors and
            // asks for the building's usage group. It ends inside the next row, which holds the
            // four usage checkboxes.
            sb.Append("</span></font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=156 align=right colspan=2>&nbsp;</td>\r\n\t\t                    <td width=20% align=right colspan=4>&nbsp;</td>\r\n\t\t                    <td width=21% align=center>&nbsp;</td>\r\n\t\t                    <td width=146 align=center colspan=2>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=right borderColor=" + c + "#000000" + c + " bgcolor=" + c + "#c0c0c0" + c + " colSpan=9 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <font face=Tahoma size=2><b>عوامل ویژه اصلی</b></font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=right height=25 colspan=6>\r\n\t\t                    <ul>\r\n\t\t\t                    <li><font face=Tahoma size=2>گروه کاربری ساختمان</font></li>\r\n\t\t                    </ul>\r\n\t\t                    </td>\r\n\t\t                    <td width=21% align=center>&nbsp;</td>\r\n\t\t                    <td width=146 align=center colspan=2>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>");
            // Every checkbox on the page is written with disabled=true, so the page shows answers
            // but cannot be edited. A box is ticked by appending checked=true before its tag is
            // closed.
            sb.Append("<td width=156 align=center colspan=2><font face=Tahoma>\r\n\t\t                <font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C1 value=ON disabled=true ");
            // UsageGID is compared as a string. Only "1" to "4" tick a box, so any other value
            // leaves all four usage boxes empty.
            if (aproject.UsageGID == "1")
                sb.Append("checked=true");
            // Each checkbox literal ends just before the closing '>' of its input tag. That is
            // what lets the optional checked attribute land inside the tag rather than as text on
            // the page.
            sb.Append("></font><font size=2>الف</font></font></td>\r\n\t\t                <td width=20% align=center colspan=4><font face=Tahoma>\r\n\t\t                <font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C2 value=ON disabled=true ");
            if (aproject.UsageGID == "2")
                sb.Append("checked=true");
            sb.Append("></font><font size=2>ب</font></font></td>\r\n\t\t                <td width=21% align=center>\r\n\t\t                <p align=right><font face=Tahoma><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C3 value=ON disabled=true ");
            if (aproject.UsageGID == "3")
                sb.Append("checked=true");
            sb.Append("></font><font size=2>ج</font></font></td>\r\n\t\t                <td width=146 align=center colspan=2>\r\n\t\t                <p align=right><font face=Tahoma><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C4 value=ON disabled=true ");
            if (aproject.UsageGID == "4")
                sb.Append("checked=true");
            sb.Append("></font><font size=2>د</font></font></td>");
            // The energy-need row lists its boxes in the order low, medium, high. That is why Temp
            // 3 is tested first, then 2, then 1.
            sb.Append("</tr>\r\n\t                <tr>\r\n\t\t                <td align=right colspan=6>\r\n\t\t                <ul>\r\n\t\t\t                <li><font face=Tahoma size=2>نیاز انرژی محل احداث</font></li>\r\n\t\t                </ul>\r\n\t\t                </td>\r\n\t\t                <td width=21% align=center>&nbsp;</td>\r\n\t\t                <td width=146 align=center colspan=2>&nbsp;</td>\r\n\t                </tr>\r\n\t                <tr>\r\n\t\t                <td align=center colspan=2><font face=Tahoma>\r\n\t\t                <font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C7 value=ON disabled=true ");
            // Temp 1, 2 and 3 tick high, medium and low energy need. Any other value leaves all
            // three unticked.
            if (aCity.Temp == 3)
                sb.Append(" checked=true");
            sb.Append("></font><font size=2>کم</font></font></td>\r\n\t\t                <td align=center colspan=4>\r\n\t\t                <p><font face=Tahoma><font face=Tahoma size=2><span lang=en-us>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;\r\n\t\t                </span></font><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C6 value=ON disabled=true ");
            if (aCity.Temp == 2)
                sb.Append(" checked=true");
            // This literal ends right after disabled=true with no trailing space. The attribute
            // appended next therefore carries its own leading space.
            sb.Append("></font><font size=2>متوسط</font></font></td>\r\n\t\t                <td align=center colspan=3>\r\n\t\t                <p align=right><font face=Tahoma><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C5 value=ON disabled=true");
            if (aCity.Temp == 1)
                sb.Append(" checked=true");
            // This opens the useful-area row. Its two boxes split the area at 1000 square metres,
            // using the bands the labels name.
            sb.Append("></font><font size=2>زیاد</font></font></td>\r\n\t                </tr>\r\n\t                <tr>\r\n\t\t                <td align=right colspan=6>\r\n\t\t                <ul> \r\n\t\t\t                <li><font face=Tahoma size=2>زیر بنای مفید ساختمان</font></li>\r\n\t\t                </ul>\r\n\t\t                </td>\r\n\t\t                <td width=21% align=center>&nbsp;</td>\r\n\t\t                <td width=146 align=center colspan=2>&nbsp;</td>\r\n\t                </tr>\r\n\t                <tr>\r\n\t\t                <td align=center colspan=6><font face=Tahoma size=3><input type=checkbox name=C8 value=ON disabled=true ");
            // The empty check runs before Convert.ToSingle, so an empty area does not throw here.
            // When the area is empty, neither area box is ticked. An area of exactly 1000 counts
            // as the lower band.
            if (aproject.UsefullA != "" && Convert.ToSingle(aproject.UsefullA) <= 1000)
                sb.Append("checked=true");
            sb.Append("></font><font face=Tahoma><font size=2>کمتر \r\n\t\t                از یا مساوی 1000 متر مربع</font></font></td>\r\n\t\t                <td align=center colspan=3><font face=Tahoma size=3><input type=checkbox name=C9 value=ON disabled=true ");
            // UsefullA is parsed again here and not read from usefullA. For example, 1000.5 ticks
            // this upper box, and exactly 1000 ticks the lower one.
            if (aproject.UsefullA != "" && Convert.ToSingle(aproject.UsefullA) > 1000)
                sb.Append("checked=true");
            // The next question asks whether the site is a provincial centre or a city of more
            // than one million people. IsBig alone answers it.
            sb.Append("></font><font face=Tahoma><font size=2>بیش از \r\n\t\t                1000 متر مربع</font></font></td>\r\n\t                </tr>\r\n\t                <tr>\r\n\t\t                <td align=center colspan=9>\r\n\t\t                <ul>\r\n\t\t\t                <li>\r\n\t\t\t                <p align=right><font face=Tahoma size=2>آیا محل احداث ساختمان \r\n\t\t\t                در مرکز استان یا در شهری با جمعیت بیش از یک میلیون نفر واقع است؟</font></li>\r\n\t\t                </ul>\r\n\t\t                </td>\r\n\t                </tr>\r\n\t                <tr>\r\n\t\t                <td align=center colspan=2><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C10 disabled=true value=ON ");
            // IsBig ticks exactly one of the yes and no boxes, so one of the two is always shown
            // ticked.
            if (aCity.IsBig)
                sb.Append(" checked=true");
            sb.Append("></font><font size=2 face=Tahoma>بلی</font></td>\r\n\t\t            <td align=center colspan=4><font face=Tahoma size=3>\r\n\t\t            <input type=checkbox name=C11 disabled=true value=ON ");
            if (!aCity.IsBig)
                sb.Append("checked=true");
            sb.Append("></font><font size=2 face=Tahoma>خیر</font></td>\r\n\t\t            <td align=center colspan=3>\r\n\t\t            <p align=right>&nbsp;</td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t\t            <td align=right colspan=9>\r\n\t\t            <ul>\r\n\t\t\t            <li><font face=Tahoma size=2>گروه ساختمان از نظر میزان صرفه جویی \r\n\t\t\t            در مصرف انرژی</font></li>\r\n\t\t            </ul>\r\n\t\t            </td>\r\n\t            </tr>\r\n\t            <tr>\r\n\t\t            <td width=156 align=right colspan=2>\r\n\t\t            <p align=center><font face=Tahoma><font face=Tahoma size=3>\r\n\t\t            <input type=checkbox name=C12 disabled=true value=ON ");
            // GrNum 1 to 4 each tick one of four energy-saving group boxes. Any other number,
            // including 0, leaves all four empty.
            if (aproject.GrNum == 1)
                sb.Append("checked=true");
            sb.Append("></font><font size=2>گروه \r\n\t\t        1</font></font></td>\r\n\t\t        <td width=20% align=center colspan=4><font face=Tahoma>\r\n\t\t        <font face=Tahoma size=3>\r\n\t\t        <input type=checkbox name=C13 value=ON disabled=true ");
            if (aproject.GrNum == 2)
                sb.Append("checked=true");
            sb.Append("></font><font size=2>گروه \r\n\t\t            2</font></font></td>\r\n\t\t            <td width=21% align=center>\r\n\t\t            <p align=right><font face=Tahoma><font face=Tahoma size=3>\r\n\t\t            <input type=checkbox name=C14 value=ON disabled=true ");
            if (aproject.GrNum == 3)
                sb.Append("checked=true");
            sb.Append("></font><font size=2>گروه \r\n\t\t                3</font></font></td>\r\n\t\t                <td width=146 align=center colspan=2>\r\n\t\t                <p align=right><font face=Tahoma><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C15 value=ON disabled=true ");
            if (aproject.GrNum == 4)
                sb.Append("checked=true");
            // This opens the general-information section. Its first question asks for the energy
            // type, with the electric box first and the non-electric box second.
            sb.Append("></font><font size=2>گروه \r\n\t\t                    4</font></font></td>\r\n\t\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=156 align=right colspan=2>&nbsp;</td>\r\n\t\t                    <td width=20% align=right colspan=4>&nbsp;</td>\r\n\t\t                    <td width=21% align=center>&nbsp;</td>\r\n\t\t                    <td width=146 align=center colspan=2>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=right borderColor=" + c + "#000000" + c + " bgcolor=" + c + "#c0c0c0" + c + "  style=" + c + "border-style: solid; border-width: 1px" + c + " colspan=9>\r\n\t\t                    <font face=Tahoma size=2><b>اطلاعات کلی</b></font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=400 align=right colspan=9>\r\n\t\t                    <ul>\r\n\t\t\t                    <li><font face=Tahoma size=2><span lang=AR-SA dir=RTL>نوع \r\n\t\t\t                    انرژی مصرفی را (طبق بند 19-2-3-2) مشخص نمائید</span><span lang=en-us dir=RTL>.</span><span lang=AR-SA dir=RTL>&nbsp;</span></font></li>\r\n\t\t                    </ul>\r\n\t\t                    </td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=45% align=right colspan=6>\r\n\t\t                    <p align=center><font face=Tahoma size=3><input type=checkbox name=C16 value=ON disabled=true ");
            // EnConsType and BuildingType must equal the stored Persian labels exactly. Any other
            // text leaves both boxes unticked.
            if (aproject.EnConsType == "برقی")
                sb.Append("checked=true");
            sb.Append("></font><font face=Tahoma size=2>&nbsp; برقی</font></td>\r\n\t\t                <td align=right colspan=3><font face=Tahoma size=3><input type=checkbox name=C17 value=ON disabled=true ");
            if (aproject.EnConsType == "غیر برقی")
                sb.Append("checked=true");
            // The building-type question follows. It asks for villa or non-villa as the code
            // defines them.
            sb.Append("></font><font face=Tahoma size=2>&nbsp; غیر \r\n\t\t                برقی</font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=right colspan=9>\r\n\t\t                    <ul>\r\n\t\t\t                    <li><font size=2 face=Tahoma>\r\n\t\t\t                    <span lang=AR-SA dir=RTL style=font-family: Tahoma>نوع ساختمان \r\n\t\t\t                    را (طبق تعریف بند 19-1-2) تعیین نمائید</span><span lang=en-us dir=RTL style=font-family: Tahoma>.</span></font></li>\r\n\t\t                    </ul>\r\n\t\t                    </td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=45% align=right colspan=6>\r\n\t\t                    <p align=center><font face=Tahoma size=3><input type=checkbox name=C18 value=ON disabled=true ");
            if (aproject.BuildingType == "ویلایی")
                sb.Append("checked=true");
            // Like the high-energy box, this literal has no trailing space, so ' checked=true'
            // brings its own space.
            sb.Append("></font><font face=Tahoma size=2>ویلایی</font></td>\r\n\t\t                <td align=right colspan=3><font face=Tahoma size=3><input type=checkbox name=C19 value=ON disabled=true");
            if (aproject.BuildingType == "غیر ویلایی")
                sb.Append(" checked=true");
            // Stability answers the usage question for non-villa buildings with continuous or
            // intermittent use. The test does not look at BuildingType, so a villa with a stored
            // Stability still gets a box ticked.
            sb.Append("></font><font face=Tahoma size=2>غیر ویلایی</font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=right height=22 colspan=9>\r\n\t\t                    <ul>\r\n\t\t\t                    <li><span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                    <font size=2 face=Tahoma>در صورتی که ساختمان غیرویلایی است نوع استفاده را(طبق \r\n\t\t\t                    بند 19-2-3-5) مشخص کنید؟</font></span></li>\r\n\t\t                    </ul>\r\n\t\t                    </td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=right colspan=6>\r\n\t\t                    <p align=center><font face=Tahoma size=3><input type=checkbox name=C20 value=ON disabled=true ");
            if (aproject.Stability == "مداوم")
                sb.Append("checked=true");
            sb.Append("></font><font face=Tahoma size=2>مداوم</font></td>\r\n\t\t                <td align=center colspan=3>\r\n\t\t                <p align=right></font><font face=Tahoma size=3><input type=checkbox name=C21 value=ON disabled=true ");
            if (aproject.Stability == "منقطع")
                sb.Append("checked=true");
            // The starred question asks whether the reference heat-transfer correction and its
            // reductions were used in the design. Its text names non-villa buildings in group 1 in
            // high-energy-need areas, but the code decides the answer from GrNum and Hot only.
            sb.Append("></font><font face=Tahoma size=2> \r\n\t\t                منقطع</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center colspan=9>\r\n\t\t                    <ul>\r\n\t\t\t                    <li>\r\n\t\t\t                    <p align=right>\r\n\t\t\t                    <span lang=AR-SA style=line-height: 130%; font-family: Tahoma dir=RTL>\r\n\t\t\t                    <font size=2 face=Tahoma><span style=font-weight: 400>*در صورتی که ساختمان \r\n\t\t\t                    غیر ویلایی است و در گروه 1 از لحاظ صرفه جویی در مصرف انرژی و در \r\n\t\t\t                    منطقه ای با نیاز انرژی زیاد(مطابق پیوست 3 مبحث 19) قرار دارد آیا در \r\n\t\t\t                    طراحی از ضریب تصحیح انتقال حرارت مرجع و تخفیف های مندرج در مقرارت \r\n\t\t\t                    ملی مبحث 19 (طبق بند 19-3-1-3) استفاده شده است؟</span></font></span></li>\r\n\t\t                    </ul>\r\n\t\t                    </td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center colspan=2><font face=Tahoma size=3>\r\n\t\t                    <input type=checkbox name=C22 value=ON disabled=true ");
            // The group-1-and-hot-city condition controls every answer that depends on this
            // question: the solar index, the inertia boxes, the mass per area, the gamma-scaled
            // volume, gamma itself and V. When the condition is false, those cells stay blank or
            // show 0.
            if (aproject.GrNum == 1 && aCity.Hot)
                sb.Append(" checked=true ");
            // This opens the 'no' box of the starred question. Its markup is written in the same
            // way as the 'yes' box before it.
            sb.Append("></font><font size=2 face=Tahoma>بلی</font></td>\r\n\t\t                <td align=center colspan=4><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C23 value=ON disabled=true");
            if (aproject.GrNum != 1 || !aCity.Hot)
                sb.Append(" checked=false ");
            // The note row asks for the solar index when the answer is yes. The Is= value is then
            // written in a left-to-right cell, so the number reads after its label.
            sb.Append(" ></font><font size=2 face=Tahoma>خیر</font></td>\r\n\t\t                    <td>&nbsp;</td>\r\n\t\t                    <td align=center colspan=2>\r\n\t\t                    &nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center colspan=9>\r\n\t\t                    <ul>\r\n\t\t\t                    <li>\r\n\t\t\t                    <p align=right>\r\n\t\t\t                    <span lang=AR-SA style=line-height: 130%; font-family: Tahoma; font-weight: normal dir=RTL>\r\n\t\t\t                    <font size=2 face=Tahoma>**در صورت مثبت بودن پاسخ سئوال * مقدار شاخص خورشیدی\r\n\t\t\t                    را مشخص کرده، کروکی ها، مقاطع و تصاویر مورد نیاز را پیوست </font>\r\n\t\t\t                    </span>\r\n\t\t\t                    <span style=line-height: 130%; font-family: Tahoma; font-weight: 400 dir=RTL>\r\n\t\t\t                    <font size=2 face=Tahoma>نمائید</font></span><font size=2><span lang=AR-SA style=line-height: 130%; font-family: Tahoma; font-weight: normal>.</span></font><span lang=AR-SA style=line-height: 130%; font-family: Tahoma; font-weight: normal><font size=2>&nbsp;&nbsp;</font></span></li>\r\n\t\t                    </ul>\r\n\t\t                    </td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center colspan=9 dir=ltr><span lang=en-us>\r\n\t\t                    <font size=2 face=Tahoma>Is=");
            // The solar index is printed only when the question above is answered yes. Otherwise a
            // literal 0 is printed.
            if (aproject.GrNum == 1 && aCity.Hot)
                sb.Append(aproject.SunIndex.ToString());
            else
                sb.Append("0");
            // The next note asks for the thermal-inertia group. Its three boxes follow in the
            // order low, medium, high, each tested against the label that thermalInertia returned.
            sb.Append("</font></span></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center colspan=9>\r\n\t\t                    <ul>\r\n\t\t\t                    <li>\r\n\t\t\t                    <p align=right><font size=2 face=Tahoma>\r\n\t\t\t                    <span lang=AR-SA style=line-height: 130%; font-family: Tahoma; font-weight: 400 dir=RTL>\r\n\t\t\t                    ***در صورت مثبت بودن پاسخ سئوال</span>\r\n\t\t\t                    <span style=line-height: 130%; font-family: Tahoma; font-weight: 400 dir=RTL>\r\n\t\t\t                    بالا</span><span lang=AR-SA style=line-height: 130%; font-family: Tahoma; font-weight: 400 dir=RTL> \r\n\t\t\t                    گروه اینرسی حرارتی ساختمان را (طبق پیوست 1 مبحث 19) مشخص و محاسبات \r\n\t\t\t                    را پیوست نمائید.</span></font></li>\r\n\t\t                    </ul>\r\n\t\t                    </td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center nowrap colspan=2><font face=Tahoma size=3>\r\n\t\t                    <input type=checkbox name=C24 value=ON disabled=true");
            // An inertia box needs both a matching label and the group-1-and-hot condition.
            // Outside that case all three boxes stay empty.
            if (insertiaString == "کم" && aproject.GrNum == 1 && aCity.Hot)
                sb.Append(" checked=true");
            sb.Append("></font><span lang=AR-SA style=font-family: Tahoma><font size=2 face=Tahoma>اینرسی \r\n\t\t                حرارتی کم&nbsp;</font></span></td>\r\n\t\t                <td align=center nowrap colspan=4><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C25 value=ON disabled=true");
            if (insertiaString == "متوسط" && aproject.GrNum == 1 && aCity.Hot)
                sb.Append(" checked=true");
            sb.Append("></font><span lang=AR-SA style=font-family: Tahoma><font size=2 face=Tahoma>اینرسی \r\n\t\t                حرارتی متوسط</font></span></td>\r\n\t\t                <td align=center nowrap><font face=Tahoma size=3>\r\n\t\t                <input type=checkbox name=C26 value=ON disabled=true");
            if (insertiaString == "زیاد" && aproject.GrNum == 1 && aCity.Hot)
                sb.Append(" checked=true");
            // The ma=M/Ah cell closes the inertia row. It stays empty unless the group-1-and-hot
            // case holds.
            sb.Append("></font><span lang=AR-SA style=font-family: Tahoma><font size=2 face=Tahoma>اینرسی \r\n\t\t                حرارتی زیاد</font></span></td>\r\n\t\t                <td align=center nowrap dir=ltr colspan=2>\r\n\t\t                <font size=2 face=Tahoma>ma=M/Ah=<span lang=en-us>");
            if (aproject.GrNum == 1 && aCity.Hot)
            {
                // The mass per useful area is computed only when it will be printed. This call
                // runs only in the group-1-and-hot case.
                sb.Append(calc.totalMassOfArea(aproject.ID, usefullA, false).ToString());
            }
            // A note row comes next, and then the V*g cell is opened. Its number is appended only
            // after gamma has been computed below.
            sb.Append("</span></font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center colspan=9>\r\n\t\t                    <ul>\r\n\t\t\t                    <li>\r\n\t\t\t                    <p align=right>\r\n\t\t\t                    <span lang=AR-SA style=line-height: 130%; font-family: Tahoma; font-weight: normal dir=RTL>\r\n\t\t\t                    <font size=2 face=Tahoma>در صورت مثبت بودن پاسخ سئوال *، با توجه به نتایج \r\n\t\t\t                    ** و *** ضریب تصحیح انتقال حرارت مرجع و حجم مفید ساختمان مشخص \r\n\t\t\t                    گردد.</font></span></li>\r\n\t\t                    </ul>\r\n\t\t                    </td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center colspan=4 dir=ltr><font face=Tahoma size=2>V*</font><span style=font-family: Tahoma><font size=2>g</font></span><font face=Tahoma size=2>=</font><span lang=FA dir=RTL style=font-family: Tahoma><font size=2>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;</font></span><font size=2><span dir=RTL style=font-family: Tahoma lang=en-us>");
            // UsefulV is converted here whatever the group is, so it must hold a number when the
            // checklist is built.
            float vol = Convert.ToSingle(aproject.UsefulV);
            // Gamma takes the villa and continuous-use flags from GlobalVar, not from the project
            // passed in, so those globals must already match this project.
            float gammaCalc = calc.calculateGama(aCity.ID, aproject.ID, usefullA, aproject.SunIndex, commonlayer.GlobalVar.isVilla, commonlayer.GlobalVar.isContinuous, false);
            // The printed product is V times gamma. For example, V = 500 m3 and gamma = 0.3 W/m3K
            // give 150 W/K.
            float finalVol = vol * gammaCalc;
            if (aproject.GrNum == 1 && aCity.Hot)
            {
                // float.ToString uses the current culture, so the decimal separator in this cell
                // follows the machine's regional settings. The same is true for every number
                // printed on this page.
                sb.Append(finalVol.ToString());
            }
            // This closes the V*g cell with its W/K unit and opens the gamma cell, which holds the
            // same gammaCalc used in the product.
            sb.Append("</span></font><span lang=FA dir=RTL style=font-family: Tahoma><font size=2>\r\n\t\t                </font></span><font face=Tahoma size=2>&nbsp;W/<sup> o</sup>K</font></td>\r\n\t\t                <td align=center colspan=3 dir=ltr>\r\n\t\t                <span style=font-family: Tahoma><font size=2>g</font></span><font face=Tahoma size=2>=</font><span lang=FA dir=RTL style=font-family: Tahoma><font size=2>&nbsp;&nbsp;&nbsp;</font></span><span dir=RTL style=font-family: Tahoma lang=en-us><font size=2>");
            if (aproject.GrNum == 1 && aCity.Hot)
            {
                sb.Append(gammaCalc.ToString());
            }
            // This opens the V cell. The raw UsefulV text is printed as stored, not the parsed
            // vol, so it appears exactly as it was entered.
            sb.Append("</font></span><font face=Tahoma size=2>&nbsp;[W/m<sup>3o</sup>K]</font></td>\r\n\t\t                <td align=center dir=ltr colspan=2><font face=Tahoma size=2>V=\r\n\t\t                </font><span lang=FA dir=RTL style=font-family: Tahoma>\r\n\t\t                <font size=2>&nbsp;&nbsp;&nbsp;</font></span><span dir=RTL style=font-family: Tahoma lang=en-us><font size=2>");
            if (aproject.GrNum == 1 && aCity.Hot)
            {
                sb.Append(aproject.UsefulV);
            }
            // This starts the element-numbering table. It has a header row with type, count, first
            // number and last number, followed by one row per category in the fixed order. The
            // literal ends in the exterior-wall count cell.
            sb.Append("</tr>\r\n\t                    <tr>\r\n\t\t                    <td align=center colspan=9>\r\n\t\t                    <p align=right>\r\n\t\t                    <span style=font-style: normal; font-variant: normal; font-weight: normal; font-family: Tahoma; line-height: 130%>\r\n\t\t                    <font size=2 face=Tahoma>&nbsp;</font></span><span lang=AR-SA style=line-height: 130%; font-family: Tahoma; font-weight: normal dir=RTL><font size=2 face=Tahoma>تعداد \r\n\t\t                    و شماره عناصر مورد استفاده در طراحی ساختمان را با تکمیل جدول زیر مشخص \r\n\t\t                    کنید:</font></span></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=10% align=center>&nbsp;</td>\r\n\t\t                    <td width=30% borderColor=#000000  bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>نوع عنصر</font></span></td>\r\n\t\t                    <td width=10% align=center borderColor=#000000  bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>تعداد</font></span></td>\r\n\t\t                    <td width=15% align=center borderColor=#000000  bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>شماره اولین \r\n\t\t                    عنصر</font></span></td>\r\n\t\t                    <td width=15% borderColor=#000000  bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA align=center style=font-family: Tahoma><font size=2 face=Tahoma>شماره آخرین \r\n\t\t                    عنصر</font></span></td>\r\n\t\t                    <td align=center>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=10% align=center>&nbsp;</td>\r\n\t\t                    <td borderColor=#000000 width=30% bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>دیوار مجاور \r\n\t\t                    فضای آزاد</font></span></td>\r\n\t\t                    <td width=10% align=center borderColor=" + c + "#000000" + c + "  colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=en-us>");
            // A category with no elements shows a blank cell instead of 0 in the count, first and
            // last columns.
            sb.Append(numSeptaGroup1exterior != 0 ? numSeptaGroup1exterior.ToString() : "&nbsp;");
            // The first-number cell for exterior walls follows. Its value never depends on the
            // other categories.
            sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=" + c + "#000000" + c + "   colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            // Exterior walls always start the numbering, so when there are any, the first number
            // is 1 and the last number equals their count.
            sb.Append(numSeptaGroup1exterior != 0 ? "1" : "&nbsp;");
            sb.Append("</span></td>\r\n\t\t                <td  width=15% align=center borderColor=" + c + "#000000  " + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            sb.Append(numSeptaGroup1exterior != 0 ? numSeptaGroup1exterior.ToString() : "&nbsp;");
            // The uncontrolled-space row follows. It is numbered straight after the exterior
            // walls, and its count cell is filled next.
            sb.Append("</span></td>\r\n\t\t                    <td align=center>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=10% align=center>&nbsp;</td>\r\n\t\t                    <td borderColor=#000000 width=30% bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <p align=right><span lang=FA style=font-family: Tahoma>\r\n\t\t                    <font size=2 face=Tahoma>جدار مجاور فضای کنترل نشده</font></span></td>\r\n\t\t                    <td width=10% align=center borderColor=" + c + "#000000" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=en-us>");
            sb.Append(numSeptaGroupNotControled != 0 ? numSeptaGroupNotControled.ToString() : "&nbsp;");
            sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=" + c + "#000000" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            // Uncontrolled-space walls start right after the exterior walls. For example, 3
            // exterior walls and 2 uncontrolled walls give 4 to 5.
            sb.Append((numSeptaGroupNotControled != 0) ? (numSeptaGroup1exterior + 1).ToString() : "&nbsp;");
            sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=#000000" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            if (numSeptaGroupNotControled != 0)
            {
                // lastNotControled is set only when such walls exist. Later ranges read it only
                // under that same condition.
                lastNotControled = numSeptaGroupNotControled + numSeptaGroup1exterior;
                sb.Append(lastNotControled.ToString());
            }
            else
                sb.Append("&nbsp;");
            // The flat or sloped roof row follows. Its count cell is filled next.
            sb.Append("</span></td>\r\n\t\t                    <td align=center>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=10% align=center>&nbsp;</td>\r\n\t\t                    <td borderColor=#000000 width=30% bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>بام تخت یا \r\n\t\t                    شیبدار</font></span></td>\r\n\t\t                    <td align=center width=10% borderColor=" + c + "#000000" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=en-us>");
            // A roof count of zero prints a blank, the same as every other category.
            sb.Append((numSeptaGroup2innerIndex != 0) ? numSeptaGroup2innerIndex.ToString() : "&nbsp;");
            sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=" + c + "#000000" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            // Roofs continue after the last non-empty earlier range. With 3 exterior walls, 0
            // uncontrolled walls and 2 roofs, the roofs are numbered 4 to 5.
            if (numSeptaGroup2innerIndex != 0)
            {
                // The initial 1 is always replaced by one of the two branches. Each branch starts
                // the roofs one past the previous non-empty range.
                int num = 1;
                if (numSeptaGroupNotControled != 0)
                    num = (numSeptaGroup1exterior + numSeptaGroupNotControled) + 1;
                else
                    num = numSeptaGroup1exterior + 1;
                sb.Append(num.ToString());
            }
            else
                sb.Append("&nbsp;");
            sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=" + c + "#000000" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            if (numSeptaGroup2innerIndex != 0)
            {
                // The roof end is the previous range end plus the roof count. For example, 3
                // exterior walls and 2 uncontrolled walls end at 5, so 2 roofs end at 7.
                if (numSeptaGroupNotControled != 0)
                    lastRoof = numSeptaGroup2innerIndex + lastNotControled;
                else
                    lastRoof = numSeptaGroup2innerIndex + numSeptaGroup1exterior;
                sb.Append(lastRoof.ToString());
            }
            else
                sb.Append("&nbsp;");
            // The floor-over-air row follows. Its count cell is filled next.
            sb.Append("</span></td>\r\n\t\t                    <td align=center>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=10% align=center>&nbsp;</td>\r\n\t\t                    <td borderColor=#000000 width=30% bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>کف در تماس با \r\n\t\t                    هوا</font></span></td>\r\n\t\t                    <td width=10% align=center borderColor=#000000 colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=en-us>");
            if (numSeptaGroup3innerIndex != 0)
                sb.Append(numSeptaGroup3innerIndex.ToString());
            else sb.Append("&nbsp;");
                sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=#000000   colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            // The start of the floor-over-air range falls back through roof, uncontrolled and
            // exterior. It uses the nearest earlier category that has elements.
            if (numSeptaGroup3innerIndex != 0)
            {
                // The initial 1 is overwritten by every branch. The first branch relies on
                // lastRoof, which was set when the roof row was written above.
                int num = 1;
                if (numSeptaGroup2innerIndex != 0)
                    num = lastRoof + 1;
                else if (numSeptaGroupNotControled != 0)
                    num = numSeptaGroup1exterior + numSeptaGroupNotControled + 1;
                else
                    num = numSeptaGroup1exterior + 1;
                sb.Append(num.ToString());
            }
            else
                sb.Append("&nbsp;");
                sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=" + c + "#000000" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            if (numSeptaGroup3innerIndex != 0)
            {
                // The end of the range is its start minus one plus its count. For example, if the
                // roofs end at 5 and there are 4 floors over air, the range ends at 9.
                if (numSeptaGroup2innerIndex != 0)
                    lastFloorAir = numSeptaGroup3innerIndex + lastRoof;
                else if (numSeptaGroupNotControled != 0)
                    lastFloorAir = numSeptaGroup3innerIndex + (numSeptaGroup1exterior + numSeptaGroupNotControled);
                else
                    lastFloorAir = numSeptaGroup3innerIndex + numSeptaGroup1exterior;
                // lastFloorAir is kept for the floor-on-ground, glazing and door rows, which read
                // it only when floors over air exist.
                sb.Append(lastFloorAir.ToString());
            }
            else
                sb.Append("&nbsp;");
                // The floor-on-ground row follows. Its count cell is filled next.
                sb.Append("</span></td>\r\n\t\t                    <td align=center>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=10% align=center>&nbsp;</td>\r\n\t\t                    <td borderColor=#000000 width=30% bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>کف در تماس با \r\n\t\t                    خاک</font></span></td>\r\n\t\t                    <td width=10% align=center borderColor=#000000 colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=en-us>");
            if (numSeptaGroup4innerIndex != 0)
                sb.Append(numSeptaGroup4innerIndex.ToString());
            else
                sb.Append("&nbsp;");
                sb.Append("</span></td>\r\n\t\t                <td width=15% align=center  borderColor=#000000 colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            // The same fallback chain is used for floors on ground. It begins at floors over air,
            // and each later category adds one more step.
            if (numSeptaGroup4innerIndex != 0)
            {
                // Each branch yields the previous range end plus one. For example, 3 exterior
                // walls, no uncontrolled walls or roofs, and 2 floors over air ending at 5 start 3
                // floors on ground at 6. They end at 8.
                int num = 1;
                if (numSeptaGroup3innerIndex != 0)
                    num = lastFloorAir + 1;
                else if (numSeptaGroup2innerIndex != 0)
                    num = lastRoof + 1;
                else if (numSeptaGroupNotControled != 0)
                    num = numSeptaGroup1exterior + numSeptaGroupNotControled + 1;
                else
                    num = numSeptaGroup1exterior + 1;
                sb.Append(num.ToString());
            }
            else
                sb.Append("&nbsp;");
                sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=#000000   colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            if (numSeptaGroup4innerIndex != 0)
            {
                // Each branch adds the floor-on-ground count to the same range end that its start
                // used, so the start and end always describe one consecutive range.
                if (numSeptaGroup3innerIndex != 0)
                    lastFloorGround = lastFloorAir + numSeptaGroup4innerIndex;
                else if (numSeptaGroup2innerIndex != 0)
                    lastFloorGround = lastRoof + numSeptaGroup4innerIndex;
                else if (numSeptaGroupNotControled != 0)
                    lastFloorGround = numSeptaGroup4innerIndex + (numSeptaGroup1exterior + numSeptaGroupNotControled);
                else
                    lastFloorGround = numSeptaGroup4innerIndex + numSeptaGroup1exterior;
                sb.Append(lastFloorGround.ToString());
            }
            else
                sb.Append("&nbsp;");
                // The glazing row follows. Its count cell is filled next.
                sb.Append("</span></td>\r\n\t\t                    <td align=center>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=10% align=center>&nbsp;</td>\r\n\t\t                    <td borderColor=#000000 width=30% bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>جدار نور گذر</font></span></td>\r\n\t\t                    <td width=10% align=center borderColor=#000000  colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=en-us>");
            if (numSeptaGroup5 != 0)
            {
                sb.Append(numSeptaGroup5.ToString());
            }
            else
                sb.Append("&nbsp;");
                sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=#000000  colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            // Glazing continues after floors on ground, or after the closest earlier non-empty
            // category.
            if (numSeptaGroup5 != 0)
            {
                // The chain has five branches here because glazing can follow any of the five
                // earlier categories.
                int num = 1;
                if (numSeptaGroup4innerIndex != 0)
                    num = lastFloorGround + 1;
                else if (numSeptaGroup3innerIndex != 0)
                    num = lastFloorAir + 1;
                else if (numSeptaGroup2innerIndex != 0)
                    num = lastRoof + 1;
                else if (numSeptaGroupNotControled != 0)
                    num = numSeptaGroup1exterior + numSeptaGroupNotControled + 1;
                else
                    num = numSeptaGroup1exterior + 1;
                sb.Append(num.ToString());
            }
            else
                sb.Append("&nbsp;");
                sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=#000000  colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            if (numSeptaGroup5 != 0)
            {
                // For example, floors on ground ending at 8 and 4 glazing elements give a glazing
                // range of 9 to 12.
                if (numSeptaGroup4innerIndex != 0)
                    lastGlass = lastFloorGround + numSeptaGroup5;
                else if (numSeptaGroup3innerIndex != 0)
                    lastGlass = lastFloorAir + numSeptaGroup5;
                else if (numSeptaGroup2innerIndex != 0)
                    lastGlass = lastRoof + numSeptaGroup5;
                else if (numSeptaGroupNotControled != 0)
                    lastGlass = numSeptaGroup1exterior + numSeptaGroupNotControled + numSeptaGroup5;
                else
                    lastGlass = numSeptaGroup1exterior + numSeptaGroup5;
                sb.Append(lastGlass.ToString());
            }
            else
                sb.Append("&nbsp;");
                // The door row is the last row of the numbering table. Its count cell is filled
                // next.
                sb.Append("</span></td>\r\n\t\t                    <td align=center>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td width=10% align=center>&nbsp;</td>\r\n\t\t                    <td borderColor=#000000 width=30% bgColor=" + c + "#c0c0c0" + c + " colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=FA style=font-family: Tahoma><font size=2 face=Tahoma>در</font></span></td>\r\n\t\t                    <td width=10% align=center borderColor=#000000  colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                    <span lang=en-us>");
            if (numSeptaGroupDoor != 0)
                sb.Append(numSeptaGroupDoor.ToString());
            else sb.Append("&nbsp;");
                sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=#000000  colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            // Doors come last, so their start checks every earlier category from glazing back to
            // the exterior walls.
            if (numSeptaGroupDoor != 0)
            {
                // With glazing ending at 12 and 2 doors, this branch chain gives a first door
                // number of 13.
                int num = 1;
                if (numSeptaGroup5 != 0)
                    num = lastGlass + 1;
                else if (numSeptaGroup4innerIndex != 0)
                    num = lastFloorGround + 1;
                else if (numSeptaGroup3innerIndex != 0)
                    num = lastFloorAir + 1;
                else if (numSeptaGroup2innerIndex != 0)
                    num = lastRoof + 1;
                else if (numSeptaGroupNotControled != 0)
                    num = numSeptaGroup1exterior + numSeptaGroupNotControled + 1;
                else
                    num = numSeptaGroup1exterior + 1;
                // num is appended through the int overload of Append, which writes the same digits
                // as num.ToString().
                sb.Append(num );
            }
            else
                sb.Append("&nbsp;");
                sb.Append("</span></td>\r\n\t\t                <td width=15% align=center borderColor=#000000  colSpan=2 style=" + c + "border-style: solid; border-width: 1px" + c + ">\r\n\t\t                <span lang=en-us>");
            if (numSeptaGroupDoor != 0)
            {
                // When every earlier category is empty, doors end at their own count. In that case
                // the exterior-wall count added is 0.
                int num = numSeptaGroupDoor;
                // Continuing that example, a glazing end of 12 plus 2 doors gives 14.
                if (numSeptaGroup5 != 0)
                    num = numSeptaGroupDoor + lastGlass;
                else if (numSeptaGroup4innerIndex != 0)
                    num = numSeptaGroupDoor + lastFloorGround;
                else if (numSeptaGroup3innerIndex != 0)
                    num = numSeptaGroupDoor + lastFloorAir;
                else if (numSeptaGroup2innerIndex != 0)
                    num = numSeptaGroupDoor + lastRoof;
                else if (numSeptaGroupNotControled != 0)
                    num = numSeptaGroupDoor + (numSeptaGroup1exterior + numSeptaGroupNotControled);
                else
                    num = numSeptaGroupDoor + numSeptaGroup1exterior;
                sb.Append(num.ToString());
            }
            else
                sb.Append("&nbsp;");
            // This closes the numbering table, the outer layout table, the centred div and the
            // page.
            sb.Append("</span></td>\r\n\t\t                        <td align=center>&nbsp;</td>\r\n\t                        </tr>\r\n\t                        <tr>\r\n\t\t                        <td align=center colspan=9>&nbsp;</td>\r\n\t                        </tr>\r\n                        </table>\r\n\r\n                        </div>\r\n\r\n                        <p style=text-align: center>&nbsp;</p>\r\n                        </font>\r\n                        </body>\r\n\r\n                        </html>");
            return sb.ToString();
        }
        /// <summary>
        /// فرم شماره 1 
        /// </summary>
        /// <returns></returns>
        public string generateForm1(System.Collections.ArrayList jedarHash)
        {
            // Form 1 prints one table per element: its layers with density, conductivity,
            // thickness, surface weight and resistance, then totals and U. The outer loop walks
            // categories in forms1Index order and the inner loop walks every element, so tables
            // are grouped by category and follow jedarHash order within one category.
            Dao dao = new Dao();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The head declares Office namespaces and a utf-8 content type. The body and the
            // centred div opened here stay open until the final Append of the method.
            sb.Append("<html dir=rtl xmlns:v=urn:schemas-microsoft-com:vml xmlns:o=urn:schemas-microsoft-com:office:office xmlns=http://www.w3.org/TR/REC-html40>\r\n\r\n" +
                            "                            <head>\r\n" +
                            "                            <meta http-equiv=Content-Language content=fa>\r\n" +
                            "                            <meta http-equiv=Content-Type content=text/html; charset=utf-8>\r\n\r\n\r\n" +
                            "                            <title>(تهیه شده توسط نرم افزار مبنا19)فرم شماره 1 ـ تعيين ضرايب انتقال حرارت گونه\u200Cهاي مختلف عناصر ساختماني</title>\r\n" +
                            "                            <style>\r\n" +
                            "                            <!--\r\n" +
                            "                             table.MsoNormalTable\r\n\t                            {mso-style-parent:;\r\n\t                            font-size:10.0pt;\r\n\t                            font-family:Times New Roman;\r\n\t                            }\r\n" +
                            "                            h3\r\n\t                            {margin-bottom:.0001pt;\r\n\t                            text-align:justify;\r\n\t                            text-justify:kashida;\r\n\t                            text-kashida:0%;\r\n\t                            line-height:130%;\r\n\t                            page-break-after:avoid;\r\n\t                            direction:rtl;\r\n\t                            unicode-bidi:embed;\r\n\t                            font-size:10.0pt;\r\n\t                            font-family:Times New Roman;\r\n\t                            margin-left:0in; margin-right:0in; margin-top:0in}\r\n" +
                            "                            -->\r\n" +
                            "                            </style>\r\n" +
                            "                            </head>\r\n\r\n" +
                            "                            <body><font size=2>\r\n\r\n" +
                            "                            <div align=center>\r\n\r\n                            \r\n                            \r\n                            ");
            // ind is overwritten for every element examined. Within a table it always holds that
            // element's category.
            string ind = "";
            calculation.Calculation calc = new Calculation();
            // This is the category order of the tables: exterior walls (0), uncontrolled-space
            // walls (6), roofs (1), floors over air (2), floors on ground (3). Elements of any
            // other category index get no table here.
            int[] forms1Index = { 0, 6, 1, 2, 3 };
            int numElementsForPrint = 0;
            // c holds a double-quote so that the picture path can be wrapped in quotes when the
            // src attribute is built.
            char c = '"';
            // Every element is examined once per category in forms1Index, so findJedarIndex runs
            // five times for each element.
            for (int i = 0; i < forms1Index.Length; i++)
            {
                for (int j = 0; j < jedarHash.Count; j++)
                {
                    commonlayer.elementGroupNodeDto node = (commonlayer.elementGroupNodeDto)jedarHash[j];
                    // ind is kept as a string because the checkbox and window/door tests below
                    // compare it against text such as "0" and "4".
                    ind = calc.findJedarIndex(node.SeptumGroup, node.SeptumType).ToString();
                    // The string is parsed back to an int only for this comparison. Elements whose
                    // category is not the current one are skipped until their category's pass.
                    if (Convert.ToInt32(ind) == forms1Index[i])
                    {
                        // Layers are loaded only for elements that get a table. The false argument
                        // is passed in the same way as in fillGrid.
                        System.Collections.ArrayList layerArr = dao.getlayers(node.ID, false);
                        // R and wholeWeight restart at zero for every element, so one element's
                        // resistance and weight never carry into the next table.
                        double R = 0;
                        float wholeWeight = 0;
                        // Each element's table starts with a grey title row and a cell that holds
                        // the element number. The literal ends inside the span that receives that
                        // number.
                        sb.Append("<table dir=rtl border=1 width=100% id=table1 bordercolor=#808080 cellspacing=0 cellpadding=0><tr><td colspan=8 dir=rtl bgcolor=#CCCCCC style=border-style: width=100%><div style=border-style: solid; border-width: 1px><p align=center><b><span lang=AR-SA dir=RTL><font size=1 face=Tahoma>فرم شماره 1 ـ تعيين ضرايب انتقال حرارت گونه\u200Cهاي مختلف عناصر ساختماني (تهیه شده توسط نرم افزار مبنا19) </font></span></b></div></td></tr><tr><td align=right colspan=4 width=50%>\r\n\t\t                            <font size=1 face=Tahoma>\r\n\t\t                            <span lang=AR-SA dir=RTL >");
                        sb.Append(" شماره گونه عنصر ");
                        // The element number keeps counting across all categories, so it is unique
                        // within the whole form, not within one category.
                        numElementsForPrint++;
                        sb.Append(numElementsForPrint.ToString());
                        // The picture is loaded from form1Pics under the application folder by
                        // element ID. That .wmf file must already exist there, or the image will
                        // be missing.
                        sb.Append("</span>\r\n                        \r\n                        \r\n                        </font></td>\r\n                            </font>\r\n\t                    \t        <font face=tahoma size=1>\r\n\r\n\t                            <td colspan=4 align=center rowspan=9 width=50%>&nbsp;<img border=0 src=" +
                        c + Application.StartupPath + "\\form1Pics\\picToPrint" + node.ID + ".wmf" + c + "  ></td>\r\n                            </tr>\r\n                    \t\t        <font face=Tahoma size=1>\r\n\r\n                            <tr>\r\n\t                            <td colspan=4 width=50%>\r\n\t                            <b>\r\n\t                            <span lang=AR-SA dir=RTL >\r\n\t                            <font size=1 face=Tahoma>عنصر مورد مطالعه (در اين فرم) متعلق به كدام گروه از گروه\u200Cهاي ذكر شده در \r\n\t                            جدول زير مي\u200Cباشد با علامت مشخص نماييد</font></span></b></td>\r\n                            </tr>\r\n                            </font>\r\n                            <tr>\r\n\t                            <td colspan=4 width=50%><font face=Tahoma size=3><input type=checkbox name=C8 value=on disabled=true ");
                        // One box is written for each category index from 0 to 6: exterior walls,
                        // roofs, floors over air, floors on ground, windows, doors, then
                        // uncontrolled-space walls. Only the box whose index equals ind is ticked.
                        sb.Append(ind == "0" ? "checked=true" : "");
                        sb.Append("></font><font size=1><span lang=AR-SA dir=RTL><font size=1 face=Tahoma>ديوارهاي \r\n\t                            پوسته خارجي ساختمان</font></span></td>\r\n                            </tr>\r\n                            </font>\r\n                            <tr>\r\n\t                            <td colspan=4 width=50%><font face=Tahoma size=3>\r\n\t                            <input type=checkbox name=C9 value=ON disabled=true ");
                        sb.Append(ind == "1" ? "checked=true" : "");
                        sb.Append("></font><font size=1><span lang=AR-SA dir=RTL ><font size=1 face=Tahoma>بام های مجاور فضای آزاد</font></span></td>\r\n\t                            </tr>\r\n                            </font>\r\n        \t                    \r\n\t                            <tr>\r\n\t\t                            <td colspan=4 width=50%><font face=Tahoma size=3>\r\n\t\t                            <input type=checkbox disabled=true name=C10 value=ON ");
                        sb.Append(ind == "2" ? "checked=true" : "");
                        sb.Append("></font><font size=1><span lang=AR-SA dir=RTL ><font size=1 face=Tahoma>کف های مجاور فضای آزاد</font></span></td>\r\n\t                            </tr>\r\n                            </font>\r\n\t                            <tr>\r\n\t\t                            <td colspan=4 width=50%><font face=Tahoma size=3>\r\n\t\t                            <input type=checkbox disabled=true name=C11 value=ON ");
                        sb.Append(ind == "3" ? "checked=true" : "");
                        sb.Append(" ></font><font size=1><span lang=AR-SA dir=RTL><font size=1 face=Tahoma>کف های مجاور خاک</font></span></td>\r\n\t                            </tr>\r\n                            </font>\r\n\t                            <tr>\r\n\t\t                            <td colspan=4 width=50%><font face=Tahoma size=3>\r\n\t\t                            <input type=checkbox disabled=true name=C12 value=ON ");
                        sb.Append(ind == "4" ? "checked=true" : "");
                        sb.Append("></font><font size=1><span lang=AR-SA dir=RTL><font size=1 face=Tahoma>پنجره ها</font></span></td>\r\n\t                            </tr>\r\n                            </font>\r\n        \t                    \r\n\t                            <tr>\r\n\t\t                            <td colspan=4 width=50%><font face=Tahoma size=3>\r\n\t\t                            <input type=checkbox name=C13 value=ON disabled=true ");
                        sb.Append(ind == "5" ? "checked=true" : "");
                        sb.Append("></font><font size=1><span lang=AR-SA dir=RTL><font size=1 face=Tahoma>در ها</font></span></td>\r\n\t                            </tr>\r\n                            </font>\r\n                                <tr>\r\n\t\t                            <td colspan=4 width=50%><font face=Tahoma size=3>\r\n\t\t                            <input type=checkbox name=C13 value=ON disabled=true ");
                        sb.Append(ind == "6" ? "checked=true" : "");
                        // After the boxes come a note that layers are numbered from inside to
                        // outside, then two header rows. One header row gives column titles and
                        // the other gives their units.
                        sb.Append("></font><font size=1><span lang=AR-SA dir=RTL><font size=1 face=Tahoma>جدارهای مجاور فضای کنترل نشده</font></span></td>\r\n\t                            </tr>\r\n                            </font>\r\n\t                            <tr>\r\n\t\t                            <td colspan=8 style=border-right: width=100%><b><font face=Tahoma size=1>لایه ها از داخل به خارج شماره گذاری شده اند.</font></b></td>\r\n\t                            </tr>\r\n                            </font>" +
                            " <tr>\r\n\t\t                            <td height=50 align=center bgcolor=#C0C0C0 style=font-family: width=10%><font face=Tahoma size=1>\r\n                                    <h3 align=center dir=RTL style=text-align:center>\t\t                    \r\n                                    <font face=tahoma size=1>\r\n                                    <span lang=AR-SA dir=RTL >شماره لایه</span></h3></td>\r\n                            </font>\r\n        \t\t                    \r\n\r\n\r\n\t\t                            <td width=20% height=50 align=center bgcolor=#C0C0C0 style=font-family><font face=tahoma size=1>\r\n\r\n\t\t                            <h3 align=center dir=RTL style=text-align:center>\r\n\t\t\t\t\t\t\t        <span lang=ar-sa style=font-weight: 400>\r\n\t\t\t\t\t\t\t        <font face=tahoma size=1>\r\n                                    مشخصات مصالح تشکیل دهنده لایه</font></span></h3>\r\n                            </font>\r\n\t\t                            </td>\r\n\t\t                            <td width=10% height=50 align=center bgcolor=#C0C0C0 style=font-family>\r\n\t\t\t\t\t\t\t        <h3 align=center dir=RTL style=text-align:center>\r\n\t\t\t\t\t\t\t        <span lang=fa>\r\n\t\t\t\t\t\t\t        <font face=Tahoma style=font-size: 0; font-weight: 400><font face=tahoma size=1>\r\n\t\t                            مرجع مورد استناد</font></span></h3>\r\n\t\t                            </font></td>\r\n\t\t                            <td width=10% height=50 align=center bgcolor=#C0C0C0 style=font-family><font face=tahoma size=1>\r\n\r\n\t\t                            <h3 align=center dir=RTL style=text-align:center>\r\n\t\t\t\t\t\t\t        <font face=tahoma size=1>\r\n\r\n\t\t                            <span style=font-family: Tahoma; font-weight: 400 lang=ar-sa>\r\n\r\n\t\t                            وزن مخصوص</span></font></h3></td>\r\n\t\t                            <td width=10% height=50 nowrap align=center bgcolor=#C0C0C0 style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px><font face=tahoma size=1>\r\n\r\n\t\t                            <h3 align=center dir=RTL style=text-align:center>\r\n\t\t                            <span style=font-weight: 400><font face=tahoma size=1>\r\n\t\t                            <span lang=AR-SA >\r\n\t\t                            ضریب هدایت حرارت</font></span></h3>\r\n\t\t                            </font></td>\r\n\t\t                            <td width=10% height=50 align=center bgcolor=#C0C0C0 style=font-family><font face=tahoma size=1>\r\n\r\n\t\t                            <h3 align=center dir=RTL style=text-align:center>\r\n\t\t\t\t\t\t\t        <font face=tahoma size=1>\r\n\t\t                            <span style=font-family: Tahoma; font-weight: 400 lang=ar-sa>\r\n\t\t                            ضخامت لایه</span></font></h3>\r\n\t\t                            </font></td>\r\n\t\t                            <td width=10% height=50 align=center bgcolor=#C0C0C0 style=font-family><font face=tahoma size=1>\r\n\r\n\t\t                            <h3 align=center dir=RTL style=text-align:center>\r\n\t\t\t\t\t\t\t        <font face=Tahoma style=font-size: 0; font-weight: 400>\r\n\t\t                            <span lang=fa>\r\n                                    <font face=tahoma size=1>\r\n\t\t                            وزن سطحی</font></span></font></h3></td>\r\n\t\t                            <td width=10% height=50 align=center bgcolor=#C0C0C0 style=border-right-style><font face=tahoma size=1>\r\n\r\n\t\t                            <h3 align=center dir=RTL style=text-align:center>\r\n\t\t                            <font face=Tahoma>\r\n\t\t                            <font face=tahoma size=1>\r\n\r\n\t\t                            <span style=font-family:; font-weight:400 lang=ar-sa>\r\n\t\t\t\t\t\t\t\t\tمقاومت حرارتی </span></font>\r\n\t\t                            </font></h3></td>\r\n\t                            </tr>\r\n\r\n\r\n\t\t                        <font face=Tahoma size=1> <tr>\r\n\t\t                            <td height=25 align=center bgcolor=#C0C0C0 style=font-family: width=10%>\r\n\t\t\t\t\t\t\t\t\t<font face=Tahoma size=1><b>واحد</b></font></td>\r\n        \t\t                    \r\n\r\n\r\n\t\t                            <td width=20% height=25 align=center bgcolor=#C0C0C0 style=font-family>&nbsp;-</td>\r\n\t\t                            <td width=10% height=25 align=center bgcolor=#C0C0C0 style=font-family>\r\n\t\t\t\t\t\t\t        &nbsp;-</td>\r\n\t\t                            <td width=10% height=25 align=center bgcolor=#C0C0C0 style=font-family>\r\n\t\t\t\t\t\t\t\t\t<b><font face=tahoma size=1>\r\n\r\n\t\t                            <font face=Tahoma size=1>\r\n\r\n\t\t                            <span style=font-size: 10.0pt>\r\n\t\t\t\t\t\t\t\t\t<span lang=en-us>(</span>kg/m<sup>3</sup></span></font><span lang=en-us style=font-size 10.0pt><font size=1>)</font></span></b></td>\r\n\t\t                            <td width=10% height=25 nowrap align=center bgcolor=#C0C0C0 style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px>\r\n\t\t\t\t\t\t\t\t\t<font face=Tahoma size=1><b>\r\n\t\t\t\t\t\t\t\t\t<span lang=en-us>(W/m.K)</span></b></font></td>\r\n\t\t                            <td width=10% height=25 align=center bgcolor=#C0C0C0 style=font-family>\r\n\t\t\t\t\t\t\t        <b><font face=tahoma size=1>\r\n\t\t                            <span style=font-family:; font-weight:700 lang=en-us>\r\n\t\t\t\t\t\t\t        (m)</span></b></font></td>\r\n\t\t                            <td width=10% height=25 align=center bgcolor=#C0C0C0 style=font-family><font face=tahoma size=1>\r\n\r\n\t\t                            <h3 align=center dir=RTL style=text-align:center>\r\n\t\t                            <font face=Tahoma size=1>\r\n\r\n\t\t                            <span style=font-size:><span lang=en-us>(</span>kg/m<sup>2</sup><span lang=en-us>)</span></span></font></h3></td>\r\n\t\t                            <td width=10% height=25 align=center bgcolor=#C0C0C0 style=border-right-style>\r\n\t\t\t\t\t\t\t\t\t<b><font face=Tahoma size=1>\r\n\r\n\t\t                            <span style=font-size:; font-weight:700>(m<sup>2</sup>.<span lang=en-us>K</span>/W)</span></b></font></td>\r\n\r\n\t                            </tr>\r\n\r\n\r\n\t\t                        ");
                        // numRow restarts at 0 for every element, so the layer rows of each table
                        // are numbered from 1.
                        int numRow = 0;
                        string layerCode = "";
                        string layerWeight = "";
                        // layerWeightSurfaceCoeff is reset for each layer inside the loop. The
                        // value set here only matters for the window and door row.
                        float layerWeightSurfaceCoeff = 0;
                        // Windows (4) and doors (5) get one summary row with a catalog U value
                        // instead of a list of layers. Their totals print "-".
                        if ((ind == "5") || (ind == "4"))
                        {
                            // Windows and doors get exactly one row, so numRow becomes 1 for them.
                            numRow++;
                            if (ind == "4")
                            {
                                layerWeight = "-";
                                layerWeightSurfaceCoeff = 0;
                                // getUG returns an object that is cast to WindowTypeDto here. The
                                // cast assumes getUG returns that type when 4 is passed.
                                commonlayer.WindowTypeDto windowDto = (commonlayer.WindowTypeDto)dao.getUG(node.MadeOf, node.Thickness, 4);
                                // For a catalog window, the U value depends on whether the window
                                // has a curtain. For a user-defined window (isNew), the single
                                // stored u value is used.
                                if (!windowDto.isNew)
                                {
                                    if (node.HasCurtain)
                                    {
                                        layerCode = windowDto.AngleCurtain.ToString();
                                    }
                                    else
                                        layerCode = windowDto.AngleCurtainLess.ToString();
                                }
                                else
                                {
                                    layerCode = windowDto.u.ToString();
                                }
                            }
                            if (ind == "5")
                            {
                                layerWeight = "-";
                                layerWeightSurfaceCoeff = 0;
                                // With 5 passed, getUG's result is cast to DoorDto in the same
                                // way.
                                commonlayer.DoorDto doorDto = (commonlayer.DoorDto)dao.getUG(node.MadeOf, node.Thickness, 5);
                                if (!doorDto.isNew)
                                {
                                    // For a catalog door, type 0 takes the exterior U value and
                                    // type 1 takes the uncontrolled-space U value. Any other type
                                    // leaves layerCode as it was.
                                    if (node.SeptumType == 0)
                                        layerCode = doorDto.UDout.ToString();
                                    else if (node.SeptumType == 1)
                                        layerCode = doorDto.UDnotControl.ToString();
                                }
                                else
                                {
                                    layerCode = doorDto.u.ToString();
                                }
                            }
                            // The summary row shows the name and the regulation reference, '-' for
                            // density, and the catalog U value in the conductivity column. The
                            // last three columns show '-'.
                            sb.Append("<font face=Tahoma size=1><tr>\r\n\t\t                        <td style=font-family width=10% align=center nowrap>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            sb.Append(numRow.ToString());
                            sb.Append("</font></td>\r\n\t\t                        <td style=font-family width=20%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            // Windows show the material followed by the thickness in millimetres.
                            // Doors show the material only.
                            if (ind == "4") sb.Append(node.MadeOf + " " + node.Thickness + " میلیمتری");
                            if (ind == "5") sb.Append(node.MadeOf );
                            sb.Append("</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>مبحث 19</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            sb.Append(layerWeight);
                            sb.Append("</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            sb.Append(layerCode);
                            sb.Append("</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            sb.Append("-");
                            sb.Append("</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            sb.Append("-");
                            
                            sb.Append("</font></td>\r\n                                <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            sb.Append("-");
                            sb.Append("</font></td>\r\n\t                        </tr>");
                        }
                        if (ind != "4" && ind != "5")
                        {
                            // Each layer adds its resistance to R, and its surface weight to
                            // wholeWeight. The row number restarts at 1 for every element.
                            for (int k = 0; k < layerArr.Count; k++)
                            {
                                // numRow counts every layer, including those whose material is not
                                // found, so row numbers follow the order of layerArr.
                                numRow++;
                                // Layers come back from getlayers as elementGroupNodeDto entries,
                                // with their own Name, MadeOf and Thickness.
                                commonlayer.elementGroupNodeDto layerNode = (commonlayer.elementGroupNodeDto)layerArr[k];
                                // Each layer clears its display strings and weight first. A layer
                                // with a missing material then shows empty cells, not the previous
                                // layer's values.
                                layerWeight = "";
                                layerCode = "";
                                layerWeightSurfaceCoeff = 0;
                                double RR = 0;
                                // The material is looked up by the layer's MadeOf value. A null
                                // result takes the branch described below.
                                commonlayer.StuffDto stuff = dao.getStuff(layerNode.MadeOf);
                                // A layer whose material is not found still gets a row, with no
                                // density or conductivity. It adds nothing to R or to the weight.
                                if (stuff != null)
                                {
                                    // λ and density are printed with default ToString formatting,
                                    // unrounded, while thickness, weight and R are rounded for
                                    // display.
                                    layerCode = stuff.Landa.ToString();
                                    layerWeight = stuff.RO.ToString();
                                    // Surface weight is density times thickness in metres. For
                                    // example, 1800 kg/m3 and 200 mm give 1800 × 0.2 = 360 kg/m2.
                                    layerWeightSurfaceCoeff = Convert.ToSingle(Math.Round(stuff.RO * Convert.ToSingle(layerNode.Thickness) / 1000, 2));
                                    // A material with its own fixed R uses that value. Otherwise R
                                    // is thickness over conductivity, so 100 mm at λ = 0.5 W/mK
                                    // gives 0.1 / 0.5 = 0.2 m2K/W.
                                    if (!(stuff.R == 0))
                                    {
                                        RR = stuff.R;
                                    }
                                    else
                                        RR = Math.Round(Convert.ToSingle(layerNode.Thickness) / 1000 / stuff.Landa, 5);

                                    // The unrounded RR is added, so a material's own fixed R
                                    // enters R at full precision, and a computed one enters at
                                    // five decimals.
                                    R += RR;
                                    wholeWeight += layerWeightSurfaceCoeff;
                                }
                                // This writes one layer row: number, name, reference, density,
                                // conductivity, thickness in metres, surface weight and
                                // resistance.
                                sb.Append("<font face=Tahoma size=1><tr>\r\n\t\t                        <td style=font-family width=10% align=center nowrap>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                                sb.Append(numRow.ToString());
                                sb.Append("</font></td>\r\n\t\t                        <td style=font-family width=20%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                                // Layer rows show the layer's own Name, not the material name from
                                // the lookup.
                                sb.Append(layerNode.Name);
                                sb.Append("</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>مبحث 19</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                                sb.Append(layerWeight);
                                sb.Append("</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                                sb.Append(layerCode);
                                sb.Append("</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                                // Thickness is stored in millimetres and shown in metres to three
                                // decimals, so 125 mm shows as 0.125.
                                sb.Append(Convert.ToSingle(Math.Round(Convert.ToSingle(layerNode.Thickness) / 1000, 3)).ToString());
                                sb.Append("</font></td>\r\n\t\t                        <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                                // layerWeightSurfaceCoeff was already rounded to two decimals when
                                // it was computed, so this second rounding leaves it unchanged.
                                sb.Append(Math.Round(layerWeightSurfaceCoeff, 2).ToString());
                                sb.Append("</font></td>\r\n                                <td style=font-family align=center width=10%>\r\n\t\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                                // RR is shown to three decimals, but the value added to R was not
                                // rounded to three. The printed rows can therefore sum to slightly
                                // less or more than the total.
                                sb.Append(Math.Round(RR, 3).ToString());
                                sb.Append("</font></td>\r\n\t                        </tr>");
                            }
                            // After the layers, an empty spacer row and a grey header introduce
                            // the inside and outside air-film rows.
                            sb.Append("\t<tr>\r\n\t\t                        <td colspan=8 style=border-right-style width=100%>&nbsp;</td>\r\n\t                        </tr>\r\n\t                        <tr>\r\n\t\t                        <td colspan=1  align=center bgcolor=#CCCCCC style=border-right-style: width=10%>\r\n\t\t                        <font face=Tahoma size=1>\r\n\t\t                        <span lang=AR-SA dir=RTL 10.0pt; font-family: Tahoma>\r\n\t\t                        لايه هوا</span></font></td>\r\n\t\t                        <td colspan=2 align=center bgcolor=#CCCCCC style=border-right-style: width=40%>\r\n\t\t                        <font face=Tahoma size=1>\r\n\t\t                        <span lang=AR-SA dir=RTL 10.0pt; font-family: Tahoma>\r\n\t\t                        مرجع مورد استفاده براي تعيين مقاومت حرارتي بين سطح عنصر و هواي محيط</span></font></td>\r\n\t\t                        <td colspan=3 align=center bgcolor=#CCCCCC style=border-right-style: width=25%>\r\n\t\t                        <font face=Tahoma size=1>\r\n\t\t                        <span lang=AR-SA dir=RTL 10.0pt; font-family: Tahoma>\r\n\t\t                        توضيحات</span></font></td>\r\n\t\t                        <TD dir=ltr align=middle width=25% bgColor=#cccccc colSpan=3><FONT \r\n      face=Tahoma size=1><SPAN lang=AR-SA 400 font-weight: Tahoma; font-family: \r\n      130%;>مقاومت حرارتي لايه</SPAN></FONT><p>&nbsp;<SPAN style=FONT-FAMILY:  \r\n      Tahoma><FONT face=Tahoma size=1>R(m<SUP>2</SUP>.K/W)</FONT></SPAN></TD>\r\n\r\n\t                        </tr>\r\n                        \r\n                        ");
                            // airResistent returns the inside film first and the outside film
                            // second. Both are added to R after the layers, so the total includes
                            // them.
                            System.Collections.ArrayList arr = calc.airResistent(node.SeptumGroup, node.SeptumType);
                            // arr is read at positions 0 and 1, so airResistent must return at
                            // least two entries. The text forms are kept so each film prints
                            // exactly as returned.
                            string rsi = arr[0].ToString();
                            string rse = arr[1].ToString();
                            R = R + Convert.ToDouble(rsi);
                            R = R + Convert.ToDouble(rse);
                            // The inside-film row shows the reference and the rsi text in the
                            // resistance column. The outside-film row after it shows rse.
                            sb.Append("<tr>\r\n\t                        <td colspan=1 style=border-right-style: align=center width=10%>\r\n\t\t\t\t\t\t\t<font face=Tahoma size=1>\r\n\t                        داخل</font></td>\r\n\t                        <td colspan=2 style=border-right-style: align=center width=40%>\r\n\t\t\t\t\t\t\t<font face=Tahoma size=1>مبحث 19</font></td>\r\n\t                        <td colspan=3 style=border-right-style: align=center width=25%>&nbsp;</td>\r\n\t                        <td colspan=2 style=border-left-style: align=center width=25%>\r\n\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            sb.Append(rsi);
                            sb.Append("</td>\r\n                        </tr>");
                            sb.Append("<tr>\r\n\t                        <td colspan=1 style=border-right-style: align=center width=10%>\r\n\t\t\t\t\t\t\t<font face=Tahoma size=1>\r\n\t                        خارج</font></td>\r\n\t                        <td colspan=2 style=border-right-style: align=center width=40%>\r\n\t\t\t\t\t\t\t<font face=Tahoma size=1>مبحث 19</font></td>\r\n\t                        <td colspan=3 style=border-right-style: align=center width=25%>&nbsp;</td>\r\n\t                        <td colspan=2 style=border-left-style: align=center width=25%>\r\n\t\t\t\t\t\t\t<font face=Tahoma size=1>");
                            sb.Append(rse);

                            sb.Append("</td>\r\n                        </tr>");
                        }
                        // The totals block starts with the element's surface weight per square
                        // metre. Windows and doors print '-' in its place.
                        sb.Append("<tr>\r\n\t\t                    <td colspan=8 style=border-style: width=100%>&nbsp;</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td colspan=4 dir=ltr bgcolor=#CCCCCC style=border-left-style: width=50%>\r\n\t\t                    <p align=right><font size=1 face=Tahoma>\r\n\t\t                    <span lang=FA dir=RTL style=font-family: Tahoma>وزن سطحی عنصر</span><span dir=RTL style=font-family: Tahoma>(kg)</span><span lang=FA dir=RTL style=font-family: Tahoma>:</span><span dir=RTL style=font-family: Tahoma> \r\n                    \t\t\r\n                    ");
                        if (ind != "4" && ind != "5")
                        {
                            // The layer-by-layer sum is replaced here by the calculation module's
                            // surface weight for the element. The printed value is that result,
                            // not the loop total.
                            wholeWeight = calc.massOfAreaOfaWall(node.SeptumGroup, node.SeptumType, node.ID, false);
                            sb.Append(wholeWeight.ToString());
                        }
                        else
                            sb.Append("-");
                        sb.Append("</span></font></td>\r\n\t\t                    <td colspan=4 dir=ltr bgcolor=#CCCCCC style=border-left-style: width=50%>\r\n\t\t                    <p align=right><font face=Tahoma><span lang=fa dir=RTL><font size=1>\r\n\t\t                    <span style=font-family: Tahoma>مقاومت حرارتی کل عنصر</span></font></span><span dir=RTL><font size=1><span style=font-family: Tahoma>&nbsp; Rt<sup>3</sup></span></font></span></font><font face=Tahoma><span dir=RTL><font size=1><span style=font-family: Tahoma>(m<sup>2</sup>.K/W) \r\n\t\t\t\t\t\t\t:&nbsp; </span></font></span></font>\r\n\t\t\t\t\t\t\t<span style=font-family: Tahoma dir=RTL>\r\n\t\t\t\t\t\t\t<font size=1 face=Tahoma>");
                        // Total R is shown to three decimals. The U below is computed from the
                        // unrounded R.
                        if (ind != "4" && ind != "5")
                            sb.Append(Math.Round(R, 3).ToString());
                        else
                            sb.Append("-");
                        // The next row shows the whole-element weight, which multiplies the
                        // surface weight by the element's area.
                        sb.Append(" &nbsp;  \r\n                        \r\n                        </span></span></font></span></font></td>\r\n\t\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td colspan=4 dir=ltr bgcolor=#CCCCCC style=border-left-style: width=50%>\r\n\t\t                    <p align=right><span lang=FA dir=RTL style=font-family: Tahoma>\r\n\t\t                    <font size=1 face=Tahoma>وزن سطحی کل جداره</font></span><font size=1 face=Tahoma><span dir=RTL style=font-family: Tahoma>(kg)</span></font><span lang=FA dir=RTL style=font-family: Tahoma><font size=1 face=Tahoma>: \r\n\t\t                    &nbsp;&nbsp; </font></span><font size=1 face=Tahoma>\r\n\t\t                    <span dir=RTL style=font-family: Tahoma>");
                        if (ind != "4" && ind != "5")
                        {
                            // The whole-element weight is the surface weight times the element
                            // area. For example, 360 kg/m2 × 12 m2 = 4320 kg.
                            float allWighet = wholeWeight * node.Area;
                            sb.Append(allWighet.ToString());
                        }
                        else
                            sb.Append("-");
                        // The last totals cell shows the element's U value.
                        sb.Append("</span></font></td>\r\n\t\t                    <td colspan=4 dir=rtl bgcolor=#CCCCCC style=border-left-style: width=50%>\r\n\t\t                    <p align=right>\r\n\t\t                    <font face=Tahoma>\r\n\t\t                    <span lang=AR-SA dir=RTL style=font-family: Tahoma><font size=1>\r\n\t\t                    ضريب انتقال حرارت عنصر </font></span><span style=font-family: Tahoma>\r\n\t\t                    <span dir=RTL><font size=1>U<sup>4</sup>&nbsp;</font></span><font size=1>(W/m<sup>2</sup>.K)</font></span><font size=1><span lang=AR-SA dir=RTL style=font-family: Tahoma>&nbsp;</span><span dir=RTL style=font-family: Tahoma>:</span><span lang=AR-SA dir=RTL style=font-family: Tahoma>");
                        if (ind != "4" && ind != "5")
                        {
                            // U is the inverse of the total resistance. For example, R = 2.5 m2K/W
                            // gives U = 0.4 W/m2K.
                            sb.Append(Convert.ToSingle(Math.Round(1 / R, 3)).ToString());
                        }
                        else
                            sb.Append(layerCode);
                        // The closing note rows state that each layer's R is its thickness in
                        // metres over λ, that total R adds layer and air-layer resistances, and
                        // that U is 1 over Rt. This literal also closes the element's table.
                        sb.Append("</span></font></font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td colspan=8 dir=ltr style=border-left-style: width=100%>\r\n\t\t                    <p class=MsoNormal dir=RTL style=text-align:right;direction:rtl;unicode-bidi:\r\n                    embed><font face=Tahoma>\r\n\t\t\t\t\t\t\t<span lang=AR-SA 9.0pt; font-family: Tahoma>\r\n\t\t\t\t\t\t\t<font size=1>مقاومت \r\n\t\t                    حرارتی هر لایه برابر است با نسبت ضخامت لایه بر حسب متر به ضریب هدایت \r\n\t\t                    حرارت لایه </font></span><span dir=LTR 9.0pt><font size=1>R=d/</font></span><span dir=LTR 9.0pt; font-family: Tahoma><font size=1>&#955;</font></span></font></p>\r\n\t\t                    <p class=MsoNormal dir=RTL style=text-align:right;direction:rtl;unicode-bidi:\r\n                    embed><font face=Tahoma size=1>\r\n\t\t\t\t\t\t\t<span lang=AR-SA 9.0pt; font-family: Tahoma>مقاومت \r\n\t\t                    حرارتی کل عنصر برابر است با مجموع مقاومتهای حرارتی لایه های تشکیل دهنده \r\n\t\t                    عنصر و مقاومت حرارتی لایه های هوا</span></font></p>\r\n\t\t                    <p class=MsoNormal dir=RTL style=text-align:right;direction:rtl;unicode-bidi:\r\n                    embed><font face=Tahoma>\r\n\t\t\t\t\t\t\t<span lang=AR-SA 9.0pt; font-family: Tahoma>\r\n\t\t\t\t\t\t\t<font size=1>ضریب \r\n\t\t                    انتقال حرارت عنصر برابر است با معکوس مقاومت حرارتی کل عنصر </font> </span>\r\n\t\t                    <span dir=LTR 9.0pt><font size=1>U=1/Rt</font></span></font></td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td colspan=8 dir=ltr style=border-left-style width=100%>&nbsp;</td>\r\n\t                    </tr>\t</tr>\r\n\t                        </tr></table>");

                    }
                }
            }
            // This closes the centred div, the font element and the page opened in the first
            // Append.
            sb.Append("  \r\n                                    </div>\r\n                    </font>\r\n\t              </body> </html>");
            return sb.ToString();
        }
        /// <summary>
        /// فرم شماره 2
        /// </summary>
        /// <returns></returns>
        public string generateForm2(System.Collections.ArrayList elementsArr)
        {
            // Form 2 prints one table per category that has at least two elements. Each table
            // lists its elements' U, area and U·A and ends with the category total. The elements
            // come from loadJedars for GlobalVar.projectId, which must therefore name the current
            // project.
            Dao dao = new Dao();
            System.Collections.ArrayList al = dao.loadJedars(commonlayer.GlobalVar.projectId);

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The head declares Office and VML namespaces and default VML behaviours, which the
            // image data in the closing note of each table relies on.
            sb.Append("<html xmlns:v=urn:schemas-microsoft-com:vml xmlns:o=urn:schemas-microsoft-com:office:office xmlns=http://www.w3.org/TR/REC-html40>\r\n\r\n" +
                        "                        <head>\r\n" +
                        "                        <meta http-equiv=Content-Language content=fa>\r\n" +
                        "                            <meta http-equiv=Content-Type content=text/html; charset=utf-8>\r\n" +
                        "                        <link rel=File-List href=Form2_files/filelist.xml>\r\n\r\n" +
                        "                        <title>فرم شماره 2 \u200Dـ تعيين ضرايب هدايت متوسط گونه\u200Cهاي مختلف عناصر ساختماني</title>\r\n" +
                        "                        <style>\r\n" +
                        "                        <!--\r\n" +
                        "                        h3\r\n\t                        {margin-bottom:.0001pt;\r\n\t                        text-align:justify;\r\n\t                        text-justify:kashida;\r\n\t                        text-kashida:0%;\r\n\t                        line-height:130%;\r\n\t                        page-break-after:avoid;\r\n\t                        direction:rtl;\r\n\t                        unicode-bidi:embed;\r\n\t                        font-size:10.0pt;\r\n\t                        font-family:Times New Roman;\r\n\t                        margin-left:0in; margin-right:0in; margin-top:0in}\r\n" +
                        "                        -->\r\n" +
                        "                        </style>\r\n" +
                        "                        <!--[if !mso]>\r\n" +
                        "                        <style>\r\n" +
                        "                        v\\:*         { behavior: url(#default#VML) }\r\n" +
                        "                        o\\:*         { behavior: url(#default#VML) }\r\n" +
                        "                        .shape       { behavior: url(#default#VML) }\r\n" +
                        "                        </style>\r\n" +
                        "                        <![endif]--><!--[if gte mso 9]>\r\n" +
                        "                        <xml><o:shapedefaults v:ext=edit spidmax=1027/>\r\n" +
                        "                        </xml><![endif]-->\r\n" +
                        "                        </head>\r\n\r\n" +
                        "                        <body>\r\n\r\n" +
                        "                        <div align=center>\r\n" +
                        "                        ");
            calculation.Calculation calc = new calculation.Calculation();
            // panelsIndexArr is filled in step with al, so the same position in both lists always
            // refers to the same element.
            System.Collections.ArrayList panelsIndexArr = new System.Collections.ArrayList();
            // Stores each element's category index in the same order as al, so index i here
            // belongs to element i.
            for (int i = 0; i < al.Count; i++)
            {
                commonlayer.elementGroupNodeDto node = (commonlayer.elementGroupNodeDto)al[i];
                int j = calc.findJedarIndex(node.SeptumGroup, node.SeptumType);
                panelsIndexArr.Add(j);
            }
            // v counts how many elements share element i's category, including element i itself. A
            // count of 1 means no other element shares it.
            int v = 1;
            System.Collections.ArrayList printPJ = new System.Collections.ArrayList();
            // A category is kept only when another element shares its index. For example, indices
            // [0, 0, 1] keep only category 0, because a single element forms no table.
            for (int i = 0; i < panelsIndexArr.Count; i++)
            {
                v = 1;
                // This pairwise scan compares every element with every other, so its work grows
                // with the square of the number of elements.
                for (int j = 0; j < panelsIndexArr.Count; j++)
                {
                    if (j != i && (int)panelsIndexArr[i] == (int)panelsIndexArr[j])
                        v++;
                }
                if (v > 1)
                {
                    // The category is added only when hasIndex reports that printPJ does not
                    // already hold it.
                    if (!dao.hasIndex(printPJ, (int)panelsIndexArr[i]))
                        printPJ.Add(panelsIndexArr[i]);
                }
            }
            int k = 0;
            // Sorting makes the tables follow ascending category index, however the elements were
            // stored.
            printPJ.Sort();
            // One table is written for each kept category, in the sorted order.
            for (int j = 0; j < printPJ.Count; j++)
            {
                // allArea and totalUA restart for every table, so each total covers only its own
                // category.
                float allArea = 0;
                float totalUA = 0;
                // The checkbox numbers are the category index plus one, so category 0 ticks box 1
                // and category 6 ticks box 7.
                k = Convert.ToInt32(printPJ[j]) + 1;
                // This literal holds the form title and an instruction row, then starts the list
                // of seven category boxes. Boxes 1 to 7 stand for exterior walls, roofs, floors
                // over air, floors on ground, windows, doors and uncontrolled-space walls.
                sb.Append("\t<table dir=rtl border=1 width=100% id=table1 dir=rtl cellpadding=0 style=border-collapse:collapse bordercolor=#000000>\r\n\t\t                            <tr>\r\n\t\t\t                            <td colspan=7 bgcolor=#669999 style=border-style: solid; border-width: 1px bordercolor=#000000>\r\n\t\t\t                            <p align=center>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma; font-weight: 700>\r\n\t\t\t                            <font face=Tahoma size=2>فرم شماره 2 \u200Dـ تعيين ضرايب هدايت متوسط گونه\u200Cهاي مختلف \r\n\t\t\t                            عناصر ساختماني (تهیه شده توسط نرم افزار مبنا19) </font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td colspan=7 bgcolor=#CCCCCC style=border-style: solid; border-width: 1px bordercolor=#000000>\r\n\t\t\t                            <p class=MsoNormal dir=RTL style=text-align:right;direction:rtl;unicode-bidi:\r\n                            embed><span lang=AR-SA style=font-family: Tahoma><font face=Tahoma size=2>اين فرم \r\n\t\t\t                            براي هر يك از گروه\u200Cهاي عناصر زير بايد تكميل گردد.</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma><input type=checkbox name=C1 value=ON disabled=true ");
                if (k == 1)
                    sb.Append("checked=true");
                sb.Append(">1</font></td>\r\n\t\t\t                            <td colspan=6 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                            <font face=Tahoma size=2>ديوارهاي در تماس با فضای خارج</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma><input type=checkbox name=C1 value=ON disabled=true ");
                if (k == 2)
                    sb.Append("checked=true");
                sb.Append(">2</font></td>\r\n\t\t\t                            <td colspan=6 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                            <font face=Tahoma size=2>بامهای مجاور فضای آزاد</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma><input type=checkbox name=C1 value=ON disabled=true ");
                if (k == 3)
                    sb.Append("checked=true");
                sb.Append(">3</font></td>\r\n\t\t\t                            <td colspan=6 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                            <font face=Tahoma size=2>کف های مجاور فضای آزاد</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma><input type=checkbox name=C1 value=ON disabled=true ");
                if (k == 4)
                    sb.Append("checked=true");
                sb.Append(">4</font></td>\r\n\t\t\t                            <td colspan=6 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                            <font face=Tahoma size=2>کف های مجاور خاک</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma><input type=checkbox name=C1 value=ON disabled=true ");
                if (k == 5)
                    sb.Append("checked=true");
                sb.Append(">5</font></td>\r\n\t\t\t                            <td colspan=6 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                            <font face=Tahoma size=2>پنجره ها</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma><input type=checkbox name=C1 value=ON disabled=true ");
                if (k == 6)
                    sb.Append("checked=true");
                sb.Append(">6</font></td>\r\n\t\t\t                            <td colspan=6 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                            <font face=Tahoma size=2>در ها</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td align=center style=border-style: solid; border-width: 1px bordercolor=#000000><font size=2 face=Tahoma><input type=checkbox name=C1 value=ON disabled=true ");
                if (k == 7)
                    sb.Append("checked=true");
                // After the list, the header row gives element number, RG, U, area, reduction
                // factor τ, U·A and heat power U·A·τ. The last two columns are written in the next
                // Append.
                sb.Append(">7</font></td>\r\n\t\t\t                            <td colspan=6 style=border-style: solid; border-width: 1px bordercolor=#000000>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                            <font face=Tahoma size=2>جدارهای مجاور فضای کنترل نشده</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td colspan=7 bgcolor=#CCCCCC style=border-style: solid; border-width: 1px bordercolor=#000000>\r\n\t\t\t                            <p class=MsoNormal>\r\n\t\t\t                            <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t\t                            <font face=Tahoma size=2>با علامت مشخص نماييد در اين فرم كدام گروه از گروه\u200Cهاي \r\n\t\t\t                            ذكر شده در بالا مدنظر مي\u200Cباشد.</font></span></td>\r\n\t\t                            </tr>\r\n\t\t                            <tr>\r\n\t\t\t                            <td nowrap align=center style=font-family: Tahoma; font-size: 10px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t\t                            <font face=Tahoma size=2>\r\n\t\t\t                            <span lang=AR-SA dir=RTL 10.0pt; font-family: Tahoma>\r\n\t\t\t                            شماره عنصر</font></span></td>\r\n\t\t\t                            <td align=center style=font-family: Tahoma; font-size: 10px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000><span style=font-family: Tahoma>\r\n\t\t\t                            <font size=2>RG</font></span></td>\r\n\t\t\t                            <td align=center dir=ltr style=font-family: Tahoma; font-size: 10px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t\t                            \r\n\t\t\t                            <span lang=AR-SA style=font-family: Tahoma; font-weight:400><font face=Tahoma size=2> ضریب انتقال حرارت عنصر \r\n\t\t\t                            </font></span>\r\n\t\t\t                            <span style=font-family: Tahoma><font size=2>U(W/m<sup>2</sup>.K)</font></span></td>\r\n\t\t\t                            <td align=center dir=ltr style=font-family: Tahoma; font-size: 10px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t\t                            \r\n\t\t\t                            <span lang=AR-SA style=font-family: Tahoma; font-weight:400><font face=Tahoma size=2>مساحت</font></span><span style=font-family: Tahoma>A(m<sup>2</sup>)</span>\r\n\t\t\t                            </td>\r\n\t\t\t                            <td align=center dir=ltr style=font-family: Tahoma; font-size: 10px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t\t                            \r\n\t\t\t                            <span lang=AR-SA style=font-family: Tahoma; font-weight:400><font face=Tahoma size=2>ضريب تقلیل </font></span></h3>\r\n\t\t\t                            \t<span dir=RTL lang=AR-SA style=font-size 10.0pt><span lang=AR-SA style=font-size: 10.0pt; font-family: Times New Roman><!--[if gte mso 9]>\r\n\t\t\t\t\t\t\t\t\t\t<![endif]--></span><!--[if gte mso 9]><![endif]--></span>\r\n\t\t\t\t\t\t\t\t\t\t<font size=2>\r\n\t\t\t\t\t\t\t\t\t\t<span style=font-family: Tahoma>&#964;</span></font></td>\r\n");
                sb.Append("\r\n<td align=center dir=ltr style=border-style:solid; border-width:1px; padding-left:4px; padding-right:4px; padding-top:1px; padding-bottom:1px>\r\n\t\t\t                            \r\n\t\t\t                            <span style=font-weight: 400>\r\n\t\t\t                            <font face=Tahoma><span dir=LTR>U.A</span></font></span>\r\n\t\t\t                            <span style=font-family: Tahoma><font size=2>(W/K)</font></span></td>\r\n\t\t\t                            <td align=center style=border-style:solid; border-width:1px; padding-left:4px; padding-right:4px; padding-top:1px; padding-bottom:1px>\r\n\t\t\t                            \r\n\t\t\t                            <span lang=AR-SA style=font-family: Tahoma; font-weight:400><font face=Tahoma size=2>توان حرارتی</font></span></h3>\r\n\t\t\t                             <span dir=RTL lang=AR-SA style=font-size 10.0pt><span lang=AR-SA style=font-size: 10.0pt; font-family: Times New Roman><!--[if gte mso 9]>\r\n\t\t\t\t\t\t\t\t\t\t<![endif]--></span><!--[if gte mso 9]><![endif]--></span><font size=2><span style=font-family: Tahoma>U.A.&#964;</span><span style=font-family: Tahoma; font-weight:700></span></font></td>\r\n\t\t                            </tr>\r\n\r\n\r\n                            ");
                // Rows follow this category order. rowNum counts every element in this order,
                // including elements of other categories, so the row numbers match element
                // numbering across the whole project, not within one table.
                int[] arr = { 0, 6, 1, 2, 3, 4, 5 };
                // For example, with 3 exterior walls, no uncontrolled walls and 2 roofs, the roof
                // table numbers its rows 4 and 5, not 1 and 2.
                int rowNum = 0;
                for (int indexConter = 0; indexConter < arr.Length; indexConter++)
                {
                    // al is scanned once for every category in arr. For each table, every element
                    // is therefore visited seven times.
                    for (int i = 0; i < al.Count; i++)
                    {
                        // The ratio defaults to 1, so only windows are scaled in U·A.
                        float rg = 1;
                        string rgString = "";
                        commonlayer.elementGroupNodeDto node = (commonlayer.elementGroupNodeDto)al[i];
                        // A fresh HeatDto holds this element's U and U·A only. It is not kept
                        // after the row is written.
                        commonlayer.HeatDto elHeat = new commonlayer.HeatDto();
                        int jedarIndex = calc.findJedarIndex(node.SeptumGroup, node.SeptumType);
                        if (jedarIndex == arr[indexConter])
                        {
                            rowNum++;
                            // Elements of other categories only advance rowNum. Only elements of
                            // this table's category add area and print a row.
                            if ((int)printPJ[j] == jedarIndex)
                            {
                                // The area is added before the row is written, so allArea includes
                                // every printed element.
                                allArea += node.Area;
                                if (jedarIndex == 4)
                                {
                                    // For a window, the ratio is glass area over total area. For
                                    // example, 1.8 m2 of glass in a 2 m2 window gives 0.9. A zero
                                    // glass area falls back to 0.9.
                                    if (node.GlassArea != 0 && (node.GlassArea / node.Area) != 0)
                                    {
                                        rg = node.GlassArea / node.Area;
                                        rgString = rg.ToString();
                                    }else{
                                        rg = 0.9f;
                                        rgString = rg.ToString();
                                    }
                                }
                                // UDesign receives the element's ID, material, thickness,
                                // category, curtain flag, type and group. Its result fills the U
                                // column and the U·A product.
                                elHeat.Udesign = calc.UDesign(node.ID, node.MadeOf, node.Thickness, jedarIndex, node.HasCurtain, node.SeptumType, false, node.SeptumGroup);
                                elHeat.Area = node.Area;

                                // The RG cell shows rgString, which stays empty for every category
                                // except windows.
                                sb.Append("<tr>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>");
                                sb.Append(rowNum.ToString());
                                sb.Append("</font></td>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>");
                                sb.Append(rgString);
                                sb.Append("</font></td>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>");
                                sb.Append(Math.Round(elHeat.Udesign, 3).ToString());
                                sb.Append("</font></td>\r\n\t\t\t                            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>");
                                // The area is printed unrounded, while U is shown to three
                                // decimals and U·A to two.
                                sb.Append(elHeat.Area.ToString());
                                sb.Append("</font></td>\r\n\t\t\t                            <td align=center style=border-style:solid; border-width:1px; padding-left:4px; padding-right:4px; padding-top:1px; padding-bottom:1px bordercolor=#000000><font size=2 face=Tahoma>");
                                // The reduction factor τ is always printed as 1.
                                sb.Append("1");
                                sb.Append("<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>");

                                // U·A also includes the window ratio. For example, U = 3, A = 2 m2
                                // and ratio 0.9 give 5.4 W/K. The same value fills both the U·A
                                // and U·A·τ columns, because τ is 1.
                                elHeat.UAdesign = elHeat.Udesign * node.Area * rg;
                                sb.Append(Math.Round(elHeat.UAdesign, 2).ToString());
                                sb.Append("<td align=center style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>");
                                sb.Append(Math.Round(elHeat.UAdesign, 2).ToString());
                                sb.Append("</font></td></tr>");
                                // The group total adds up the unrounded products. It can differ
                                // slightly from the sum of the rounded row values.
                                totalUA = totalUA + elHeat.UAdesign;
                            }
                        }
                    }
                }
                // The total row shows the summed area under the area column, and the rounded total
                // U·A in both the U·A and U·A·τ columns.
                sb.Append("<tr>\r\n\t\t\t                    <td bgcolor=#CCCCCC align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t\t                    <span lang=AR-SA dir=RTL style=font-size: 10.0pt; font-family: Tahoma>\r\n\t\t\t                    جمع</span></td>\r\n\t\t\t                    <td bgcolor=#CCCCCC align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>&nbsp;</td>\r\n\t\t\t                    <td bgcolor=#CCCCCC align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>&nbsp;");
                sb.Append("</td>\r\n\t\t\t                \t<td bgcolor=#CCCCCC align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t\t                    <span style=font-family: Tahoma><font size=2>");
                sb.Append(allArea.ToString());
                sb.Append("</font></span></td>\r\n\t\t\t                    <td bgcolor=#CCCCCC align=center style=border-style:solid; border-width:1px; padding-left:4px; padding-right:4px; padding-top:1px; padding-bottom:1px bordercolor=#000000>&nbsp;</td>\r\n\t\t\t                    <td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000><font size=2 face=Tahoma>");
                sb.Append(Math.Round(totalUA, 2).ToString());
                sb.Append("</font></td>\r\n\t\t\t                    <td align=center bgcolor=#CCCCCC style=border-style: solid; border-width: 1px bordercolor=#000000><font size=2 face=Tahoma>");
                sb.Append(Math.Round(totalUA, 2).ToString());
                // A further row repeats the total as the group's heat power. Then a note row
                // closes the table.
                sb.Append("</font></td>\r\n\t\t                    </tr>\r\n\t\t                    <tr>\r\n\t\t\t                    <td colspan=3 style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 align=left>\r\n\t\t\t                    <span lang=AR-SA dir=RTL style=font-family: Tahoma; font-weight: 700>\r\n\t\t\t                    <font face=Tahoma size=2>توان حرارتي كل مربوط به عناصر اين گروه (W/K)&nbsp;</font></span></td>\r\n\t\t\t                    <td colspan=4 bgcolor=#CCCCCC style=border-style: solid; border-width: 1px bordercolor=#000000>&nbsp;");
                sb.Append(Math.Round(totalUA, 2).ToString());
                // The note says that the perimeter replaces the area for floors on ground, that τ
                // is taken as 1 unless a valid method reduces it, and that heat power is the
                // energy per unit time at a one-kelvin difference.
                sb.Append("</td>\r\n\t                    </tr>\r\n\t                    <tr>\r\n\t\t                    <td colspan=7 style=border-style: solid; border-width: 1px bordercolor=#000000>\r\n\t\t                    <span lang=AR-SA dir=RTL style=font-family: Tahoma>\r\n\t\t                    <font face=Tahoma size=1>در خصوص کف روی خاک پیرامون به جای مساحت استفاده می \r\n\t\t                    شود</font></span><p align=right><font size=2>\r\n\t\t\t\t\t\t\t\t\t<span style=font-family: Tahoma>&#964;&nbsp;،<span lang=en-us>\r\n\t\t\t\t\t\t\t\t\t</span></span></font>\r\n\t\t\t\t\t\t\t\t\t<v:imagedata \r\no:title=/ src=Form25_files/image001.wmz>\r\n\t\t\t\t\t\t\t\t\t<font size=1 face=Tahoma>\r\n\t\t\t\t\t\t\t\t\t<span lang=FA dir=rtl style=FONT-FAMILY:  Tahoma>&nbsp;مقدار ضریب تقلیل،</font></span><span dir=rtl style=FONT-FAMILY:  Tahoma lang=en-us>\r\n\t\t\t\t\t\t\t\t\t</span></font><font face=Tahoma size=1>\r\n\t\t\t\t\t\t\t\t\t<span lang=FA dir=rtl style=FONT-FAMILY:  Tahoma>\r\n&nbsp;مساوی \r\n\t\t                    با یک فرض می شود مگر اینکه با استناد به روشهای علمی معتبر و داده های \r\n\t\t                    کافی قابل کاهش باشد.</font></span></p>\r\n\t\t                    <p><span lang=FA style=font-family: Tahoma><font face=Tahoma size=1>توان \r\n\t\t                    حرارتی میزان انرژی است که در واحد زمان از عنصری می گذرد، زمانی که \r\n\t\t                    اختلاف دمای بین محیطهای داخل و خارج 1 درجه کلوین باشد.</font></span></td>\r\n\t                    </tr>\r\n\r\n                </table>");
            }
            // This closes the centred div and the page after the last category table.
            sb.Append("</div>\r\n                </font>\r\n            </body>\r\n\r\n            </html>");
            return sb.ToString();
        }

        /// <summary>
        /// فرم شماره 3
        /// </summary>
        /// <returns></returns>
        public string generateForm3()
        {
            // Form 3 compares the building's reference heat power with its design heat power and
            // prints accepted or not accepted. Every row value comes from one TotalCalculations
            // result, and for group 1 a gamma term built from GlobalVar is added to the reference.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The literal holds the page head, the title row, the two header rows of names and
            // units, and the start of the wall row. It ends inside the wall row's RG cell, which
            // shows '-'.
            sb.Append("<head>\r\n<meta http-equiv=Content-Language content=fa>\r\n                            <meta http-equiv=Content-Type content=text/html; charset=utf-8>\r\n<title>فرم 3ـالف – تعیین ضریب انتقال حرارت مرجع و طرح ساختمان(تهیه شده توسط نرم افزار مبنا19)</title>\r\n<style>\r\n<!--\r\nh3\r\n\t{margin-bottom:.0001pt;\r\n\ttext-align:justify;\r\n\ttext-justify:kashida;\r\n\ttext-kashida:0%;\r\n\tline-height:130%;\r\n\tpage-break-after:avoid;\r\n\tdirection:rtl;\r\n\tunicode-bidi:embed;\r\n\tfont-size:10.0pt;\r\n\tfont-family:Times New Roman;\r\n\tmargin-left:0in; margin-right:0in; margin-top:0in}\r\n p.MsoNormal\r\n\t{mso-style-parent:;\r\n\tmargin-bottom:.0001pt;\r\n\tfont-size:12.0pt;\r\n\tfont-family:Times New Roman;\r\n\tmargin-left:0in; margin-right:0in; margin-top:0in}\r\n-->\r\n</style>\r\n</head>\r\n\r\n<body>\r\n\r\n<div align=center>\r\n\t<table border=1 dir=rtl width=100% id=table1 dir=rtl cellpadding=0 style=border-collapse:collapse bordercolor=#000000>\r\n\t\t<tr>\r\n\t\t\t<td colspan=8 style=border-style: solid; border-width: 1px bordercolor=#000000 align=center bgcolor=#008080>\r\n\t\t\t<h3 dir=RTL style=text-align:center>\r\n\t\t\t<span lang=AR-SA style=line-height: 130%; font-family: Tahoma>\r\n\t\t\t<font face=Tahoma size=2>فرم 3ـالف </font> </span>\r\n\t\t\t<font face=Tahoma size=2>\r\n\t\t\t<span lang=AR-SA style=line-height: 130%; font-family: Traffic>\r\n\t\t\t–</span></font><span lang=AR-SA style=line-height: 130%; font-family: Tahoma><font face=Tahoma size=2> \r\n\t\t\tتعیین ضریب انتقال حرارت مرجع و طرح ساختمان</font></span><font face=Tahoma size=2><span lang=AR-SA dir=RTL style=font-size: 10.0pt; font-family: Tahoma>(تهیه شده توسط نرم افزار مبنا19)</span></font></h3>\r\n\t\t\t</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t<span lang=AR-SA dir=RTL style=font-size: 10.0pt; font-family: Tahoma><font face=Tahoma size=2>\r\n\t\t\tگروه عناصر ساختماني</span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t<span style=font-family: Tahoma><font size=2>RG</font></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>A</font></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 colspan=2>\r\n\t\t\t<span style=font-family: Tahoma><font size=2>Û</font></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>U</font></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t<span style=font-family: Tahoma><font size=2>ÛA</font></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font size=2 face=Tahoma>UA</font></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><span lang=fa>\r\n\t\t\t<font size=2 face=Tahoma>واحد</font></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><span lang=fa><b>\r\n\t\t\t<font face=Tahoma size=2>-</font></b></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t<span style=font-family: Tahoma><font size=2>m</font><sup><font size=2>2</font></sup></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 colspan=2>\r\n\t\t\t<span style=font-family: Tahoma><font size=2>(W/m<sup>2</sup>K)</font></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t<span style=font-family: Tahoma><font size=2>(W/m<sup>2</sup>K)</font></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t<span style=font-family: Tahoma><font size=2>(W/K)</font></span></td>\r\n\t\t\t<td align=center bgcolor=#CCCCCC style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t<span style=font-family: Tahoma><font size=2>(W/K)</font></span></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>\r\n\t\t\t<p align=right><font face=Tahoma size=2>دیوار</font></td>\r\n\t\t\t<td align=center style=border-style:solid; border-width:1px; padding-left:4px; padding-right:4px; padding-top:1px; padding-bottom:1px solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>-");
            // TotalCalculations is called once, and the figures of all seven rows come from its
            // result cc.
            calculation.Calculation calc = new calculation.Calculation();
            // All per-category areas, U values and UA values shown below come from this single
            // result object.
            commonlayer.totalCalc cc = calc.TotalCalculations(false);
            // RG is shown only on the glazing row. Every other row has a literal '-' in that
            // column.
            string rgString = "-";
            // An RG of 0 is shown as "-". Any other value is rounded to two decimals and shown
            // only in the glazing row.
            if (cc.RgTotal != 0)
                rgString = Math.Round(cc.RgTotal, 2).ToString();
            // The reference total is the sum of the seven category reference UA values.
            float iaAi = cc.UASourceTotalWall + cc.UASourceTotalCeil + cc.UASourceTotalFloorAir + cc.UASourceTotalFloorG + cc.UASourceTotalWindow + cc.UASourceTotalDoor + cc.UASourceTotalNotControl;
            // For group 1 only, gamma times useful volume is added to the reference total. The
            // label added further down states this. For example, 0.3 × 500 m3 adds 150 W/K.
            if (commonlayer.GlobalVar.groupNumber == 1)
            {
                // cityId is passed through Convert.ToInt32 for calculateGama. All of gamma's other
                // inputs, and the volume it multiplies, also come from GlobalVar.
                iaAi = iaAi + calc.calculateGama(Convert.ToInt32(commonlayer.GlobalVar.cityId), commonlayer.GlobalVar.projectId, commonlayer.GlobalVar.usefullA, commonlayer.GlobalVar.sunInd, commonlayer.GlobalVar.isVilla, commonlayer.GlobalVar.isContinuous, false) * commonlayer.GlobalVar.usefullVOl;
            }
            // The design total is the sum of the seven category design UA values.
            float iaA = cc.UADesignTotalWall + cc.UADesignTotalCeil + cc.UADesignTotalFloorAir + cc.UADesignTotalFloorG + cc.UADesignTotalWindow + cc.UADesignTotalDoor+cc.UADesignTotallNotControl;
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            // Wall and glazing areas print unrounded. The other area cells round to two decimals.
            sb.Append(cc.AreaTotalWall.ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 colspan=2>");
            // Each row puts the reference U in the two-column cell and the design U in the single
            // cell after it. Reference UA and design UA follow.
            sb.Append(Math.Round(cc.USourceTotalWall, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 colspan=1>");
            // A design U of exactly 0 is shown as "-". The UA columns always print a number.
            if (cc.UDesignTotalWall != 0)
                sb.Append(Math.Round(cc.UDesignTotalWall, 2).ToString());
            else
                sb.Append("-");
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UASourceTotalWall, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UADesignTotalWall, 2).ToString());
            // The roof row is written in the same cell order as the wall row, with '-' in its RG
            // cell.
            sb.Append("</td>\r\n</tr>\r\n\t\t<tr>\r\n\t\t\t<td style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font face=Tahoma size=2>بام تخت یا شیب دار</font></td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>-</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 >");
            sb.Append(Math.Round(cc.AreaTotalCeil, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 colspan=2>");
            sb.Append(Math.Round(cc.USourceTotalCeil, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            if (cc.UDesignTotalCeil != 0)
                sb.Append(Math.Round(cc.UDesignTotalCeil, 2).ToString());
            else
                sb.Append("-");
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UASourceTotalCeil, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UADesignTotalCeil, 2).ToString());
            // The floor-over-air row follows, with the same cells as the roof row.
            sb.Append("</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font face=Tahoma size=2>کف در تماس با هوا</font></td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>-</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.AreaTotalFloorAir, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 colspan=2>");
            sb.Append(Math.Round(cc.USourceTotalFloorAir, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            if (cc.UDesignTotalFloorAir != 0)
                sb.Append(Math.Round(cc.UDesignTotalFloorAir, 2).ToString());
            else
                sb.Append("-");
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UASourceTotalFloorAir, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UADesignTotalFloorAir, 2).ToString());
            // The floor-on-ground row follows, with the same cells as the roof row.
            sb.Append("</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font face=Tahoma size=2>کف در تماس با خاک</font></td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>-</td>\r\n\t\t    <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.AreaTotalFloorG, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 colspan=2>");
            sb.Append(Math.Round(cc.USourceTotalFloorG, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            if (cc.UDesignTotalFloorG != 0)
                sb.Append(Math.Round(cc.UDesignTotalFloorG, 2).ToString());
            else
                sb.Append("-");
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UASourceTotalFloorG, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UADesignTotalFloorG, 2).ToString());
            // The glazing row is the only row whose RG cell shows rgString.
            sb.Append("</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000><font face=Tahoma size=2>جدار نور گذر</font></td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(rgString);
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(cc.AreaTotalWindow.ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000 colspan=2>");
            sb.Append(Math.Round(cc.USourceTotalWindow, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            if (cc.UDesignTotalWindow != 0)
                sb.Append(Math.Round(cc.UDesignTotalWindow, 2).ToString());
            else
                sb.Append("-");
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UASourceTotalWindow, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UADesignTotalWindow, 2).ToString());
            // The door row carries bottom borders, because it closed the table before the
            // uncontrolled row was added after it.
            sb.Append("</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000><font face=Tahoma size=2>در</font></td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1>-</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1>");
            sb.Append(Math.Round(cc.AreaTotalDoor, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=2>");
            sb.Append(Math.Round(cc.USourceTotalDoor, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1>");
            if (cc.UDesignTotalDoor != 0)
                sb.Append(Math.Round(cc.UDesignTotalDoor, 2).ToString());
            else
                sb.Append("-");
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1>");
            sb.Append(Math.Round(cc.UASourceTotalDoor, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center style=border-style: solid; border-width: 1px bordercolor=#000000>");
            sb.Append(Math.Round(cc.UADesignTotalDoor, 2).ToString());
            sb.Append("</td>\r\n\t\t</tr>");
            // The uncontrolled-space row is built from its own literals, and each of its cells
            // opens a Tahoma font element.
            sb.Append("<tr><td><font face=Tahoma size=2>فضای کنترل نشده</font>");
            sb.Append("</td>\r\n\t\t\t            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1><font face=Tahoma size=2>");
            sb.Append("-");
            sb.Append("</td>\r\n\t\t\t            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1><font face=Tahoma size=2>");
            sb.Append(Math.Round(cc.AreaTotalNotControl, 2).ToString());
            sb.Append("</td>\r\n\t\t\t            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=2><font face=Tahoma size=2>");
            sb.Append(Math.Round(cc.USourceTotalNotControl, 2).ToString());
            sb.Append("</td>\r\n\t\t\t            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1><font face=Tahoma size=2>");
            if (cc.UDesignTotalNotControl != 0)
                sb.Append(Math.Round(cc.UDesignTotalNotControl, 2).ToString());
            else
                sb.Append("-");
            sb.Append("</td>\r\n\t\t\t            <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1><font face=Tahoma size=2>");
            sb.Append(Math.Round(cc.UASourceTotalNotControl, 2).ToString());
            sb.Append("</td>\r\n                        <td align=center style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000 colspan=1><font face=Tahoma size=2>");
            // This prints UADesignTotallNotControl, the same field that is summed into iaA.
            sb.Append(Math.Round(cc.UADesignTotallNotControl, 2).ToString());
            // The reference total row shows iaAi to two decimals. For group 1, a label follows it
            // saying that the gamma increase in useful volume was included.
            sb.Append("</td>\r\n                    </tr>\r\n\t\t<tr>\r\n\t\t\t<td bgcolor=#CCCCCC style=border-style: solid; border-width: 1px bordercolor=#000000 align=left>\r\n\t\t\t<font face=Tahoma size=2>&nbsp;&nbsp;توان حرارتی مرجع&nbsp;&nbsp;<span lang=en-us><font size=2>(W/K)</font></span></font></td>\r\n\t\t\t<td colspan=7 bgcolor=#CCCCCC style=border-style: solid; border-width: 1px bordercolor=#000000 align=right>\r\n\t\t\t<span lang=en-us><font face=Tahoma size=2>&nbsp;&nbsp;");
            sb.Append(Math.Round(iaAi, 2).ToString());
            if (commonlayer.GlobalVar.groupNumber == 1)
            {
                sb.Append("&nbsp;&nbsp;&nbsp;&nbsp;(با درنظر گرفتن افزایش مقدار ضریب گاما در حجم مفید ساختمان)");
            }
            // The design total row shows iaA to two decimals.
            sb.Append("</font>\r\n\t\t\t</span></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td bgcolor=#CCCCCC style=border-style: solid; border-width: 1px bordercolor=#000000 align=left>\r\n\t\t\t<font face=Tahoma size=2>&nbsp;&nbsp;توان حرارتی طرح&nbsp;&nbsp;<span lang=en-us><font size=2>(W/K)</font></span></font></td>\r\n\t\t\t<td colspan=7 bgcolor=#CCCCCC style=border-style: solid; border-width: 1px bordercolor=#000000 align=right>\r\n\t\t\t<span lang=en-us><font face=Tahoma size=2>&nbsp;&nbsp;");
            sb.Append(Math.Round(iaA, 2).ToString());
            // The closing note says the design is not acceptable when the design value exceeds the
            // reference value. The two boxes that follow record that verdict for this project.
            sb.Append("</font>\r\n\t\t\t</span></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td colspan=8 style=border-style: solid; border-width: 1px bordercolor=#000000>\r\n\t\t\t<p class=MsoNormal dir=RTL style=text-align: right; direction: rtl; unicode-bidi: embed>\r\n\t\t\t<span lang=FA style=font-family: Tahoma><font face=Tahoma size=2>در صورتی \r\n\t\t\tکه مقدار ضریب انتقال حرارت طرح </font></span><span dir=LTR>\r\n\t\t\t<font size=2 face=Tahoma>H</font></span><span lang=FA style=font-family: Tahoma><font face=Tahoma size=2> \r\n\t\t\tاز ضریب انتقال حرارت مرجع </font></span><span lang=FA>\r\n\t\t\t<font size=2 face=Tahoma>Ĥ</font></span><span lang=FA style=font-family: Tahoma><font face=Tahoma size=2> \r\n\t\t\tبیشتر باشد طراحی قابل قبول نیست و مشخصات عناصر (میزان عایقکاری \r\n\t\t\tحرارتی،....) باید تغییر یابد.</font></span></p>\r\n\t\t\t<p class=MsoNormal dir=RTL style=text-align: right; direction: rtl; unicode-bidi: embed>\r\n\t\t\t<span lang=FA style=font-family: Tahoma><font size=2>&nbsp;</font></span></p>\r\n\t\t\t<p class=MsoNormal align=center dir=RTL style=direction: rtl; unicode-bidi: embed>\r\n\t\t\t<span lang=FA style=font-family: Tahoma><font face=Tahoma size=2>عایق کاری \r\n\t\t\tحرارتی ساختمان از لحاظ مبحث 19 روش کارکردی:</font></span></p>\r\n\t\t\t<p class=MsoNormal align=center dir=RTL style=direction: rtl; unicode-bidi: embed>\r\n\t\t\t<span lang=FA style=font-family: Tahoma><font face=Tahoma size=2>مورد \r\n\t\t\tتائید می باشد</font></span><font face=Tahoma size=3><input type=checkbox name=C11 value=ON disabled=true ");
            // Both totals are rounded to two decimals before the comparison. A design total that
            // equals the reference at two decimals counts as accepted. The two conditions are
            // complementary, so exactly one box is ticked.
            if (Math.Round(iaA, 2) <= Math.Round(iaAi, 2))
                sb.Append(" checked=true");
            sb.Append("></font><span lang=FA style=font-family: Tahoma><font face=Tahoma size=2>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; \r\n\t\t\tمورد تائید نمی باشد</font></span><font face=Tahoma size=3><input type=checkbox name=C12 value=ON disabled=true ");
            // For example, a design total of 812.344 rounds to 812.34, and a reference total of
            // 812.336 rounds to 812.34, so the design still counts as accepted.
            if (Math.Round(iaA, 2) > Math.Round(iaAi, 2))
                sb.Append(" checked=true");
            sb.Append("></font></td>\r\n\t\t                    </tr>\r\n\t                    </table>\r\n                    </div>\r\n\r\n                    </body>\r\n\r\n                    </html>");
            return sb.ToString();
        }

        /// <summary>
        /// فرم اطلاعات کلی روش تجویزی
        /// </summary>
        /// <returns></returns>
        public string tajViziTotalInfo()
        {
            // This prescriptive summary shows four disabled boxes, one for each adjustment factor:
            // solar use (85 percent), electric energy (120 percent), fewer glazed surfaces (88
            // percent) and new ventilation systems (82 percent).
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("<html dir=rtl>\r\n\r\n<head>\r\n<meta http-equiv=Content-Language content=fa>\r\n                            <meta http-equiv=Content-Type content=text/html; charset=utf-8>\r\n<title>فرم اطلاعات کلی روش تجویزی(تهیه شده توسط نرم افزار مبنا19)</title>\r\n</head>\r\n\r\n<body>\r\n\r\n<div align=center>\r\n\t<table dir=rtl border=0 width=600 cellspacing=0 cellpadding=0 id=table1>\r\n<tr>\r\n<td colspan=2 align=center><font face=Tahoma size=2>فرم اطلاعات کلی روش تجویزی\r\n (تهیه شده توسط نرم افزار مبنا19) \r\n</font></td>\r\n</tr>\r\n<tr>\r\n<td>&nbsp;</td>\r\n</tr>\t\r\n<tr>\r\n<td>&nbsp;</td>\r\n</tr>\t\r\n<tr>\r\n\t\t\t<td bordercolor=#000000 colspan=2 dir=rtl height=26>\r\n\t\t\t<p align=right><font face=Tahoma size=2><span lang=fa>با \r\n\t\t\tتوجه به شرایط طرح ، ضرایب مورد استفاده (طبق بند 2-2-3-19) مشخص گردد.</span></font></td>\r\n\t\t</tr>\r\n\r\n\t\t<tr>\r\n\t\t\t<td bordercolor=#000000 width=222>&nbsp;</td>\r\n\t\t\t<td bordercolor=#000000 width=378>&nbsp;</td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td bordercolor=#000000 width=222><span lang=fa>\r\n\t\t\t<font size=2 face=Tahoma>بهره گیری از انرژی خورشیدی</font></span></td>\r\n\t\t\t<td bordercolor=#000000 width=378><font face=Tahoma>\r\n\t\t\t<input type=checkbox disabled=true name=C1 value=ON ");
            // hasSolar is the only answer taken from Calculation. The other three come straight
            // from GlobalVar flags, which must already match the project.
            calculation.Calculation calc = new calculation.Calculation();
            if (calc.hasSolar())
                sb.Append(" checked=true");
            sb.Append("></font><span lang=fa><font size=2 face=Tahoma>ضریب \r\n\t\t\tکاهش 85 درصد</font></span></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td bordercolor=#000000 width=222><span lang=fa>\r\n\t\t\t<font size=2 face=Tahoma>استفاده از انرژی برقی</font></span></td>\r\n\t\t\t<td bordercolor=#000000 width=378><font face=Tahoma>\r\n\t\t\t<input type=checkbox name=C2 value=ON disabled=true ");
            if (commonlayer.GlobalVar.isElecterical)
                sb.Append(" checked=true");
            sb.Append("></font><span lang=fa><font size=2 face=Tahoma>ضریب \r\n\t\t\tافزایش 120 درصد</font></span></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td bordercolor=#000000 width=222><span lang=fa>\r\n\t\t\t<font size=2 face=Tahoma>امکان کاهش سطوح نور گذر</font></span></td>\r\n\t\t\t<td bordercolor=#000000 width=378><font face=Tahoma>\r\n\t\t\t<input type=checkbox name=C3 value=ON disabled=true ");
            if (commonlayer.GlobalVar.hasDecrease88)
                sb.Append(" checked=true");
            sb.Append("></font><span lang=fa><font size=2 face=Tahoma>ضریب \r\n\t\t\tکاهش 88 درصد</font></span></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td bordercolor=#000000 width=222><span lang=fa>\r\n\t\t\t<font size=2 face=Tahoma>استفاده از سیستم های نوین تهویه</font></span></td>\r\n\t\t\t<td bordercolor=#000000 width=378><font face=Tahoma>\r\n\t\t\t<input type=checkbox name=C4 value=ON disabled=true ");
            if (commonlayer.GlobalVar.haveVentilation)
                sb.Append(" checked=true");
            // This closes the table and the page. The method takes no arguments, so its output
            // depends only on Calculation and GlobalVar.
            sb.Append("></font><span lang=fa><font size=2 face=Tahoma>ضریب \r\n\t\t\tکاهش 82 درصد</font></span></td>\r\n\t\t</tr>\r\n\t\t</table>\r\n</div>\r\n\r\n</body>\r\n\r\n</html>\r\n\r\n");
            return sb.ToString();
        }
        /// <summary>
        /// فرم شماره 3 روش تجویزی
        /// </summary>
        /// <returns></returns>
        public string TajviziForm3()
        {
            // Prescriptive form 3 lists one or two rows per element other than windows and doors.
            // Each row has the surface mass, reference R, adjustment factor, adjusted R and design
            // R. Totals and a pass or fail verdict follow.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The header spans three rows. Wall type takes two columns, then surface mass, then
            // thermal resistance split into reference (original, factor, final) and design.
            sb.Append("<html dir=rtl>\r\n\r\n<head>\r\n<meta http-equiv=Content-Language content=fa>\r\n                            <meta http-equiv=Content-Type content=text/html; charset=utf-8>\r\n<title>فرم شماره 3 روش تجویزی(تهیه شده توسط نرم افزار مبنا19)</title>\r\n</head>\r\n\r\n<body>\r\n\r\n<div align=center>\r\n\t<table dir=rtl border=1 width=100% cellspacing=0 cellpadding=0 bordercolor=#000000 id=table1 style=border-collapse: collapse>\r\n<tr>\r\n<td colspan=7 align=center><font face=Tahoma size=2>فرم شماره 3 روش تجویزی\r\n (تهیه شده توسط نرم افزار مبنا19) \r\n</font></td>\r\n</tr>\t\t\r\n<tr>\r\n\t\t\t<td align=center rowspan=3 colspan=2 bgcolor=#C0C0C0>\r\n\t\t\t<font face=Tahoma size=2><span lang=fa>نوع جدار</span></font></td>\r\n\t\t\t<td align=center rowspan=3 bgcolor=#C0C0C0>\r\n\t\t\t<font face=Tahoma size=2><span lang=fa>جرم سطحی</span> kg/m2</font></td>\r\n\t\t\t<td align=center colspan=4 bgcolor=#C0C0C0>\r\n\t\t\t<font face=Tahoma size=2><span lang=fa>مقاومت حرارتی </span>\r\n\t\t\tKm2/W</font></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td align=center colspan=3 bgcolor=#C0C0C0>\r\n\t\t\t<font face=Tahoma size=2><span lang=fa>مرجع</span></font></td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0><font face=Tahoma size=2>\r\n\t\t\t<span lang=fa>طرح</span></font></td>\r\n\t\t</tr>\r\n\t\t<tr>\r\n\t\t\t<td align=center bgcolor=#C0C0C0><font face=Tahoma size=2>\r\n\t\t\t<span lang=fa>اصلی</span></font></td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0><font face=Tahoma size=2>\r\n\t\t\t<span lang=fa>ضریب</span></font></td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0><font face=Tahoma size=2>\r\n\t\t\t<span lang=fa>نهایی</span></font></td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0>&nbsp;</td>\r\n\t\t</tr>");

            calculation.Calculation calc = new calculation.Calculation();
            // One Dao serves the element list, the hasPeripheral test and every coefficient lookup
            // in the loop.
            dataAccessLayer.Dao d = new dataAccessLayer.Dao();
            // The elements come from GlobalVar.projectId, as in form 2.
            System.Collections.ArrayList al = d.loadJedars(commonlayer.GlobalVar.projectId);
            //جرم سطحی کل
            float wholeMass = 0;
            //مقاومت کل
            float r = 0;

            // adjustedTotal adds rt times the factor over every printed row, and designTotal adds
            // the matching design R values.
            float adjustedTotal = 0;
            //مقاومت طرح کل
            float designTotal = 0;
            // hasPass starts true and can only change to false. One failing row fails the whole
            // building.
            bool hasPass = true;
            for (int i = 0; i < al.Count; i++)
            {
                commonlayer.elementGroupNodeDto node = (commonlayer.elementGroupNodeDto)al[i];
                // The category decides which elements are skipped and is also the first key of
                // every coefficient lookup.
                int jedarIndex = calc.findJedarIndex(node.SeptumGroup, node.SeptumType);

                // Windows (4) and doors (5) are skipped completely. They add no row and no mass.
                if (jedarIndex != 4 && jedarIndex != 5)
                {
                    // findWallWeight returns the wall-type label that is shown in the second
                    // column and used as the second key of findTajviziCoeff.
                    string wType = calc.findWallWeight(node.SeptumGroup, node.SeptumType, node.ID, false);
                    // Each element's surface mass is added once, even when it produces two rows
                    // below.
                    float effectiveMass =  calc.massOfAreaOfaWall(node.SeptumGroup, node.SeptumType, node.ID , false);
                    // wholeMass is updated before the branches, so an element adds its mass even
                    // when it produces no row.
                    wholeMass += effectiveMass;
                    // rt stays 0 unless a lookup or getPrescriptiveRsourse sets it, and a row is
                    // written with that value either way.
                    float rt = 0;

                    // This test holds whenever wType is not empty, whatever the group is. An
                    // element with empty wType goes on to the two-row branch only in group 2.
                    if ((node.SeptumGroup != 2 && wType != "") || (node.SeptumGroup == 2 && wType != ""))
                    {
                        if (node.SeptumGroup == 2 && wType != "")
                        {
                            // Both branches read rt from the coefficient table for this category
                            // and wType, and use the same group column choice.
                            if (d.hasPeripheral(node.ID, false))
                            {
                                commonlayer.TajviziCoeffDto go = d.findTajviziCoeff(jedarIndex, wType);
                                if (go != null)
                                {
                                    // Group numbers other than 1 and 2 read the Group3 column. A
                                    // missing coefficient row leaves rt at 0.
                                    if (commonlayer.GlobalVar.groupNumber == 1)
                                        rt = go.Group1;
                                    else if (commonlayer.GlobalVar.groupNumber == 2)
                                        rt = go.Group2;
                                    else
                                        rt = go.Group3;
                                }
                            }
                            else
                            {
                                commonlayer.TajviziCoeffDto k = d.findTajviziCoeff(jedarIndex, wType);
                                if (k != null)
                                {
                                    if (commonlayer.GlobalVar.groupNumber == 1)
                                        rt = k.Group1;
                                    else if (commonlayer.GlobalVar.groupNumber == 2)
                                        rt = k.Group2;
                                    else
                                        rt = k.Group3;
                                }
                            }

                        }
                        else if (node.SeptumGroup != 2 && wType != "")
                        {
                            // Elements outside group 2 take their reference R from the calculation
                            // module instead of the coefficient table.
                            rt = calc.getPrescriptiveRsourse(node.ID , node.SeptumType , jedarIndex , commonlayer.GlobalVar.groupNumber , false);
                        }
                        // r adds the unadjusted reference values over every row and is shown in
                        // the original column of the totals.
                        r = r + rt;
                        // The factor gives the adjusted column and its total; the pass test compares
                        // the adjusted value.
                        float coeff = calc.tajviziCoeff();
                        // For example, a reference R of 2 and a factor of 0.85 give an adjusted R
                        // of 1.7.
                        float finalRTajuiz = rt * coeff;
                        adjustedTotal += finalRTajuiz;
                        // RDesign gives the element's design resistance, which is shown in the
                        // last column and compared against the adjusted reference.
                        float R = calc.RDesign(node.ID, node.SeptumType.ToString(), node.Thickness  , jedarIndex, node.HasCurtain,
                                                node.SeptumType, false , node.SeptumGroup);
                        designTotal += R;
                        // Once hasPass is false, the comparison is skipped for the remaining rows,
                        // but their rows and totals are still written.
                        if (hasPass)
                        {
                            // Both values are rounded to two decimals first, so values that differ
                            // only past the second decimal do not fail.
                            if (Math.Round(finalRTajuiz, 2) > Math.Round(R, 2))
                                hasPass = false;
                        }

                        // This writes one row: element name, wall type, surface mass, reference R,
                        // factor, adjusted R and design R, all rounded to two decimals except the
                        // name and type.
                        sb.Append("<tr>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                        sb.Append(node.Name);
                        sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>&nbsp;");
                        sb.Append(wType);
                        sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                        sb.Append(Math.Round(effectiveMass, 2).ToString());
                        sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                        sb.Append(Math.Round(rt, 2).ToString());
                        sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                        sb.Append(Math.Round(coeff, 2).ToString());
                        sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                        sb.Append(Math.Round(finalRTajuiz, 2).ToString());
                        sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                        sb.Append(Math.Round(R, 2).ToString());
                        sb.Append("</td>\r\n\t\t                    </tr>");
                    }
                    else if (node.SeptumGroup == 2 && wType == "")
                    {
                        //محاسبات عایق های پیرامونی و تمام سطح
                        float rtp = 0;
                        // A group 2 element with no wall type gets two rows, one for perimeter
                        // insulation and one for full-surface insulation. Each row looks up its
                        // own coefficient by this label.
                        string[] k = { "عایق پیرامونی", "عایق زیر تمام سطح" }; 
                        // The two insulation labels are handled in the fixed order perimeter
                        // first, then full surface.
                        for (int cc = 0; cc < k.Length; cc++)
                        {
                            // The label is used both as the lookup key and as the text of the
                            // second column.
                            string insulationType = k[cc];
                            commonlayer.TajviziCoeffDto go = d.findTajviziCoeff(jedarIndex, insulationType);
                            // A label whose lookup returns null gets 0, as a missing row does above.
                            rtp = 0;
                            if (go != null)
                            {
                                if (commonlayer.GlobalVar.groupNumber == 1)
                                    rtp = go.Group1;
                                else if (commonlayer.GlobalVar.groupNumber == 2)
                                    rtp = go.Group2;
                                else
                                    rtp = go.Group3;
                            }

                            // rt is overwritten for each label, so the second row never carries
                            // the first row's value.
                            rt = rtp;
                            // Both rows add to r and to adjustedTotal, so an element in this
                            // branch contributes twice to those totals.
                            r = r + rt;
                            float coeff = calc.tajviziCoeff();
                            float finalRTajuiz = rt * coeff;
                            adjustedTotal += finalRTajuiz;

                            // Both rows call RDesign with the same arguments, so they show the
                            // same design R.
                            float RPeripheral = calc.RDesign(node.ID , node.SeptumType.ToString(), node.Thickness , jedarIndex, node.HasCurtain,
                                               node.SeptumType, false , node.SeptumGroup);
                            // designTotal receives this value once for each of the two rows.
                            designTotal += RPeripheral;
                            if (hasPass)
                            {
                                if (Math.Round(finalRTajuiz, 2) > Math.Round(RPeripheral, 2))
                                    hasPass = false;
                            }

                            sb.Append("<tr>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                            sb.Append(node.Name);
                            sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>&nbsp;");
                            sb.Append(insulationType);
                            sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                            // The same element mass appears on both rows, but it was added to
                            // wholeMass only once.
                            sb.Append(Math.Round(effectiveMass ,2).ToString());
                            sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                            sb.Append(Math.Round(rt, 2).ToString());
                            sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                            sb.Append(Math.Round(coeff, 2).ToString());
                            sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                            sb.Append(Math.Round(finalRTajuiz , 2).ToString());
                            sb.Append("</td>\r\n\t\t\t                    <td align=center><font face=Tahoma size=2>");
                            sb.Append(Math.Round(RPeripheral , 2).ToString());
                            sb.Append("</td>\r\n\t\t                    </tr>");
                        }
                    }

                }

            }
            // The totals row shows wholeMass, r, a blank factor cell, adjustedTotal and
            // designTotal, each rounded to two decimals.
            sb.Append("<tr>\r\n\t\t\t<td align=center bgcolor=#C0C0C0 colspan=2>\r\n\t\t\t<p align=left><font face=Tahoma size=2><span lang=fa>مجموع</span></font></td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0>");
            sb.Append(Math.Round(wholeMass, 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0>");
            sb.Append(Math.Round(r , 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0>&nbsp;</td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0>");
            sb.Append(Math.Round(adjustedTotal , 2).ToString());
            sb.Append("</td>\r\n\t\t\t<td align=center bgcolor=#C0C0C0>");
            sb.Append(Math.Round(designTotal , 2).ToString());
            // The note says that if one group's mean heat-transfer coefficient exceeds the
            // regulation's maximum, the performance method must be used instead. The verdict boxes
            // follow, and only the first is ticked while hasPass is true.
            sb.Append("</td>\r\n\t\t</tr>\r\n        <tr>\r\n\t\t\t<td align=right colspan=7>\r\n\t\t\t\r\n\t\t\t<span lang=AR-SA style=line-height: 130%; font-family: Tahoma; font-weight: normal>\r\n\t\t\t<font face=Tahoma size=1>وضیح: در صورتیکه ضریب انتقال حرارت متوسط یکی از گروه \r\n\t\t\tهای عناصر ساختمانی بیش از مقدار حداکثر تعیین شده در مبحث 19 باشد، \r\n\t\t\tلازم است از روش طراحی الف استفاده شود. جزئیات این محاسبات و مقادیر \r\n\t\t\tلازم برای تعیین ضریب انتقال حرارت مرجع در فرم 3 چک لیست ارائه می \r\n\t\t\tگردد.</font></span>\r\n\t\t\t<p class=MsoNormal align=center dir=RTL style=direction: rtl; unicode-bidi: embed>\r\n\t\t\t<span lang=FA style=font-family: Tahoma><font face=Tahoma size=2>عایق کاری \r\n\t\t\tحرارتی ساختمان از لحاظ مبحث 19 روش</span><span style=font-family: Tahoma>\r\n\t\t\t<span lang=fa>تجویزی</span></span><span lang=FA style=font-family: Tahoma>:</span></font></p>\r\n\t\t\t<p class=MsoNormal align=center dir=RTL style=direction: rtl; unicode-bidi: embed>\r\n\t\t\t<span lang=FA style=font-family: Tahoma><font face=Tahoma size=2>مورد \r\n\t\t\tتائید می باشد</font></span><font face=Tahoma size=3><input type=checkbox name=C11 value=ON disabled=true ");
            if (hasPass)
                sb.Append(" checked=true");
            sb.Append("></font><span lang=FA style=font-family: Tahoma><font face=Tahoma size=2>&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp; \r\n\t\t\tمورد تائید نمی باشد</font></span><font face=Tahoma size=3><input type=checkbox name=C12 value=ON disabled=true ");
            // Exactly one of the two boxes is ticked, because this test is the negation of the one
            // above.
            if (hasPass == false)
                sb.Append(" checked=true");
            sb.Append("></font></td>\r\n\t\t</tr>\r\n\r\n\t</table>\r\n</div>\r\n\r\n</body>\r\n\r\n</html>\r\n");
            return sb.ToString();
        }


        /// <summary>
        /// گزارش شماتیک لایه های ترسیمی
        /// </summary>
        /// <param name="R"></param>
        /// <param name="u"></param>
        /// <returns></returns>
        public string buildLayerReport(string name, int id, int grp, int typ, System.Collections.ArrayList layerArr, string u, string R)
        {
            // This builds a one-page schematic for one element. It has a layer table from layerArr
            // and side panels with the project name, surface weight, element name and type. It
            // also shows the u and R passed in, the air-film sum, a scale label and a picture laid
            // out by group.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // totalCell is the column span of the cell holding the layer table, and hg in the
            // footer must match it.
            int totalCell = 1;
            // Group 0 elements use two columns for the table cell, and later a six-column footer,
            // instead of one column and five.
            if (grp == 0)
                totalCell = 2;

                // The outer table's first row holds the layer table inside a cell spanning
                // totalCell columns, plus a cell for the logo image read from the application
                // folder.
                sb.Append("<html dir=rtl>\r\n\r\n                            <head>\r\n                            <meta http-equiv=Content-Language content=fa>\r\n                            <meta http-equiv=Content-Type content=text/html; charset=utf-8>\r\n                            <title></title>\r\n                            </head>\r\n\r\n                            <body style=text-align: center>\r\n\r\n                            <font face=tahoma size=1>\r\n                            <table dir=rtl border=0 width=100% id=table1 cellspacing=0 height=100%>\r\n                                   \r\n\r\n                                    <tr>\r\n\t\t                            <td rowspan=7 style=border-right-style: solid; border-right-width: 1px; border-top-style: solid; border-top-width: 1px; padding: 0 bordercolor=#000000 width=10>\r\n\t\t                            &nbsp;</td>\r\n\t\t                            <td height=289 rowspan=7 style=border-top-style: solid; border-top-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px bordercolor=#000000 width=75% colspan=" + totalCell + ">\r\n\r\n                            <font face=tahoma size=1>\r\n\t\t                            <table border=1 width=100% cellspacing=0 id=table10 bordercolor=#666666>\r\n\r\n                                         <tr bgcolor=#C0C0C0>\r\n\t\t\t\t                            <td nowrap width=62 align=center><font size=2>شماره لایه</font></td>\r\n\t\t\t\t                            <td  align=center><font size=2>نام</font></td>\r\n\t\t\t\t                            <td width=150 nowrap align=center><font size=2>ضریب هدایت \r\n\t\t\t\t                            حرارتی مفید</font><p><font size=2>(<span lang=en-us>W/m.K</span>)</font></td>\r\n\t\t\t\t                            <td nowrap width=77 align=center><font size=2>وزن مخصوص</font><p>\r\n\t\t\t\t                            <span lang=en-us><font size=2>(kg/m<sup>3</sup>)</font></span></td>\r\n\t\t\t\t                            <td nowrap width=70 align=center><font size=2>ضخامت</font><p>\r\n\t\t\t\t                            <font size=2><span lang=en-us>(m)</span></font></td>\r\n\t\t\t\t                            <td width=97 nowrap align=center><font size=2>مقاومت \r\n\t\t\t\t                            حرارتی</font><p><span lang=en-us><font size=2>(m<sup>2</sup>.K/W)</font></font></span></td>\r\n\t\t\t                            </tr>");
                calculation.Calculation calc = new calculation.Calculation();
                // The surface weight is computed here from grp, typ and id, not passed in, and is
                // rounded to two decimals for the side panel.
                double weight = Math.Round( calc.massOfAreaOfaWall(grp, typ , id , false) , 2);
                char c = '"';
                for(int i=0 ; i < layerArr.Count ; i++)
                {
                    // Each layerArr entry is an object[] laid out as fillGrid builds it: [ID, row
                    // number, name, λ, density, thickness in m, R]. Slot 0 is not printed.
                    object[] objs = (object[])layerArr[i];
                    // The six cells print slots 1 to 6 with ToString, so the λ, density, thickness
                    // and R values appear with their default formatting.
                    sb.Append(" <tr>\r\n\t\t\t\t                            <td nowrap width=62 align=center><font face=tahoma size=2>" + objs[1].ToString() + "</td>\r\n" +
                            "\t\t\t\t                            <td align=center><font face=tahoma size=2>" + objs[2].ToString() + "</font></td>\r\n" +
                            "\t\t\t\t                            <td width=150 nowrap align=center><font face=tahoma size=2>" + objs[3].ToString() + "</font></td>\r\n" +
                            "\t\t\t\t                            <td nowrap width=77 align=center><font face=tahoma size=2>" + objs[4].ToString() + "</font></td>\r\n" +
                            "\t\t\t\t                            <td nowrap width=70 align=center><font face=tahoma size=2>" + objs[5].ToString() + "</font></td>\r\n" +
                            "\t\t\t\t                            <td width=97 nowrap align=center><font face=tahoma size=2>" + objs[6].ToString() + "</font></td>\r\n" +
                            "\t\t\t                            </tr>");
                }

                // u and R are printed exactly as the caller passes them. Only the air-film value
                // and the element type label are computed here.
                sb.Append("</table>\r\n\t\t                            </font>\r\n\r\n\t\t                            </font></td>\r\n\t\t                            <td width=10 rowspan=7 style=border-left-style: solid; border-left-width: 1px; border-top-style: solid; border-top-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px bordercolor=#000000 >\r\n\t\t                            &nbsp;</td>\r\n\t\t                            <td rowspan=7 style=padding: 0 bordercolor=#000000 width=10>&nbsp;</td>\r\n\t\t                            <td width=25% align=center height=110 style=padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px>\r\n\t\t                            <img border=0 src=" + c + System.Windows.Forms.Application.StartupPath + "\\mabna.jpg" + c + " width=163 height=110></td>\r\n\t                            </tr>\r\n\t                            </font>\r\n\t                            <tr>\r\n\t\t                            <td width=30% align=right style=padding: 0>\r\n\r\n                            <font face=tahoma size=1>\r\n\t\t                            <table border=1 width=100% id=table11 cellspacing=1 style=border-style: double; border-width: 3px bordercolor=#666666>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td><font size=2 face=tahoma>عنوان پروژه: " + commonlayer.GlobalVar.projectName + "</font></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td><font size=2 face=tahoma>وزن سطحی جدار: " + weight + " (kg/m<sup><font face=Tahoma size=1>2</font></sup>)</font></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td><font size=2 face=tahoma>عنوان جدار: " + name + "</font></td>\r\n\t\t\t                            </tr>\r\n                                        <tr>\r\n\t\t\t\t                            <td><font size=2 face=tahoma>نوع جدار: " + calc.findJedarType(grp, typ) + "</font></td>\r\n\t\t\t                            </tr>\r\n\t\t                            </table>\r\n\t\t                            </font></td>\r\n\t                            </tr>\r\n\t                            <tr>\r\n\t\t                            <td align=right style=padding: 0 height=5 width=25%></td>\r\n\t                            </tr>\r\n\t                            <tr>\r\n\t\t                            <td width=25% align=right style=padding: 0>\r\n\t\t                            <font face=tahoma size=2>\r\n\t\t                            <table border=1 width=100% style=border-style: double; border-width: 3px id=table8 bordercolor=#666666 cellspacing=1>\r\n\t\t\t                            <tr>\r\n\t\t                            <td width=25% align=right bgcolor=#C0C0C0 height=20 style=border-style: solid; border-width: 1px bordercolor=#000000>\r\n\t\t                            <font size=2>مشخصات حرارتی</font></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            <tr>\r\n\t\t                            <td width=25% align=right height=28 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px bordercolor=#000000>\r\n\t\t                            <p align=right><font size=2>ضریب انتقال حرارت : <span>" + u + "<span lang=en-us> \r\n\t\t\t\t\t\t\t\t\t(W/m</font><sup><font face=Tahoma size=1>2</font></sup><font face=tahoma size=2>.K)</span></span></font><font face=tahoma size=2></td>\r\n\t\t\t                            </tr>\r\n                                    <tr>\r\n\t\t                            <td width=25% align=right height=28 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px bordercolor=#000000 dir=ltr>\r\n\t\t                            <p align=right dir=rtl></font>\r\n\t\t\t\t\t\t\t\t\t<font size=2>\r\n\t\t                            <font face=tahoma size=2>\r\n\t\t                            مقاومت حرارتی لایه هوا:</font>\r\n\t\t\t\t\t\t\t\t\t<span lang=en-us>\r\n\t\t                            <font face=tahoma size=2>");
                // airResistent is called with the same group and type as in form 1, so its two
                // films match the rows printed there.
                System.Collections.ArrayList al = calc.airResistent(grp, typ);
                // The two air films are added and printed as one value. For example, 0.13 + 0.04
                // gives 0.17.
                float sum = Convert.ToSingle(al[0]) + Convert.ToSingle(al[1]);
                sb.Append(sum.ToString() + "(m</font><sup><font face=Tahoma size=1>2</font></sup><font face=tahoma size=2>.K/W)</span></font><font face=tahoma size=2></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            <tr>\r\n\t\t                            <td width=25% align=right height=28 style=border-left-style: solid; border-left-width: 1px; border-right-style: solid; border-right-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px bordercolor=#000000>\r\n\t\t                            <font size=2 face=tahoma> مقاومت حرارتی کل :" + R + "</font><span lang=en-us><font size=2 face=tahoma> \r\n\t\t\t\t\t\t\t\t\t(m</font><font size=2><sup><font face=Tahoma size=1>2</font></sup><font face=tahoma size=2>.K/W)</font></span></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            \r\n\r\n\t\t                            </table>\r\n\t\t                            </td>\r\n                                    \r\n\t                            </tr>\r\n\r\n                                <tr>\r\n                                    <td width=25% align=right style=padding: height=5>\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td width=25% align=right style=padding: height=30>\r\n\t\t                            <font face=tahoma size=1>\r\n\t\t                            <table border=1 width=100% style=border-style: double; border-width: 3px id=table13 bordercolor=#666666 cellspacing=1>\r\n\t\t\t                            <tr>\r\n\t\t                            <td width=25% dir=rtl align=right bgcolor=#C0C0C0 height=20 style=border-style: solid; border-width: 1px bordercolor=#000000>\r\n\t\t                            <font size=2>"); 

                            // The scale label is written inside the grey cell of its own small
                            // table.
                            sb.Append("مقیاس:");
                            // The scale label is 10/3 for group 0 and 10/2 for every other group.
                            if(grp == 0)
                                sb.Append(" 10/3");
                            else
                                sb.Append(" 10/2");
                            sb.Append("</font></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            </table>\r\n\t\t                            </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td width=25% align=right style=padding: height=5>\r\n                                    </td>\r\n                                </tr>\r\n\r\n\t                            ");
                            // Groups 0, 1 and 2 each have their own picture layout. Other groups
                            // get no picture row.
                            if (grp == 0)
                            {
                                // Group 0 places the element picture, left-aligned, next to an
                                // 'inside' label, then a notes box and a second image beside it.
                                sb.Append("<tr><td  width=10 rowspan=2 style=border-right-style: solid; border-right-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t                            &nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t<td width=55% align=left rowspan=2  style=border-bottom-style: bordercolor=#000000>\r\n\t\t                                <img border=0 src=" + c + System.Windows.Forms.Application.StartupPath + "\\form1Pics\\picToPrint" + id + ".wmf" + c + " align=left valign=top ><td align=right dir=rtl width=20% rowspan=2 valign=middle>\r\n\t\t                                           <p align=right> &nbsp;داخل</td></td>\r\n\t\t                            <td rowspan=2 width=10 style=border-left-style: solid; border-left-width: 1px; border-bottom-style: solid; border-bottom-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px bordercolor=#000000>\r\n\t\t                            &nbsp;</td><td rowspan=2 style=padding: 0 bordercolor=#000000 width=10>&nbsp;</td>\r\n\t\t                            <td width=25% rowspan=1 align=right style=padding: 0>\r\n\t\t                            <font face=tahoma size=1>\r\n\t\t                            <table border=1 width=100% id=table12 height=100% cellspacing=1 style=border-style: double; border-width: 3px bordercolor=#666666>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td bordercolor=#666666 bgcolor=#C0C0C0 height=20>\r\n\t\t\t\t                            <font size=2>توضیحات:</font></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td height=150 style=border-style: double; border-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px>\r\n\t\t\t\t                            &nbsp;</td>\r\n\t\t\t                            </tr>\r\n\t\t                            </table>\r\n\t\t                            </font></td>\r\n\t                            \r\n\r\n\t                            </font>\r\n                            <font face=tahoma size=2>\r\n\t                            <tr>\r\n\t\t                            <td width=25% bordercolor=#000000 height=110>\r\n\t\t                            <p align=center><img border=0 src=" + c + System.Windows.Forms.Application.StartupPath + "\\mabhas.gif" + c + "  width=110 height=110></td>\r\n                            </td>\r\n\t                            </tr>\r\n");
                            }
                            else if (grp == 1)
                            {
                                // Group 1 centres the picture and puts the 'inside' label in the
                                // row below it, followed by the notes box and the second image.
                                sb.Append("<tr><td  width=10 rowspan=2 style=border-right-style: solid; border-right-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t                            &nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t<td width=75% align=center  style=border-bottom-style: bordercolor=#000000>\r\n\t\t                                <p align=center>\r\n\t\t\t\t\t\t\t\t\t\t<img border=0 src=" + c + System.Windows.Forms.Application.StartupPath + "\\form1Pics\\picToPrint" + id + ".wmf" + c + "  ></td><td rowspan=2 width=10 style=border-left-style: solid; border-left-width: 1px; border-bottom-style: solid; border-bottom-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px bordercolor=#000000>\r\n\t\t                            &nbsp;</td><td rowspan=2 style=padding: 0 bordercolor=#000000 width=10>&nbsp;</td>\r\n\t\t                            <td width=25% rowspan=1 align=right style=padding: 0>\r\n\t\t                            <font face=tahoma size=1>\r\n\t\t                            <table border=1 width=100% id=table12 height=100% cellspacing=1 style=border-style: double; border-width: 3px bordercolor=#666666>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td bordercolor=#666666 bgcolor=#C0C0C0 height=20>\r\n\t\t\t\t                            <font size=2>توضیحات:</font></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td height=150 style=border-style: double; border-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px>\r\n\t\t\t\t                            &nbsp;</td>\r\n\t\t\t                            </tr>\r\n\t\t                            </table>\r\n\t\t                            </font></td>\r\n\t                            \r\n\r\n\t                            </font>\r\n                            <font face=tahoma size=2>\r\n\t                            <tr>\r\n\t\t                            <td width=75% align=center  style=border-bottom-style: bordercolor=#000000 valign=top>\r\n\t\t                                <p align=center>داخل<td width=25% bordercolor=#000000 height=110>\r\n\t\t                            <p align=center><img border=0 src=" + c + System.Windows.Forms.Application.StartupPath + "\\mabhas.gif" + c + " width=110 height=110></td>\r\n                            </td>\r\n\t                            </tr>\r\n");
                            }
                            

                            // This is a separate if, not an else-if, but grp can match only one of
                            // the three tests, so at most one picture layout is added.
                            if (grp == 2)
                            {
                                sb.Append("<tr><td  width=10 rowspan=2 style=border-right-style: solid; border-right-width: 1px; border-bottom-style: solid; border-bottom-width: 1px bordercolor=#000000>\r\n\t\t                            &nbsp;</td>\r\n\t\t\t\t\t\t\t\t\t<td width=75% align=center  style=border-bottom-style: bordercolor=#000000 valign=top rowspan=2>\r\n\t\t                                داخل<p>\r\n\t\t\t\t\t\t\t\t\t\t<img border=0 src=" + c + System.Windows.Forms.Application.StartupPath + "\\\\form1Pics\\\\picToPrint" + id + ".wmf" + c + "></td><td rowspan=2 width=10 style=border-left-style: solid; border-left-width: 1px; border-bottom-style: solid; border-bottom-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px bordercolor=#000000>\r\n\t\t                            &nbsp;</td><td rowspan=2 style=padding: 0 bordercolor=#000000 width=10>&nbsp;</td>\r\n\t\t                            <td width=25% align=right style=padding: 0>\r\n\t\t                            <font face=tahoma size=1>\r\n\t\t                            <table border=1 width=100% id=table12 height=100% cellspacing=1 style=border-style: double; border-width: 3px bordercolor=#666666>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td bordercolor=#666666 bgcolor=#C0C0C0 height=20>\r\n\t\t\t\t                            <font size=2>توضیحات:</font></td>\r\n\t\t\t                            </tr>\r\n\t\t\t                            <tr>\r\n\t\t\t\t                            <td height=150 style=border-style: double; border-width: 1px; padding-left: 4px; padding-right: 4px; padding-top: 1px; padding-bottom: 1px>\r\n\t\t\t\t                            &nbsp;</td>\r\n\t\t\t                            </tr>\r\n\t\t                            </table>\r\n\t\t                            </font></td>\r\n\t                            \r\n\r\n\t                            </font>\r\n                            <font face=tahoma size=2>\r\n\t                            <tr>\r\n\t\t                            <td width=25% bordercolor=#000000 height=110>\r\n\t\t                            <p align=center><img border=0 src=" + c + System.Windows.Forms.Application.StartupPath + "\\mabhas.gif" + c + " width=110 height=110></td>\r\n                            </td>\r\n\t                            </tr>");
                            }
                // The footer row closes the page. Its column span is set just below.
                sb.Append(
                            "\r\n                            <font face=tahoma size=2>\r\n                            <tr>\r\n\t\t                            <td style=border-right-style: bordercolor=#000000 height=30" );
                // The footer spans six columns for group 0 and five otherwise, to match the extra
                // table column set by totalCell.
                int hg = 5;
                if(grp == 0)
                    hg = 6;
                // The footer ends the outer table, the font element and the page.
                sb.Append(" colspan=" + hg.ToString() + ">\r\n\t\t                            &nbsp;تهیه شده توسط نرم افزار مبنا19</td>\r\n\t                            </tr>\r\n                            </font>\r\n                            </table></font>\r\n                            </body>\r\n\r\n                            </html>\r\n\r\n                            ");
            return sb.ToString();
        }
        /// <summary>
        /// توليد جدول محاسبات اينرسي حراتي
        /// </summary>
        /// <returns></returns>
        public string inertiaTable()
        {
            // This builds the thermal-inertia table. It has one row per wall with surface weight,
            // effective mass, area and total mass. Then come the totals, the useful area, the mass
            // per useful area and the inertia group.
            Dao dao = new Dao();
            calculation.Calculation calc = new calculation.Calculation();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // massToat adds mass per square metre times area over every printed wall, whichever
            // list the walls come from.
            float massToat;
            // Walls from the inertia section are read first. The second list is read only when
            // this one comes back empty.
            System.Collections.ArrayList al = dao.loadWallsForInertia();
            int numWalls = 0;
            char c = '"';
            // This header uses single-quoted attribute values, unlike the other pages, and defines
            // the eight-column layout of the rows below.
            sb.Append("<html dir='rtl'>\r\n                            <head>\r\n                            <meta http-equiv='Content-Language' content='fa'>\r\n                            <meta http-equiv='Content-Type' content=text/html; charset=utf-8>\r\n                            <title>جدول محاسبه اینرسی حرارتی ساختمان</title>\r\n                            </head>\r\n                            <body>\r\n                            <table border=1 width='100%' cellspacing='0' cellpadding='0'>\r\n\t                            <tr>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000' align='center' colspan='8'>\r\n\t\t\t\t\t\t\t\t\t<b><font face='Tahoma' size='2'>جدول محاسبه \r\n\t\t\t\t\t\t\t\t\tجرم سطحی مفید ساختمان و تعیین گروه اینرسی حرارتی \r\n\t\t\t\t\t\t\t\t\tساختمان </font></b></td>\r\n\t                            </tr> \r\n\r\n                                <tr>\r\n\t\t                            <td bgcolor=" + c + "#C0C0C0" + c + " bordercolor='#000000' align='center'><b>\r\n\t\t                            <font face=Tahoma size='2'>ردیف</font></b></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000' align='center'><b>\r\n\t\t                            <font face='Tahoma' size='2'>نام جدار</font></b></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000' align='center'><b>\r\n\t\t                            <font face='Tahoma' size='2'>نوع جدار</font></b></td>\r\n\t\t                            <td colspan='2' bgcolor='#C0C0C0' bordercolor='#000000' align='center'>\r\n\t\t                            <b><font face='Tahoma' size='2'>جرم سطحی جدار</font></b></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000' align='center'><b>\r\n\t\t                            <font face='Tahoma' size='2'>جرم سطحی مطابق با مبحث19</font></b></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000' align='center'><b>\r\n\t\t                            <font face='Tahoma' size='2'>مساحت</font></b></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000' align='center'><b>\r\n\t\t                            <font face='Tahoma' size='2'>جرم کل جدار</font></b></td>\r\n\t                            </tr>");
            massToat = 0;
            for (int i = 0; i < al.Count; i++)
            {
                commonlayer.elementGroupNodeDto node = (commonlayer.elementGroupNodeDto)al[i];
                // findJedarType gives the type label shown in the third column.
                string typ = calc.findJedarType(node.SeptumGroup, node.SeptumType);
                // Walls defined for the inertia section take their layers from the inertia section
                // (true). The fallback list below uses false.
                float effectiveMass = calc.massOfAreaOfaWall(node.SeptumGroup, node.SeptumType, node.ID, true);
                // The total is mass per m2 times area. For example, 300 kg/m2 × 40 m2 = 12000 kg.
                massToat += effectiveMass * node.Area;
                // numWalls numbers the rows from 1. Because only one of the two lists is ever
                // printed, the numbering always starts at 1.
                numWalls++;
                sb.Append(" <tr>\r\n\t\t                            <td align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;");
                sb.Append(numWalls.ToString());
                // The row shows two mass values: surfaceWeight's figure and the effective mass
                // from massOfAreaOfaWall. The total column multiplies the area by the effective
                // one.
                sb.Append("</font></td>\r\n\t\t                            <td bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + node.Name + "</font></td>\r\n" +
                            "\t\t                            <td bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + typ + "</font></td>\r\n" +
                            "\t\t                            <td colspan='2' align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + calc.surfaceWeight(node.ID, true).ToString() + "</font></td>\r\n" +
                            "\t\t                            <td align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + effectiveMass.ToString() + "</font></td>\r\n" +
                            "\t\t                            <td align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + node.Area.ToString() + "</font></td>\r\n" +
                            "\t\t                            <td align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + ( node.Area * effectiveMass) .ToString()+ "</font></td>\r\n" +
                            "\t                            </tr>");
            }
            
            // If no walls were defined for the inertia section, the table falls back to the walls
            // from the wall definitions, as the note printed at the end says.
            if (al.Count == 0)
            {

                // loadFromSeptums supplies the walls from the wall definitions. Their layers are
                // read with false, unlike the inertia walls above.
                System.Collections.ArrayList al1 = dao.loadFromSeptums();
                for (int i = 0; i < al1.Count; i++)
                {
                    commonlayer.elementGroupNodeDto node = (commonlayer.elementGroupNodeDto)al1[i];
                    string typ = calc.findJedarType(node.SeptumGroup, node.SeptumType);
                    // The effective mass here uses false, so it comes from the same layers as in
                    // the wall definitions.
                    float effectiveMass = calc.massOfAreaOfaWall(node.SeptumGroup, node.SeptumType, node.ID, false);
                    massToat += effectiveMass * node.Area;
                    numWalls++;
                    sb.Append(" <tr>\r\n\t\t                            <td align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;");
                    sb.Append(numWalls.ToString());
                    sb.Append("</font></td>\r\n\t\t                            <td bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + node.Name + "</td>\r\n" +
                                "\t\t                            <td bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + typ + "</td>\r\n" +
                                "\t\t                            <td colspan='2' align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + calc.surfaceWeight(node.ID, false) .ToString()+ "</td>\r\n" +
                                "\t\t                            <td align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + effectiveMass.ToString() + "</font></td>\r\n" +
                                "\t\t                            <td align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + node.Area.ToString() + "</font></td>\r\n" +
                                "\t\t                            <td align='center' bordercolor='#000000'><font face='Tahoma' size='2'>&nbsp;" + (node.Area * effectiveMass).ToString() + "</font></td>\r\n" +
                                "\t                            </tr>");	
                }
            }
            // The totals row shows massToat as computed, without rounding.
            sb.Append(" <tr>\r\n\t\t                            <td align='center' bordercolor='#000000' bgcolor='#C0C0C0'>&nbsp;</td>\r\n\t\t                            <td bordercolor='#000000' bgcolor='#C0C0C0'>&nbsp;</td>\r\n\t\t                            <td bordercolor='#000000' bgcolor='#C0C0C0'>&nbsp;</td>\r\n\t\t                            <td colspan='2' align='center' bgcolor='#C0C0C0' bordercolor='#000000'>&nbsp;</td>\r\n\t\t                            <td align='left' bordercolor='#000000' bgcolor='#C0C0C0'>&nbsp;</td>\r\n\t\t                            <td align='left' bordercolor='#000000' bgcolor='#C0C0C0'><font face='Tahoma' size='2'><b>&nbsp;مجموع:</b></font></td>\r\n\t\t                            <td align='center' bordercolor='#000000' bgcolor='#C0C0C0'><font face='Tahoma' size='2'><b>&nbsp;" + massToat.ToString() + "</b></font></td>\r\n\t                            </tr>");

                            // This value comes from the calculation module. It can differ from the
                            // inertia group's input below, which is massToat divided by useful
                            // area.
                            float val = calc.totalMassOfArea(commonlayer.GlobalVar.projectId, commonlayer.GlobalVar.usefullA, false);

                        // The inertia group is found from total mass over useful area. For
                        // example, 120000 kg / 400 m2 = 300 kg/m2. A useful area of 0 gives a
                        // float division result instead of an exception.
                        sb.Append("<tr>\r\n\t\t                            <td colspan='2' bgcolor='#C0C0C0' bordercolor='#000000' align='left'>\r\n\t\t                            <font face='Tahoma' size='2'><b>زیربنای مفید ساختمان(m<sup>2</sup>):</b></font></td>\r\n\t\t                            <td colspan='2' bgcolor='#C0C0C0' bordercolor='#000000'><font face='Tahoma' size='2'><b>&nbsp;" + commonlayer.GlobalVar.usefullA.ToString() + "</b></font></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000' align='left'>\r\n\t\t                            <font face='Tahoma' size='2'><b>جرم سطحی مفید ساختمان(kg/m<sup>2</sup>):</b></font></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000'><font face='Tahoma' size='2'><b>&nbsp;" + val.ToString() + "</b></font></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000' align='left'><font face='Tahoma' size='2'><b>&nbsp;گروه اینرسی:</b></font></td>\r\n\t\t                            <td bgcolor='#C0C0C0' bordercolor='#000000'><font face='Tahoma' size='2'><b>&nbsp;" + calc.thermalInertia(massToat / commonlayer.GlobalVar.usefullA) + "</b></font></td>\r\n\t                            </tr>");
                        // This closing note explains which walls are used: inertia-section walls
                        // when any exist, otherwise the wall definitions. It also says that walls
                        // inside the controlled space can be defined only in the inertia section.
                        sb.Append("\r\n<tr>\r\n\t\t                            <td colspan='8' bordercolor='#000000' align='left'>\r\n\t\t                            <p align=right>\r\n\t\t\t\t\t\t\t\t\t<font face=Tahoma size=2>در صورتی که در قسمت تعیین اینرسی حرارتی جداری تعریف نشده باشد، محاسبه اینرسی با استفاده از جدارهای بخش تعریف جدارها صورت می گیرد. در غیر این صورت تنها جدارهای بخش تعیین اینرسی حرارتی ساختمان در نظر گرفته خواهد شد. لازم به ذکر است که جدارهای داخل فضای کنترل شده تنها در بخش تعیین اینرسی حرارتی قابل تعریف هستند.\r\n                            </font></td>\r\n\t                            </tr></table>\r\n\r\n                            </body>\r\n\r\n                            </html>");
            return sb.ToString();
        }
       
        /// <summary>
        /// make element layers data for print
        /// </summary>
        /// <param name="anElement"></param>
        /// <returns></returns>
        private System.Collections.ArrayList fillGrid(commonlayer.elementGroupNodeDto anElement)
        {
            // fillGrid builds the rows that buildLayerReport prints. Each layer with a known
            // material becomes an object[] of seven slots.
            Dao dao = new Dao();
            // Layers are read with false, as in form 1, so these rows match the layers printed
            // there.
            System.Collections.ArrayList al = dao.getlayers(anElement.ID , false);
            calculation.Calculation calc = new calculation.Calculation();
            System.Collections.ArrayList printGridArray = new System.Collections.ArrayList();
            for (int i = 0; i < al.Count; i++)
            {
                commonlayer.elementGroupNodeDto node = (commonlayer.elementGroupNodeDto)al[i];
                // The material is looked up by the layer's MadeOf value, as in form 1.
                commonlayer.StuffDto childStuff = dao.getStuff(node.MadeOf);
                // Layers with no matching material are left out. Their positions still use up a
                // number, because the row number is i + 1.
                if (childStuff != null)
                {
                    // getR receives the thickness as a float and the material ID as text. Its
                    // result is rounded to three decimals before it is stored.
                    double R = Math.Round(calc.getR(Convert.ToSingle(node.Thickness), childStuff .ID.ToString()), 3);
                    // Millimetres are converted to metres and rounded to two decimals, so 200 mm
                    // is printed as 0.2.
                    double thickness = Math.Round(Convert.ToSingle(node.Thickness) / 1000, 2);
                    // The slot order must match the indexes that buildLayerReport reads: slot 1 is
                    // the row number, slots 2 to 6 are printed in order, and slot 0 is kept but
                    // never shown.
                    object[] arr ={node.ID ,
                                    i + 1,
                                    node.Name ,
                                    childStuff.Landa ,
                                    childStuff.RO ,
                                    thickness ,
                                     R};
                    // Each row is stored as object[], the type buildLayerReport casts each entry
                    // back to.
                    printGridArray.Add(arr);
                }

            }
            // An element with no layers, or with no layer whose material is found, returns an
            // empty list, so the layer table has only its header.
            return printGridArray;
        }
    }
}
