/*
 * Maps rows of the Act table to ActSchema objects through five stored procedures: read all, read
 * one by ID, insert, delete and update. Every method uses the same connection and command held in
 * fields. It opens the connection, sets the command's text, type and parameters, and executes it.
 * Its finally block then closes the connection and clears the parameters, so the next call starts
 * from an empty parameter list. Any failure reaches the caller as a plain Exception that carries
 * only the original message.
 */
using System;
using System.Collections.Generic;
using Common;
using System.Data.SqlClient;
using System.Data;
using FramWork;

namespace DataAccess
{
    public class ActData : BaseDataAccess<ActSchema>
    {
        /// <summary>
        /// Shared by every method of this instance and opened at the start of each call.
        /// SqlConnection.Open throws on a connection that is already open, so a second call made
        /// while one is still running fails.
        /// </summary>
        SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        /// <summary>
        /// Reused by every call, which only changes its Connection, CommandText, CommandType and
        /// Parameters; each finally block empties Parameters again.
        /// </summary>
        SqlCommand cmd = new SqlCommand();

        /// <summary>
        /// Selects all acts
        /// </summary>
        public override List<ActSchema> SelectAllRows()
        {
            // Stays empty when the procedure returns no rows, so callers get an empty list rather
            // than null.
            List<ActSchema> list = new List<ActSchema>();

            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllAct";
                cmd.CommandType = CommandType.StoredProcedure;

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    ActSchema act = new ActSchema();
                    // Convert.ToInt32 throws on a NULL ID, while ToString turns a NULL Name into
                    // an empty string.
                    act.Id = Convert.ToInt32(dr["ID"]);
                    act.Name = dr["Name"].ToString();
                    list.Add(act);
                }

                return list;
            }
            catch (Exception e)
            {
                // Only the message is kept: the SqlException type and its inner details are not
                // passed on, so callers can catch nothing narrower than Exception.
                throw new Exception(e.Message);
            }
            finally
            {
                cnn.Close();
                // Without this, the @ID added by SelectRowByPk or Delete would still sit on the
                // shared command when the next method adds its own parameters.
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Selects an act by its pk
        /// </summary>
        public override ActSchema SelectRowByPk(int pk)
        {
            // Built before the query, so an ID with no matching row returns this object with none
            // of its fields set instead of null.
            ActSchema act = new ActSchema();

            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectActByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;

                SqlDataReader dr = cmd.ExecuteReader();

                // Each row overwrites the same object, so if several rows came back the last one
                // wins.
                while (dr.Read())
                {
                    act.Id = Convert.ToInt32(dr["ID"]);
                    act.Name = dr["Name"].ToString();
                }

                return act;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Inserts an act
        /// </summary>
        public override void Insert(ActSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertAct";
                cmd.CommandType = CommandType.StoredProcedure;
                // Only the name is sent; the ID is left to InsertAct and is not read back into
                // item.
                cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = item.Name;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Deletes an act by its pk
        /// </summary>
        public override void Delete(int pk)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "DeleteAct";
                cmd.CommandType = CommandType.StoredProcedure;
                // The affected-row count is discarded, so an ID with no row returns normally
                // unless DeleteAct itself raises an error.
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Updates an act
        /// </summary>
        public override void Update(ActSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "UpdateAct";
                cmd.CommandType = CommandType.StoredProcedure;
                // item.Id selects the row and item.Name is the new value. As in Delete, the row
                // count is not checked, so a missing Id goes unreported.
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = item.Id;
                cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = item.Name;
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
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
