/*
 * Builds report text through Business for the project whose id is in GlobalVar.projectId, loading
 * project data from Dao where a report needs it. Several methods branch on GlobalVar.isoWay, which
 * is compared against two literal strings. When isoWay matches neither literal, those methods
 * return "". Form2Btn_Click shows a message box instead of a report for one of the two values.
 */
using System.Collections;
using commonlayer;
using dataAccessLayer;
using ReportGeneration;
using System.Windows.Forms ;
namespace facade
{
    public class FinishFacade
    {
        //btnCheckList
        public string checkListBtn_Click()
        {
            //modified 1389/1/30
            Business business = new Business();
            // The project is loaded first because its City_ID selects the city. Both go to
            // generateCkecklist together with the list from loadJedars.
            Dao dao = new Dao();

            projectDto project = dao.loadProject(GlobalVar.projectId);
            cityDto city = dao.findCity(project.City_ID);
            ArrayList jedarArr = dao.loadJedars(GlobalVar.projectId);
            return business.generateCkecklist(project, city, jedarArr);
        }

        public string tajviziCoeff()
        {
            string str = "";
            Business business = new Business();
            // Returns "" unless isoWay equals this literal exactly.
            if (GlobalVar.isoWay == "تجویزی")
            {
                str = business.tajViziTotalInfo();
            }
            return str;
        }

        public string Form1Btn_Click()
        {
            //Modified 1389/1/31
            Dao dao = new Dao();
            Business business = new Business();
            ArrayList jarr = dao.loadJedars(GlobalVar.projectId);

            return business.generateForm1(jarr);
        }
        public string Form2Btn_Click()
        {
            //Modified 1389/1/31
            string str = "";
            // Only this value loads data and generates the form. The other literal shows a message
            // and returns "", and any other value returns "" with no message.
            if (GlobalVar.isoWay == "کارکردی")
            {
                Dao dao = new Dao();
                Business business = new Business();
                ArrayList jarr = dao.loadJedars(GlobalVar.projectId);

                str = business.generateForm2(jarr);
            }
            else if (GlobalVar.isoWay == "تجویزی")
            {
                MessageBox.Show("فرم شماره 2 برای روش تجویزی تکمیل نمی شود", "مبنا19");
            }
            return str;
        }

        public string form3Btn_Click()
        {
            string str = "";
            Business business = new Business();
            // The two ifs test different literals, so at most one of them runs. If neither
            // matches, str stays "".
            if (GlobalVar.isoWay == "کارکردی")
            {
                str = business.generateForm3();
            }
            if (GlobalVar.isoWay == "تجویزی")
            {
                str = business.TajviziForm3();
            }
            return str;
        }

        public string Inertia_Click()
        {
            // Unlike the form methods, this one does not depend on isoWay.
            Business business = new Business();
            return business.inertiaTable();
        }
    }
}
