/*
 * Reads and writes rows of the Imag table, each with an image byte array, a file name, a LaterId,
 * a Number and a Kind. The five base operations call stored procedures, while the extra methods
 * send inline parameterized SQL filtered by Kind. In those queries, kind 0 rows hold a user id in
 * LaterId. UpdateLNumberPics moves them to a letter as kind 1, the two delete methods remove only
 * kind 0 rows, and SelectRowByLaterId reads kind 2. Every call shares one connection and one
 * command per instance, opened per call and closed with its parameters cleared in finally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using System.Data.SqlClient;
using System.Data;
using FramWork;

namespace DataAccess
{
    /// <summary>
    /// Reads and writes the Imag table (attachments and letter texts)
    /// </summary>
    public class ImagData : BaseDataAccess<ImagSchema>
    {
        /// <summary>
        /// Opened at the start of each method and closed in its finally block; SqlConnection.Open
        /// throws if another call on this instance still holds it open.
        /// </summary>
        SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        /// <summary>
        /// One command reused by every method; each call sets its own text, type and parameters and
        /// clears the parameters in finally.
        /// </summary>
        SqlCommand cmd = new SqlCommand();

        /// <summary>
        /// Selects all images
        /// </summary>
        public override List<ImagSchema> SelectAllRows()
        {
            // Returned empty when SelectAllImag yields no rows.
            List<ImagSchema> list = new List<ImagSchema>();

            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllImag";
                cmd.CommandType = CommandType.StoredProcedure;

                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    ImagSchema schema = new ImagSchema();
                    schema.Id = Convert.ToInt32(dr["ID"]);
                    // The byte[] cast throws InvalidCastException on a NULL img, as
                    // Convert.ToInt32 does on a NULL LaterId, Number or Kind. One such row fails
                    // the whole read.
                    schema.Img = (byte[])dr["img"];
                    schema.FileName = dr["FileName"].ToString();
                    schema.LaterId = Convert.ToInt32(dr["LaterId"]);
                    schema.Number = Convert.ToInt32(dr["Number"]);
                    schema.Kind = Convert.ToInt32(dr["Kind"]);
                    list.Add(schema);
                }

                return list;
            }
            catch (Exception e)
            {
                // Only the message survives; the SqlException or InvalidCastException type is lost
                // to the caller.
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
        /// Selects an image by its pk
        /// </summary>
        public override ImagSchema SelectRowByPk(int pk)
        {
            // Returned with no fields set when no row has this ID.
            ImagSchema schema = new ImagSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectImagByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;

                SqlDataReader dr = cmd.ExecuteReader();

                // Later rows overwrite earlier ones, so only the last returned row is kept.
                while (dr.Read())
                {
                    schema.Id = Convert.ToInt32(dr["ID"]);
                    schema.Img = (byte[])dr["img"];
                    schema.FileName = dr["FileName"].ToString();
                    schema.LaterId = Convert.ToInt32(dr["LaterId"]);
                    schema.Number = Convert.ToInt32(dr["Number"]);
                    schema.Kind = Convert.ToInt32(dr["Kind"]);
                }

                return schema;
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
        /// Inserts an image
        /// </summary>
        public override void Insert(ImagSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertImag";
                cmd.CommandType = CommandType.StoredProcedure;
                // SqlDbType.Image carries the whole byte array. The other columns are sent as
                // given, and the ID is left to InsertImag.
                cmd.Parameters.Add("@img", SqlDbType.Image).Value = item.Img;
                cmd.Parameters.Add("@FileName", SqlDbType.NVarChar).Value = item.FileName;
                cmd.Parameters.Add("@LaterId", SqlDbType.Int).Value = item.LaterId;
                cmd.Parameters.Add("@Number", SqlDbType.Int).Value = item.Number;
                cmd.Parameters.Add("@Kind", SqlDbType.Int).Value = item.Kind;

                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                cnn.Close();
                // Keeps these five parameters from being sent with whatever this shared command
                // runs next.
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Deletes an image by its pk
        /// </summary>
        public override void Delete(int pk)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "DeleteImag";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;

                // The row count is ignored, so a missing ID returns normally unless DeleteImag
                // raises an error.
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
        /// Updates an image
        /// </summary>
        public override void Update(ImagSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "UpdateImag";
                cmd.CommandType = CommandType.StoredProcedure;

                // No @img parameter is added, so UpdateImag receives only ID, FileName, LaterId,
                // Number and Kind and never the image bytes.
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = item.Id;
                cmd.Parameters.Add("@FileName", SqlDbType.NVarChar).Value = item.FileName;
                cmd.Parameters.Add("@LaterId", SqlDbType.Int).Value = item.LaterId;
                cmd.Parameters.Add("@Number", SqlDbType.Int).Value = item.Number;
                cmd.Parameters.Add("@Kind", SqlDbType.Int).Value = item.Kind;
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
        /// Selects the images with this LaterId and Kind
        /// </summary>
        public List<ImagSchema> SelectImgById(string ID,string Kind)
        {
            // Empty when nothing matches, including when either argument is null.
            List<ImagSchema> list = new List<ImagSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // Inline SQL rather than a stored procedure, but both values travel as parameters
                // and are never pasted into the text.
                cmd.CommandText = "Select * from imag where LaterId=@LaterId and kind=@Kind";
                cmd.CommandType = CommandType.Text;
                // Both arguments go as NVarChar strings. For example, ID "42" and Kind "1" select
                // the kind 1 rows whose LaterId is 42. A null becomes DBNull, and an equality test
                // against NULL matches no row.
                cmd.Parameters.Add("@LaterId", SqlDbType.NVarChar).Value = (object)ID ?? DBNull.Value;
                cmd.Parameters.Add("@Kind", SqlDbType.NVarChar).Value = (object)Kind ?? DBNull.Value;

                // Select * is safe for the reads below because each column is fetched by name, not
                // by position.
                SqlDataReader dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    ImagSchema schema = new ImagSchema();
                    schema.Id = Convert.ToInt32(dr["ID"]);
                    schema.Img = (byte[])dr["img"];
                    schema.FileName = dr["FileName"].ToString();
                    schema.LaterId = Convert.ToInt32(dr["LaterId"]);
                    schema.Number = Convert.ToInt32(dr["Number"]);
                    schema.Kind = Convert.ToInt32(dr["Kind"]);
                    list.Add(schema);
                }

                return list;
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
        /// Moves the unsent attachments (kind 0) of this user to the letter (kind 1)
        /// </summary>
        /// <param name="LaterId">the letter's id</param>
        /// <param name="userId">the user's id</param>
        public void UpdateLNumberPics(int LaterId,int userId)
        {
            try
            {
                // The same connection rules hold as in every other method.
                cnn.Open();
                cmd.Connection = cnn;
                // Re-keys a user's kind 0 rows to a letter. For example, with userId 7 and LaterId
                // 42, every row with LaterId 7 and Kind 0 becomes LaterId 42 and Kind 1, and rows
                // of other kinds keep LaterId 7.
                cmd.CommandText = "Update imag set laterId=@LaterId ,kind=1 where laterId=@UserId and kind =0";
                cmd.CommandType = CommandType.Text;
                // Both ids are sent as integers, unlike the string ids of SelectImgById and
                // DeleteByUserId.
                cmd.Parameters.Add("@LaterId", SqlDbType.Int).Value = LaterId;
                cmd.Parameters.Add("@UserId", SqlDbType.Int).Value = userId;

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
        /// Removes kind 0 rows by file name; rows already moved to a letter as kind 1, and kind 2
        /// rows, are left alone.
        /// </summary>
        public void DeleteByFileName(string FileName)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // Every kind 0 row with this file name goes, whatever its LaterId, so equal names
                // under two user ids are both removed.
                cmd.CommandText = "Delete from Imag where filename=@FileName and kind=0";
                cmd.CommandType = CommandType.Text;
                // A null file name becomes DBNull, which matches no row, so nothing is deleted.
                cmd.Parameters.Add("@FileName", SqlDbType.NVarChar).Value = (object)FileName ?? DBNull.Value;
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
        /// Removes all kind 0 rows of one user, the same set UpdateLNumberPics would otherwise move
        /// to a letter.
        /// </summary>
        public void DeleteByUserId(string UserId)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "Delete from Imag where laterid=@UserId and kind=0";
                cmd.CommandType = CommandType.Text;
                // UserId arrives as a string and is sent as NVarChar. A null becomes DBNull and
                // deletes nothing.
                cmd.Parameters.Add("@UserId", SqlDbType.NVarChar).Value = (object)UserId ?? DBNull.Value;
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
        /// Returns the kind 2 row stored under a LaterId, or an empty ImagSchema when there is
        /// none.
        /// </summary>
        public ImagSchema SelectRowByLaterId(int LaterId)
        {
            ImagSchema schema = new ImagSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // For example, LaterId 42 reads the row with LaterId 42 and Kind 2, ignoring any
                // kind 1 rows of the same LaterId.
                cmd.CommandText = "Select * from Imag where laterid=@LaterId and kind = 2";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@LaterId", SqlDbType.Int).Value = LaterId;

                SqlDataReader dr = cmd.ExecuteReader();

                // With several kind 2 rows for one LaterId, each overwrites the last, so only the
                // final row is returned.
                while (dr.Read())
                {
                    schema.Id = Convert.ToInt32(dr["ID"]);
                    schema.Img = (byte[])dr["img"];
                    schema.FileName = dr["FileName"].ToString();
                    schema.LaterId = Convert.ToInt32(dr["LaterId"]);
                    schema.Number = Convert.ToInt32(dr["Number"]);
                    schema.Kind = Convert.ToInt32(dr["Kind"]);
                }

                return schema;
            }
            catch (Exception e)
            {
                // Rethrown with only the message, like every other method here.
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
