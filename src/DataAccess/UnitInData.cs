/*
 * Maps rows of the unit table to UnitInSchema objects. It offers full create, read, update and
 * delete through stored procedures, plus text queries for a password change, an id-and-password
 * match, the access value, a sender list, units tied to a LaterId through destination, and the
 * highest Later Number for a sender–receiver pair. Every method shares the connection and command
 * fields: it opens the connection, sets text, type and parameters, executes, then in finally
 * closes the connection and clears the parameters. Because Open on an already open connection
 * throws, calls on one instance must run strictly one after another. Failures reach callers as a
 * plain Exception holding only the original message.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    public class UnitInData : FramWork.BaseDataAccess<UnitInSchema>
    {
        private SqlConnection cnn = new SqlConnection(FramWork.Connection.GetConnectionString());
        /// <summary>
        /// Reused by every method; the finally blocks empty its parameter list so one call's
        /// parameters never carry into the next.
        /// </summary>
        private SqlCommand cmd = new SqlCommand();

        public override List<UnitInSchema> SelectAllRows()
        {
            List<UnitInSchema> Lst = new List<UnitInSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllUnitIn";
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader Rd = cmd.ExecuteReader(); 
                while (Rd.Read())
                {
                    // A new object per row. The integer columns ID, SematId, FkId, TypeId and
                    // Access are converted without a NULL check, so a NULL in any of them fails
                    // the whole read.
                    UnitInSchema Unit = new UnitInSchema();
                    Unit.Id = Convert.ToInt32(Rd["ID"]);
                    Unit.SematId = Convert.ToInt32(Rd["SematId"]);
                    Unit.Comment = Rd["Comment"].ToString();
                    Unit.PassWord = Rd["PassWord"].ToString();
                    Unit.FkId = Convert.ToInt32(Rd["FkId"]);
                    Unit.TypeId = Convert.ToInt32(Rd["TypeId"]);
                    Unit.SematName = Rd["semat"].ToString();
                    Unit.TypeName = Rd["tName"].ToString();
                    Unit.Access = Convert.ToInt32(Rd["Access"]);
                    Unit.Tabagh = Rd["Tabagh"].ToString();
                    Unit.Type = UnitTypes.In;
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
        public override UnitInSchema SelectRowByPk(int pk)
        {
            UnitInSchema Unit = new UnitInSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectUnitInByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                SqlDataReader Rd = cmd.ExecuteReader();
                // Zero rows leave the pre-built UnitInSchema with its constructor defaults, Type
                // included; with several rows the last one overwrites the rest.
                while (Rd.Read())
                {
                    Unit.Id = Convert.ToInt32(Rd["ID"]);
                    Unit.SematId = Convert.ToInt32(Rd["SematId"]);
                    Unit.Comment = Rd["Comment"].ToString();
                    Unit.PassWord = Rd["PassWord"].ToString();
                    Unit.FkId = Convert.ToInt32(Rd["FkId"]);
                    Unit.TypeId = Convert.ToInt32(Rd["TypeId"]);
                    Unit.SematName = Rd["semat"].ToString();
                    Unit.TypeName = Rd["tName"].ToString();
                    Unit.Tabagh = Rd["Tabagh"].ToString();
                    Unit.Access = Convert.ToInt32(Rd["Access"]);
                    Unit.Type = UnitTypes.In;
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

        public override void Insert(UnitInSchema item)
        { 
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertUnitIn";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = item.Id;
                cmd.Parameters.Add("@SematId", SqlDbType.Int).Value = item.SematId;
                // A null Comment, PassWord or Tabagh leaves the parameter Value null, which
                // SqlClient treats as not supplied. UpdatePassword and ValidUser instead turn a
                // null password into an empty string.
                cmd.Parameters.Add("@Comment", SqlDbType.NVarChar).Value = item.Comment;  
                cmd.Parameters.Add("@PassWord", SqlDbType.NVarChar).Value = item.PassWord;
                cmd.Parameters.Add("@FkId", SqlDbType.Int).Value = item.FkId;
                cmd.Parameters.Add("@TypeId", SqlDbType.Int).Value = item.TypeId;
                cmd.Parameters.Add("@Access", SqlDbType.Int).Value = item.Access;
                cmd.Parameters.Add("@Tabagh", SqlDbType.NVarChar).Value = item.Tabagh; 
                // The scalar result is discarded, so this acts like a non-query call; the
                // caller-supplied ID is sent rather than read back.
                cmd.ExecuteScalar();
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
                // Shares the "DeleteUnit" procedure with UnitOutData.Delete; this method itself
                // passes only the id.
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
        public override void Update(UnitInSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "UpdateUnitIn";
                cmd.CommandType = CommandType.StoredProcedure;
                // Same parameter set and null rule as Insert; the id selects the row the procedure
                // overwrites.
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = item.Id;
                cmd.Parameters.Add("@SematId", SqlDbType.Int).Value = item.SematId;
                cmd.Parameters.Add("@Comment", SqlDbType.NVarChar).Value = item.Comment;
                cmd.Parameters.Add("@PassWord", SqlDbType.NVarChar).Value = item.PassWord;
                cmd.Parameters.Add("@FkId", SqlDbType.Int).Value = item.FkId;
                cmd.Parameters.Add("@TypeId", SqlDbType.Int).Value = item.TypeId;
                cmd.Parameters.Add("@Access", SqlDbType.Int).Value = item.Access;
                cmd.Parameters.Add("@Tabagh", SqlDbType.NVarChar).Value = item.Tabagh; 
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

        public void UpdatePassword(int Id,string Pass)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // The integer Id is formatted straight into the text, so Id 42 gives "... where id
                // =42". Only the password travels as a parameter, with null replaced by an empty
                // string.
                cmd.CommandText = "Update Unit set password=@Pass where id =" + Id;
                cmd.Parameters.Add("@Pass", SqlDbType.NVarChar).Value = (object)Pass ?? string.Empty;
                cmd.CommandType = CommandType.Text;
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

        /// <summary>
        /// Returns the largest Number among Later rows whose LNumber starts with
        /// "SenderId-ReciverId-", or 0 when none match. With "3" and "15" the pattern is "3-15-%",
        /// which matches "3-15-7" but not "3-150-7". MAX returns one row holding NULL when nothing
        /// matched, hence the DBNull check. A % or _ inside either id also acts as a wildcard.
        /// </summary>
        public int ReadLNForUser(string SenderId, string ReciverId)
        {
            int Number = 0;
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

        public int GetUnitIdBySematId(int Id)
        {
            int Idd = 0;
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "select Id from unit where sematid=" + Id;
                cmd.CommandType = CommandType.Text;
                SqlDataReader Rd = cmd.ExecuteReader();
                // Returns 0 when no unit has this semat id. When several do, the loop keeps the id
                // of the last row read, and the query sets no order.
                while (Rd.Read())
                {
                    Idd = Convert.ToInt32(Rd["id"]);
                }
                return Idd;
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

        public List<UnitInSchema> GetForPeyrov(string LId)
        {
            List<UnitInSchema> lst = new List<UnitInSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // The WHERE filter on destination.laterid drops units with no destination row, so
                // only units tied to LId come back. Units without a semat get an empty SematName.
                cmd.CommandText = " Select Unit.id, semat.name as semat from unit left outer join semat on unit.sematid=semat.id left outer join destination on destination.unitid=unit.id where destination.laterid=@LId";
                cmd.Parameters.Add("@LId", SqlDbType.NVarChar).Value = LId;
                cmd.CommandType = CommandType.Text;
                SqlDataReader sqld = cmd.ExecuteReader();
                while (sqld.Read())
                {
                    UnitInSchema Unit = new UnitInSchema();
                    Unit.Id = Convert.ToInt32(sqld["Id"]);
                    Unit.SematName = sqld["semat"].ToString();
                    Unit.Type = UnitTypes.In;
                    lst.Add(Unit);
                }
                return lst;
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
        /// Fills Id, SematId, TypeId and Type only when a row matches both id and password.
        /// Otherwise the object keeps its constructor defaults, and a failed match shows only
        /// through those untouched fields. Id is sent as NVarChar for the server to compare with
        /// the id column, and a null Pass is compared as an empty string.
        /// </summary>
        public UnitInSchema ValidUser(string Id,string Pass)
        {
            UnitInSchema Unit = new UnitInSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = " Select * from unit where id=@Id and password=@Pass";
                cmd.Parameters.Add("@Id", SqlDbType.NVarChar).Value = Id;
                cmd.Parameters.Add("@Pass", SqlDbType.NVarChar).Value = (object)Pass ?? string.Empty;
                cmd.CommandType = CommandType.Text;
                SqlDataReader sqld = cmd.ExecuteReader();
                while (sqld.Read())
                {
                    Unit.Id = Convert.ToInt32(sqld["Id"]);
                    Unit.SematId = Convert.ToInt32(sqld["SematId"]);
                    Unit.Type = UnitTypes.In;
                    Unit.TypeId = Convert.ToInt32(sqld["TypeId"]);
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

        public int GetAccess(int Id)
        {
            int Access = 0;
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // A missing unit yields 0, which looks the same as a stored access of 0; a NULL
                // access fails the conversion.
                cmd.CommandText = " Select access from unit where id=" + Id ;
                cmd.CommandType = CommandType.Text;
                SqlDataReader sqld = cmd.ExecuteReader();
                while (sqld.Read())
                {
                    Access= Convert.ToInt32(sqld["Access"]);
                }
                return Access;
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

        public List<UnitInSchema> GetSender()
        {
            List<UnitInSchema> lst = new List<UnitInSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // Returns only id and semat name for units whose typeid is 1 or 3, in no set
                // order; units without a semat get an empty name.
                cmd.CommandText = " Select unit.id,semat.name as semat from unit left  outer join semat on unit.sematid=semat.id where typeid=1 or typeid=3";
                cmd.CommandType = CommandType.Text;
                SqlDataReader sqld = cmd.ExecuteReader();
                while (sqld.Read())
                {
                    UnitInSchema Unit = new UnitInSchema();
                    Unit.Id = Convert.ToInt32(sqld["Id"]);
                    Unit.SematName = sqld["semat"].ToString();
                    Unit.Type = UnitTypes.In;
                    lst.Add(Unit);
                }
                return lst;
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
