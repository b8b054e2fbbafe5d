/*
 * Reads and writes referral records through stored procedures; only lookup by key and insert are
 * supported, and the other operations throw NotSupportedException. Each instance shares one
 * connection and one command. Every supported call opens the connection, runs one procedure, and
 * in its finally block closes the connection and clears the parameters, so calls on the same
 * instance must run one at a time.
 */
using System;
using System.Collections.Generic;
using FramWork;
using System.Data.SqlClient;
using System.Data;
using Common;

namespace DataAccess
{
    public class ErjaData : BaseDataAccess<ErjaSchema>
    {
        /// <summary>
        /// Both objects are reused by every call on this instance; the connection string comes from
        /// Connection.GetConnectionString when the instance is created.
        /// </summary>
        SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        SqlCommand cmd = new SqlCommand();

        public override List<ErjaSchema> SelectAllRows()
        {
            throw new NotSupportedException();
        }
        public override ErjaSchema SelectRowByPk(int pk)
        {
            ErjaSchema item = new ErjaSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectErjaByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                SqlDataReader reader = cmd.ExecuteReader();
                // With no matching row, the returned object keeps the values of a new ErjaSchema
                // (Id 0); with several rows, the last one read wins.
                while (reader.Read())
                {
                    item.Id = Convert.ToInt32(reader["ID"]);
                    item.ErjaTo = Convert.ToInt32(reader["ErjaTo"]);
                    item.ErjaIdTo = Convert.ToInt32(reader["ErjaIdTo"]);
                    item.ErjaDate = reader["ErjaDate"].ToString();
                    item.ErjaTime = reader["ErjaTime"].ToString();
                }
                return item;
            }
            catch (Exception ex)
            {

                // The original exception is replaced by a plain Exception that carries only its
                // message.
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                // Clearing is needed because the command is reused; without it, the next call
                // would add a second @ID to the same collection.
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override void Insert(ErjaSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertErja";
                cmd.CommandType = CommandType.StoredProcedure;
                // The id is supplied by the caller, not generated; the tests pass the id of the
                // destination row created for the referral.
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = item.Id;
                cmd.Parameters.Add("@ErjaTo", SqlDbType.Int).Value = item.ErjaTo;
                cmd.Parameters.Add("@ErjaIdTo", SqlDbType.Int).Value = item.ErjaIdTo;
                cmd.Parameters.Add("@ErjaDate", SqlDbType.NVarChar).Value = item.ErjaDate;
                cmd.Parameters.Add("@ErjaTime", SqlDbType.NVarChar).Value = item.ErjaTime;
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
            throw new NotSupportedException();
        }
        public override void Update(ErjaSchema item)
        {
            throw new NotSupportedException();
        }
    }
}
