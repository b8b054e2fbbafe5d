/*
 * Reads letter subjects by key and adds new ones through stored procedures; listing, updating,
 * deleting and the plain Insert throw NotSupportedException. LaterData uses SelectRowByPk to
 * attach a subject to each letter it loads. InsertGetId gives the new subject's id, which callers
 * put into a letter's SubjectId.
 */
using System;
using System.Collections.Generic;
using FramWork;
using System.Data.SqlClient;
using System.Data;
using Common;

namespace DataAccess
{
    public class SubjectData : BaseDataAccess<SubjectSchema>
    {
        SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        SqlCommand cmd = new SqlCommand();

        public override List<SubjectSchema> SelectAllRows()
        {
            throw new NotSupportedException();
        }
        public override SubjectSchema SelectRowByPk(int pk)
        {
            SubjectSchema item = new SubjectSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectSubjectByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                SqlDataReader reader = cmd.ExecuteReader();
                // If no subject has this id, the returned object keeps the values a new
                // SubjectSchema has; when several rows are returned, the last one wins.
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
        /// <summary>
        /// Takes the name directly instead of a SubjectSchema, and returns the id from the first
        /// column of the procedure's result.
        /// </summary>
        public int InsertGetId(string Name)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertSubject";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@Name", SqlDbType.NVarChar).Value = Name;
                // A result with no row makes ExecuteScalar return null, which Convert.ToInt32
                // turns into 0.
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
        public override void Insert(SubjectSchema item)
        {
            throw new NotSupportedException();
        }
        public override void Delete(int pk)
        {
            throw new NotSupportedException();
        }
        public override void Update(SubjectSchema item)
        {
            throw new NotSupportedException();
        }
    }
}
