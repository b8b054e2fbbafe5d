/*
 * Maps unit rows to UnitOutSchema objects and marks each with UnitTypes.Out. It offers create,
 * read, update and delete through stored procedures, a filtered search built as text SQL, and the
 * same highest-Number query over Later as UnitInData. Every method shares the connection and
 * command fields: it opens the connection, runs the command, and in finally closes the connection
 * and clears the parameters, so one instance serves one call at a time. Errors reach callers as a
 * plain Exception with only the original message.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    public class UnitOutData : FramWork.BaseDataAccess<UnitOutSchema>
    {
        private SqlConnection cnn = new SqlConnection(FramWork.Connection.GetConnectionString());
        /// <summary>
        /// Shared command. SearchByAllField adds parameters to it before opening the connection,
        /// and its finally block still clears them even if Open fails.
        /// </summary>
        private SqlCommand cmd = new SqlCommand();

        public override List<UnitOutSchema> SelectAllRows()
        {
            List<UnitOutSchema> Lst = new List<UnitOutSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllUnitOut";
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader Rd = cmd.ExecuteReader();
                while (Rd.Read())
                {
                    // OrganId, like ID, SematId and TypeId, is converted without a NULL check, so
                    // a unit without an organ fails the read here, whereas UnitData tests organId
                    // for NULL.
                    UnitOutSchema Unit = new UnitOutSchema();
                    Unit.Id = Convert.ToInt32(Rd["ID"]);
                    Unit.SematId = Convert.ToInt32(Rd["SematId"]);
                    Unit.OrganId = Convert.ToInt32(Rd["OrganId"]);
                    Unit.Comment = Rd["Comment"].ToString();
                    Unit.TypeId = Convert.ToInt32(Rd["TypeId"]);
                    Unit.OrganName = Rd["Organ"].ToString();
                    Unit.SematName = Rd["Semat"].ToString();
                    Unit.Type = UnitTypes.Out;
                    Lst.Add(Unit);
                }
                return Lst;
            }
            catch(Exception oException)
            {
                throw new Exception(oException.Message); 
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override UnitOutSchema SelectRowByPk(int pk)
        {
            UnitOutSchema Unit = new UnitOutSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectUnitOutByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                SqlDataReader Rd = cmd.ExecuteReader();
                // No row leaves the pre-built unit with constructor defaults, because Type is set
                // only inside the loop; with several rows the last one wins.
                while (Rd.Read())
                {
                    Unit.Id = Convert.ToInt32(Rd["ID"]);
                    Unit.SematId = Convert.ToInt32(Rd["SematId"]);
                    Unit.OrganId = Convert.ToInt32(Rd["OrganId"]);
                    Unit.Comment = Rd["Comment"].ToString();
                    Unit.TypeId = Convert.ToInt32(Rd["TypeId"]);
                    Unit.OrganName = Rd["Organ"].ToString();
                    Unit.SematName = Rd["Semat"].ToString();
                    Unit.Type = UnitTypes.Out;
                }
                return Unit;
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message); 
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override void Insert(UnitOutSchema item)
        { 
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertUnitOut";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = item.Id;
                cmd.Parameters.Add("@SematId", SqlDbType.Int).Value = item.SematId;
                // A null Comment leaves the parameter Value null, which SqlClient treats as not
                // supplied; Update sends the same five parameters.
                cmd.Parameters.Add("@OrganId", SqlDbType.Int).Value = item.OrganId;
                cmd.Parameters.Add("@Comment", SqlDbType.NVarChar).Value = item.Comment;  
                cmd.Parameters.Add("@TypeId", SqlDbType.Int).Value = item.TypeId; 
                cmd.ExecuteNonQuery();
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message); 
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override void Delete(int pk)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // Shares "DeleteUnit" with UnitInData.Delete; only the id is passed.
                cmd.CommandText = "DeleteUnit";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                cmd.ExecuteNonQuery();
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message); 
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override void Update(UnitOutSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "UpdateUnitOut";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = item.Id;
                cmd.Parameters.Add("@SematId", SqlDbType.Int).Value = item.SematId;
                cmd.Parameters.Add("@OrganId", SqlDbType.Int).Value = item.OrganId;
                cmd.Parameters.Add("@Comment", SqlDbType.NVarChar).Value = item.Comment;
                cmd.Parameters.Add("@TypeId", SqlDbType.Int).Value = item.TypeId;  
                cmd.ExecuteNonQuery();

            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message); 
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        public List<UnitOutSchema> SearchByAllField(int ID,string Semat, string Organ, string Comment)
        {
            string SQL = "SELECT Unit.ID,Unit.SematId,Unit.OrganId,Unit.Comment,Semat.Name as semat,Organ.Name as organ FROM Unit  left outer join Semat on Unit.SematId=Semat.ID left outer join Organ on Unit.OrganId=Organ.ID where unit.TypeId=11 ";
            if (ID != 0)
                SQL += " and unit.Id=" + ID;
            // A null argument passes the != "" test and becomes the pattern "%". That matches any
            // non-NULL value, so rows with NULL in that column drop out.
            if (Semat != "")
            {
                SQL += " and Semat.Name like(@Semat)";
                cmd.Parameters.Add("@Semat", SqlDbType.NVarChar).Value = Semat + "%";
            }
            if (Organ != "")
            {
                SQL += " and Organ.Name like(@Organ)";
                cmd.Parameters.Add("@Organ", SqlDbType.NVarChar).Value = Organ + "%";
            }
            if (Comment != "")
            {
                SQL += " and unit.Comment like(@Comment)";
                cmd.Parameters.Add("@Comment", SqlDbType.NVarChar).Value = Comment + "%";
            }
            List<UnitOutSchema> Lst = new List<UnitOutSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = SQL;
                cmd.CommandType = CommandType.Text;
                SqlDataReader Rd = cmd.ExecuteReader();
                while (Rd.Read())
                {
                    UnitOutSchema Unit = new UnitOutSchema();
                    // The SELECT aliases are lowercase "semat" and "organ"; the reader's name
                    // lookup falls back to a case-insensitive match, so "Semat" and "Organ" still
                    // resolve. TypeId is not selected, so it stays at its default.
                    Unit.Id = Convert.ToInt32(Rd["ID"]);
                    // The outer joins only affect the name columns; a NULL SematId or OrganId in
                    // Unit still fails the conversion.
                    Unit.SematId = Convert.ToInt32(Rd["SematId"]);
                    Unit.OrganId = Convert.ToInt32(Rd["OrganId"]);
                    Unit.Comment = Rd["Comment"].ToString(); 
                    Unit.OrganName = Rd["Organ"].ToString();
                    Unit.SematName = Rd["Semat"].ToString();
                    Unit.Type = UnitTypes.Out;
                    Lst.Add(Unit);
                }
                return Lst;
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message); 
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Same query as UnitInData.ReadLNForUser: the highest Number among Later rows whose
        /// LNumber begins "SenderId-ReciverId-", or 0 when none match. For example, "7" and "2"
        /// give "7-2-%", which matches "7-2-11" but not "7-20-1".
        /// </summary>
        public int ReadLNForUser(string SenderId, string ReciverId)
        {
            int Number=0;
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "select max(Number) as Number from Later where (LNumber LIKE @Pattern) ";
                cmd.Parameters.Add("@Pattern", SqlDbType.NVarChar).Value = SenderId + "-" + ReciverId + "-%";
                cmd.CommandType = CommandType.Text;
                SqlDataReader Rd = cmd.ExecuteReader();
                while (Rd.Read())
                {
                    if (Rd["Number"] != DBNull.Value)
                        Number = Convert.ToInt32(Rd["Number"]);
                }
                return Number;
            }
            catch (Exception oException)
            {
                throw new Exception(oException.Message); 
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
    }
}
