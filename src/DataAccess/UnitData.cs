/*
 * Reads unit rows as UnitSchema objects in three forms: an id list split at 500, full rows through
 * stored procedures, and ids found by a name search. Inserting, updating and deleting throw
 * NotSupportedException. All methods share one connection and one command. Each opens the
 * connection on entry and, in finally, closes it and clears the command's parameters, so calls on
 * one instance must not overlap. Failures reach callers as a plain Exception holding only the
 * original message.
 */
using FramWork;
using Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace DataAccess
{
    public class UnitData:BaseDataAccess<UnitSchema>
    {
        private SqlConnection cnn = new SqlConnection(FramWork.Connection.GetConnectionString());
        private SqlCommand cmd = new SqlCommand();

        /// <summary>
        /// Only Id is filled in each item. With ids 12, 499, 500 and 731 in the table, true yields
        /// 12 and 499 and false yields 500 and 731, each in ascending order.
        /// </summary>
        public List<UnitSchema> SelectAllID(bool flag)
        {
            List<UnitSchema> Lst = new List<UnitSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn; 
                if (flag)
                    cmd.CommandText = "select id from unit where id<500 order by id";
                else
                    cmd.CommandText = "select id from unit where id>=500 order by id";
                cmd.CommandType = CommandType.Text;
                SqlDataReader Rd = cmd.ExecuteReader();
                while (Rd.Read())
                {
                    // A UnitInSchema goes into the List<UnitSchema>, which compiles only because
                    // it is assignable to UnitSchema; callers receive that type with only Id set.
                    UnitInSchema Unit = new UnitInSchema();
                    Unit.Id = Convert.ToInt32(Rd["ID"]);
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

        #region BackEnd
        public override List<UnitSchema> SelectAllRows()
        {
            List<UnitSchema> Lst = new List<UnitSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllUnit";
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader Rd = cmd.ExecuteReader(); 
                while (Rd.Read())
                {
                    // Type is already passed to the constructor and is set again below to the same
                    // value.
                    UnitSchema Unit = new UnitSchema(UnitTypes.In);
                    Unit.Id = Convert.ToInt32(Rd["ID"]);
                    Unit.SematId = Convert.ToInt32(Rd["SematId"]);
                    Unit.Comment = Rd["Comment"].ToString(); 
                    Unit.TypeId = Convert.ToInt32(Rd["TypeId"]);
                    Unit.SematName = Rd["semat"].ToString();
                    Unit.TypeName = Rd["tName"].ToString();
                    // Only organId is checked for NULL, and a NULL there leaves OrganId at its
                    // default. A NULL in ID, SematId or TypeId fails the integer conversion. Text
                    // columns that read as DBNull become empty strings through ToString.
                    if(Rd["organId"] != DBNull.Value)
                    Unit.OrganId = Convert.ToInt32(Rd["organId"]);
                    Unit.OrganName = Rd["organ"].ToString();
                    Unit.Type =  UnitTypes.In;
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
        public override UnitSchema SelectRowByPk(int pk)
        {
            UnitSchema Unit = new UnitSchema(UnitTypes.In);
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectUnitByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", SqlDbType.Int).Value = pk;
                SqlDataReader Rd = cmd.ExecuteReader();
                // No matching row leaves the pre-built unit with its defaults and the In type from
                // the constructor; with several rows the last one overwrites the earlier ones.
                while (Rd.Read())
                {
                    Unit.Id = Convert.ToInt32(Rd["ID"]);
                    Unit.SematId = Convert.ToInt32(Rd["SematId"]);
                    Unit.Comment = Rd["Comment"].ToString(); 
                    Unit.TypeId = Convert.ToInt32(Rd["TypeId"]);
                    Unit.SematName = Rd["semat"].ToString();
                    Unit.TypeName = Rd["tName"].ToString();
                    if(Rd["organId"] != DBNull.Value)
                    Unit.OrganId = Convert.ToInt32(Rd["organId"]);
                    Unit.OrganName = Rd["organ"].ToString();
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


        public List<int> GetIdBySemat(string Semat)
        {
            int Id=0;
            List<int> idd = new List<int>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // The WHERE test on semat.name is never true for a NULL name, so units with no
                // linked semat row are not returned despite the outer join.
                cmd.CommandText = "Select unit.id from Unit left outer join semat on unit.sematid=semat.id where semat.name like (@Semat)";
                // Matches anywhere in the name: "ab" becomes "%ab%". A null argument becomes "%%",
                // which matches every non-NULL name. Any % or _ passed by the caller also acts as
                // a wildcard.
                cmd.Parameters.Add("@Semat", SqlDbType.NVarChar).Value = "%" + Semat + "%";
                cmd.CommandType = CommandType.Text;
                SqlDataReader Rd = cmd.ExecuteReader();
                while (Rd.Read())
                {
                    Id = Convert.ToInt32(Rd["ID"]);
                    idd.Add(Id);
                }
                return idd;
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
        #endregion

        public override void Insert(UnitSchema item)
        {
            throw new NotSupportedException();
        }
        public override void Delete(int pk)
        {
            throw new NotSupportedException();
        }
        public override void Update(UnitSchema item)
        {
            throw new NotSupportedException();
        }
    }
}
