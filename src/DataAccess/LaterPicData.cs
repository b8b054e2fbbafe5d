/*
 * Reads, inserts and updates one picture row keyed by an integer id through stored procedures;
 * listing all rows and deleting throw NotSupportedException. Every method drives the same
 * connection and command fields. It opens the connection, loads and runs the command, then in
 * finally closes the connection and clears the parameters, so calls on one instance must run one
 * after another.
 */
using Common;
using System;
using System.Data;
using System.Data.SqlClient;

namespace DataAccess
{
    public class LaterPicData : FramWork.BaseDataAccess<LaterPicSchema>
    {
        private SqlConnection cnn = new SqlConnection(FramWork.Connection.GetConnectionString());
        private SqlCommand cmd = new SqlCommand();

        public override LaterPicSchema SelectRowByPk(int pk)
        {
            LaterPicSchema LaterPic = new LaterPicSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectLaterPicByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                SqlDataReader Rd = cmd.ExecuteReader();
                // If no row matches, the loop never runs and the caller gets a fresh
                // LaterPicSchema with default Id and Pic; if several rows come back, the last one
                // overwrites the others.
                while (Rd.Read())
                {
                    LaterPic.Id = Convert.ToInt32(Rd["ID"]);
                    // The cast expects binary data; a database NULL arrives as DBNull, the cast
                    // fails, and the failure surfaces through the catch below.
                    LaterPic.Pic = (byte[])(Rd["pic"]); 
                }
                return LaterPic;
            }
            catch (Exception oException)
            {
                // Rethrows as a plain Exception carrying only the original message, so callers
                // cannot catch SqlException by its type.
                throw new Exception(oException.Message); 
            }
            finally
            {
                cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        public override void Insert(LaterPicSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertLaterPic";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@Id", SqlDbType.Int).Value = item.Id;
                // Insert and Update send the same two parameters and differ only in the procedure
                // name.
                cmd.Parameters.Add("@Pic", SqlDbType.Image).Value = item.Pic;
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
        public override void Update(LaterPicSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "UpdateLaterPic";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@Id", SqlDbType.Int).Value = item.Id;
                cmd.Parameters.Add("@Pic", SqlDbType.Image).Value = item.Pic;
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
        public override System.Collections.Generic.List<LaterPicSchema> SelectAllRows()
        {
            throw new NotSupportedException();
        }
        public override void Delete(int pk)
        {
            throw new NotSupportedException();
        }
    }
}
