/*
 * Reads and stores letters through stored procedures: SelectRowByPk returns one letter together
 * with its subject, and InsertGetId stores a new letter and returns the id the database gives it.
 * The plain Insert, SelectAllRows, Update and Delete throw NotSupportedException. Like the other
 * data classes, each instance reuses one connection and one command, which every call opens and
 * then closes and clears in finally.
 */
using System;
using System.Collections.Generic;
using FramWork;
using System.Data.SqlClient;
using System.Data;
using Common;

namespace DataAccess
{
    public class LaterData : BaseDataAccess<LaterSchema>
    {
        SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        SqlCommand cmd = new SqlCommand();

        public override List<LaterSchema> SelectAllRows()
        {
            throw new NotSupportedException();
        }
        public override LaterSchema SelectRowByPk(int pk)
        {
            LaterSchema item = new LaterSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectLaterByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                SqlDataReader reader = cmd.ExecuteReader();
                // If no row matches, item keeps its default values, and the subject lookup below
                // then runs with SubjectId 0.
                while (reader.Read())
                {
                    item.Id = Convert.ToInt32(reader["ID"]);
                    item.LDate = reader["LDate"].ToString();
                    item.LTime = reader["LTime"].ToString();
                    item.LNumber = reader["LNumber"].ToString();
                    item.Number = Convert.ToInt32(reader["Number"]);
                    item.Tabagheh = reader["Tabagheh"].ToString();
                    item.SendUnitId = Convert.ToInt32(reader["SendUnitId"]);
                    item.TypeId = Convert.ToInt32(reader["TypeId"]);
                    item.Access = Convert.ToInt32(reader["Access"]);
                    item.SubjectId = Convert.ToInt32(reader["SubjectId"]);
                }
                // The subject is loaded through a separate SubjectData instance with its own
                // connection, so it does not share this command or its still-open reader.
                item.Subject = new SubjectData().SelectRowByPk(item.SubjectId);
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
        /// <summary>
        /// Letters are only added through InsertGetId, because callers need the new id.
        /// </summary>
        public override void Insert(LaterSchema item)
        {
            throw new NotSupportedException();
        }
        public int InsertGetId(LaterSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertLater";
                cmd.CommandType = CommandType.StoredProcedure;
                // No @ID is sent; the procedure assigns the id and returns it.
                cmd.Parameters.Add("@LDate", SqlDbType.NVarChar).Value = item.LDate;
                cmd.Parameters.Add("@LTime", SqlDbType.NVarChar).Value = item.LTime;
                cmd.Parameters.Add("@LNumber", SqlDbType.NVarChar).Value = item.LNumber;
                cmd.Parameters.Add("@Number", SqlDbType.Int).Value = item.Number;
                cmd.Parameters.Add("@Tabagheh", SqlDbType.NVarChar).Value = item.Tabagheh;
                cmd.Parameters.Add("@SendUnitId", SqlDbType.Int).Value = item.SendUnitId;
                cmd.Parameters.Add("@TypeId", SqlDbType.Int).Value = item.TypeId;
                cmd.Parameters.Add("@Access", SqlDbType.Int).Value = item.Access;
                cmd.Parameters.Add("@SubjectId", SqlDbType.Int).Value = item.SubjectId;
                // The first column of the first row returned by the procedure is the new id; if it
                // returns no row, ExecuteScalar gives null and Convert.ToInt32 turns that into 0.
                return Convert.ToInt32(cmd.ExecuteScalar());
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
        public override void Update(LaterSchema item)
        {
            throw new NotSupportedException();
        }
    }
}
