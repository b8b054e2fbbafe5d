/*
 * Reads and writes Semat rows in SQL Server and maps the ID and Name columns onto SematSchema
 * objects. The select, insert, delete and update methods call stored procedures. SearchByName
 * instead sends a parameterized text query that does a LIKE match. Every method uses the
 * instance's shared connection and command in the same order: open, configure, execute, then in
 * finally close the connection and clear the parameters, so the next call starts with an empty
 * parameter list.
 */
using System;
using System.Collections.Generic;
using FramWork;
using System.Data.SqlClient;
using System.Data;
using Common;

namespace DataAccess
{
    public class SematData : BaseDataAccess<SematSchema>
    {
        /// <summary>
        /// Every method of an instance shares this connection and command, so calls on the same
        /// instance must not overlap.
        /// </summary>
        SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        SqlCommand cmd = new SqlCommand();
        public override List<SematSchema> SelectAllRows()
        {
            List<SematSchema> list = new List<SematSchema>();
            
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllSemat";
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader reader = cmd.ExecuteReader();
                while(reader.Read())
                {
                    SematSchema item = new SematSchema();
                    item.Id = Convert.ToInt32(reader["ID"]);
                    item.Name = reader["Name"].ToString();
                    list.Add(item);

                }
                return list;
            }
            catch (Exception ex)
            {

                // Callers receive a plain Exception carrying only the original message, not the
                // original exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override SematSchema SelectRowByPk(int pk)
        {
            // Built before the query, so a key with no matching row returns this freshly
            // constructed object with no column values copied in.
            SematSchema item = new SematSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectSematByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value=pk;
                SqlDataReader reader = cmd.ExecuteReader();
                // If several rows matched, each would overwrite the same item and the last row
                // read would win.
                while (reader.Read())
                {

                    item.Id = Convert.ToInt32(reader["ID"]);
                    item.Name = reader["Name"].ToString();

                }
                return item;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override void Insert(SematSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertSemat";
                cmd.CommandType = CommandType.StoredProcedure;
                // Only Name is passed to InsertSemat; the item's Id is not sent.
                cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value=item.Name;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                
                throw new Exception(ex.Message);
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
                cmd.CommandText = "DeleteSemat";
                cmd.CommandType = CommandType.StoredProcedure;
                // The affected-row count is ignored, so deleting a key that matches no row
                // finishes without any error.
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value=pk;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override void Update(SematSchema item)
        {
             try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "UpdateSemat";
                cmd.CommandType = CommandType.StoredProcedure;
                // Id picks the row to change and Name supplies its new value.
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value=item.Id;
                cmd.Parameters.Add("@Name",SqlDbType.NVarChar).Value=item.Name;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public List<SematSchema> SearchByName(string Name)
        {
            List<SematSchema> list = new List<SematSchema>();
            
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // The term is bound as @Name and wrapped in % on both sides inside SQL, so "ab"
                // matches any Name containing "ab". A % or _ typed in the term still acts as a
                // wildcard.
                cmd.CommandText = "\tSELECT * FROM semat WHERE (Name like(N'%' + @Name + N'%'))";
                cmd.CommandType = CommandType.Text;
                // A null Name is sent as DBNull. Under default SQL Server settings, concatenating
                // NULL into the pattern yields NULL, so no rows match.
                cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = (object)Name ?? DBNull.Value;
                SqlDataReader reader = cmd.ExecuteReader();
                while(reader.Read())
                {
                    SematSchema item = new SematSchema();
                    // SELECT * returns all columns, but only ID and Name are read, by name, so
                    // column order does not matter.
                    item.Id = Convert.ToInt32(reader["ID"]);
                    item.Name = reader["Name"].ToString();
                    list.Add(item);

                }
                return list;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed and parameters cleared even when the query throws, so
                // the next call can add @Name again without a duplicate.
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
    }
}
