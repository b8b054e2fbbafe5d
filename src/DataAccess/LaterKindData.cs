/*
 * Reads LaterKind rows from SQL Server through stored procedures and maps each row's ID and Kind
 * columns onto LaterKindSchema objects. Both read methods use the connection and command held in
 * fields in the same order: open the connection, set up the command, read, then in finally close
 * the connection and clear the parameters. Insert, Delete and Update throw NotSupportedException,
 * so only reading is available.
 */
using System;
using System.Collections.Generic;
using FramWork;
using System.Data.SqlClient;
using System.Data;
using Common;

namespace DataAccess
{
    public class LaterKindData : BaseDataAccess<LaterKindSchema>
    {

        /// <summary>
        /// Every method of an instance shares this connection and command, and each method opens
        /// and closes the connection itself.
        /// </summary>
        SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        SqlCommand cmd = new SqlCommand();

        public override List<LaterKindSchema> SelectAllRows()
        {
            List<LaterKindSchema> list = new List<LaterKindSchema>();
            
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllLaterKind";
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader reader = cmd.ExecuteReader();
                while(reader.Read())
                {
                    LaterKindSchema item = new LaterKindSchema();
                    item.Id = Convert.ToInt32(reader["ID"]);
                    item.Kind = reader["Kind"].ToString();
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
                // Clearing here keeps the @ID added by SelectRowByPk from carrying over to a later
                // call on the same command.
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override LaterKindSchema SelectRowByPk(int pk)
        {
            // Built before the query, so a key with no matching row returns this freshly
            // constructed object with no column values copied in.
            LaterKindSchema item = new LaterKindSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectLaterKindByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                SqlDataReader reader = cmd.ExecuteReader();
                // If several rows came back, each would overwrite the same item, so the last row
                // read wins.
                while (reader.Read())
                {

                    item.Id = Convert.ToInt32(reader["ID"]);
                    item.Kind = reader["Kind"].ToString();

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
        public override void Insert(LaterKindSchema item)
        {
            throw new NotSupportedException();
        }
        public override void Delete(int pk)
        {
            throw new NotSupportedException();
        }
        public override void Update(LaterKindSchema item)
        {
            throw new NotSupportedException();
        }
    }
}
