/*
 * Reads and updates rows of the Administrators table in the SQLite file WA.db and maps rows onto
 * the model class; every statement goes through Query.
 */
using System.Data;
using Mono.Data.Sqlite;
using Model = QuasaLia.WAModel.Management.Administrators;

namespace QuasaLia.WADAL.Management
{
    public class Administrators
    {
        private DataSet Query(string sql, params object[] values)
        {
            SqliteDataAdapter adapter = new SqliteDataAdapter(sql, "Data Source=|DataDirectory|WA.db");
            for (int i = 0; i < values.Length; i++)
            {
                adapter.SelectCommand.Parameters.AddWithValue("@" + i, values[i]);
            }
            DataSet ds = new DataSet();
            adapter.Fill(ds);
            return ds;
        }

        public DataSet GetList(string strWhere)
        {
            // An empty filter returns every row; otherwise the filter text follows where verbatim.
            return Query("select * from Administrators" + (strWhere == "" ? "" : " where " + strWhere));
        }

        public Model GetModel(object key)
        {
            // An int key matches ID and any other key matches UserName; with no matching row,
            // Rows[0] throws.
            DataRow row = Query("select * from Administrators where " + (key is int ? "ID" : "UserName") + "=@0", key).Tables[0].Rows[0];
            Model model = new Model();
            // SQLite integers arrive as long, so the value is unboxed as long before narrowing to
            // int.
            model.ID = (int)(long)row["ID"];
            model.Password = row["Password"].ToString();
            model.Status = row["Status"].ToString();
            model.Phone = row["Phone"].ToString();
            return model;
        }

        public void Update(Model model)
        {
            Query("update Administrators set Password=@0, Status=@1, Phone=@2 where ID=@3", model.Password, model.Status, model.Phone, model.ID);
        }
    }
}
