/*
 * Lists and adds organisations through stored procedures; reading one row by key, updating and
 * deleting throw NotSupportedException. Each call uses this instance's shared connection and
 * command and closes the connection in finally.
 */
using System;
using System.Collections.Generic;
using FramWork;
using System.Data.SqlClient;
using System.Data;
using Common;

namespace DataAccess
{
    public class OrganData : BaseDataAccess<OrganSchema>
    {
        SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        SqlCommand cmd = new SqlCommand();

        public override List<OrganSchema> SelectAllRows()
        {
            List<OrganSchema> list = new List<OrganSchema>();

            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllOrgan";
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader reader = cmd.ExecuteReader();
                // Each row becomes a new OrganSchema with only Id and Name set; an empty table
                // gives an empty list, not null.
                while (reader.Read())
                {
                    OrganSchema item = new OrganSchema();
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
                cnn.Close();
                // No parameters are added here, but the command shared with Insert is still reset
                // the same way.
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override OrganSchema SelectRowByPk(int pk)
        {
            throw new NotSupportedException();
        }
        public override void Insert(OrganSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertOrgan";
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the name is sent, so the database assigns the id, and Insert does not
                // return it.
                cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = item.Name;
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
        public override void Update(OrganSchema item)
        {
            throw new NotSupportedException();
        }
    }
}
