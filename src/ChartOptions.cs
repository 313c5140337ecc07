using System;
using System.Data;
using System.Data.OleDb;
using Microsoft.VisualBasic.CompilerServices;

namespace ELVOLIN
{
    /// <summary>
    /// Manual chart scale of a test (x and y on/off with min/max), stored per TestID and Setup in the setup database
    /// </summary>
    public class ChartOptions
    {
        private const string ErrModID = "ChartOptions: ";
        private OleDbConnection DBptr;

        public bool xon;
        public bool yon;
        public float xmin;
        public float xmax;
        public float ymin;
        public float ymax;
        public float GoodXIncrement;
        public float GoodYIncrement;
        public string TestID;
        public short SetupNum;
        public Gigasoft.ProEssentials.Pesgo grfdata;

        public void SetDBase(string NewDBase)
        {
            DBptr = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + NewDBase);
        }

        /// <summary>
        /// Reads the options of the given test and setup; an empty TestID means the ones last used
        /// </summary>
        public void RestoreParameters(ref string TestIDptr, ref short Setup)
        {
            if (!string.IsNullOrEmpty(TestIDptr))
            {
                TestID = TestIDptr;
                SetupNum = Setup;
            }
            if (DBptr is null)
            {
                return;
            }
            try
            {
                var dbread = new OleDbCommand("SELECT * FROM ChartOptions WHERE TestID=? AND Setup=?", DBptr);
                dbread.Parameters.AddWithValue("@TestID", TestID ?? "");
                dbread.Parameters.AddWithValue("@Setup", (int)SetupNum);
                DBptr.Open();
                OleDbDataReader dbreader = dbread.ExecuteReader();
                if (dbreader.Read())
                {
                    xon = Conversions.ToBoolean(dbreader["XOn"]);
                    yon = Conversions.ToBoolean(dbreader["YOn"]);
                    xmin = Conversions.ToSingle(dbreader["XMin"]);
                    xmax = Conversions.ToSingle(dbreader["XMax"]);
                    ymin = Conversions.ToSingle(dbreader["YMin"]);
                    ymax = Conversions.ToSingle(dbreader["YMax"]);
                }
                dbreader.Close();
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "RestoreParameters");
            }
            finally
            {
                if (DBptr.State != ConnectionState.Closed)
                {
                    DBptr.Close();
                }
            }
        }

        public void StoreParameters(ref string TestIDptr, ref short Setup)
        {
            RemoveRecord(ref TestIDptr, ref Setup);
            if (DBptr is null)
            {
                return;
            }
            try
            {
                var dbwrite = new OleDbCommand("INSERT INTO ChartOptions (TestID,Setup,XOn,YOn,XMin,XMax,YMin,YMax) VALUES (?,?,?,?,?,?,?,?)", DBptr);
                dbwrite.Parameters.AddWithValue("@TestID", TestID ?? "");
                dbwrite.Parameters.AddWithValue("@Setup", (int)SetupNum);
                dbwrite.Parameters.AddWithValue("@XOn", xon);
                dbwrite.Parameters.AddWithValue("@YOn", yon);
                dbwrite.Parameters.AddWithValue("@XMin", xmin);
                dbwrite.Parameters.AddWithValue("@XMax", xmax);
                dbwrite.Parameters.AddWithValue("@YMin", ymin);
                dbwrite.Parameters.AddWithValue("@YMax", ymax);
                DBptr.Open();
                dbwrite.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "StoreParameters");
            }
            finally
            {
                if (DBptr.State != ConnectionState.Closed)
                {
                    DBptr.Close();
                }
            }
        }

        public void RemoveRecord(ref string TestIDptr, ref short Setup)
        {
            if (!string.IsNullOrEmpty(TestIDptr))
            {
                TestID = TestIDptr;
                SetupNum = Setup;
            }
            if (DBptr is null)
            {
                return;
            }
            try
            {
                var dbdelete = new OleDbCommand("DELETE FROM ChartOptions WHERE TestID=? AND Setup=?", DBptr);
                dbdelete.Parameters.AddWithValue("@TestID", TestID ?? "");
                dbdelete.Parameters.AddWithValue("@Setup", (int)SetupNum);
                DBptr.Open();
                dbdelete.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                modMain.ExceptionHandler(ex, ErrModID, "RemoveRecord");
            }
            finally
            {
                if (DBptr.State != ConnectionState.Closed)
                {
                    DBptr.Close();
                }
            }
        }
    }
}
