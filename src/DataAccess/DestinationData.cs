/*
 * Reads and writes rows of the destination table, where each row links a later record to a unit,
 * and maps query results into DestinationSchema objects. The base create, read, update and delete
 * operations call stored procedures, while the filtered lists and the single-column updates build
 * SQL text directly. Each mapped row is then filled out by calling SelectRowByPk on other data
 * classes for its unit, state picture, later, kind and Erja. Every method uses the one connection
 * and command held in fields: it opens the connection, sets up the command, runs it, and in
 * finally closes the connection and clears the parameters. Any failure reaches the caller as a
 * plain Exception that carries only the original message, so its original type and stack trace are
 * lost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Common;
using FramWork;
namespace DataAccess
{
    /// <summary>
    /// Overrides the four base operations for DestinationSchema and adds list, lookup and update
    /// helpers that several screens call by unit id, later id or later number.
    /// </summary>
    public class DestinationData : BaseDataAccess<DestinationSchema>
    {
        /// <summary>
        /// The one connection that every method on this instance opens and closes; because each
        /// call opens this same object, calls on one instance must run one after another, never
        /// overlapping.
        /// </summary>
        private SqlConnection cnn = new SqlConnection(Connection.GetConnectionString());
        /// <summary>
        /// A command object reused by every method: each method resets its Connection, CommandText
        /// and CommandType, and the finally blocks clear its parameters so that one call's
        /// parameters do not carry over into the next.
        /// </summary>
        private SqlCommand cmd = new SqlCommand();
        /// <summary>
        /// Used only to get the timestamp text that the Update* methods write into ArchDate.
        /// </summary>
        private ClsPersianDate dt = new ClsPersianDate();

        /// <summary>
        /// Runs the SelectAllDestination procedure and maps every row it returns. Unlike the other
        /// readers, it fills only Unit and StatePic among the related objects; Later, LaterKind and
        /// Erja stay unset here.
        /// </summary>
        public override List<DestinationSchema> SelectAllRows()
        {
            List<DestinationSchema> list = new List<DestinationSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectAllDestination";
                cmd.CommandType = CommandType.StoredProcedure;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DestinationSchema item = new DestinationSchema();
                    // ID, LaterID and UnitID pass through ToString before conversion, so a NULL in
                    // any of them becomes an empty string and Convert.ToInt32 throws a
                    // FormatException. State, Archived and Acted likewise must not be NULL.
                    item.Id = Convert.ToInt32(dr["ID"].ToString());
                    item.LaterId = Convert.ToInt32(dr["LaterID"].ToString());
                    item.UnitId = Convert.ToInt32(dr["UnitID"].ToString());
                    item.State = Convert.ToInt32(dr["State"]);
                    item.AtfNo = dr["AtfNo"].ToString();
                    item.AtfDate = dr["AtfDate"].ToString();
                    item.PeyrovNo = dr["PeyrovNo"].ToString();
                    item.PeyrovDate = dr["PeyrovDate"].ToString();
                    item.Archived = Convert.ToBoolean(dr["Archived"]);
                    item.ArchDate=dr["ArchDate"].ToString();
                    // Kind and ErjaId are the only columns checked for DBNull; when either is
                    // NULL, the matching nullable property keeps its default of null.
                    if (dr["Kind"]!=System.DBNull.Value)
                        item.Kind = Convert.ToInt32(dr["Kind"]);
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    if (dr["ErjaId"] != System.DBNull.Value)
                        item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                    item.Acted = Convert.ToBoolean(dr["Acted"]);
                    item.ActComment = dr["ActComment"].ToString();
                    // The related objects are fetched through a new data-class instance for each
                    // row, so a result of n rows makes 2n extra lookups here.
                    item.Unit = new UnitData().SelectRowByPk(item.UnitId);
                    item.StatePic = new LaterPicData().SelectRowByPk(item.State);
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                // Closing the connection in finally also ends the open reader, so the next call on
                // this instance can open the connection again.
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Looks up one destination through the SelectDestinationByPk procedure. If no row matches,
        /// it returns an empty DestinationSchema rather than null; if several rows came back, the
        /// fields of the last one read would win.
        /// </summary>
        public override DestinationSchema SelectRowByPk(int pk)
        {
            DestinationSchema item = new DestinationSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "SelectDestinationByPk";
                cmd.CommandType = CommandType.StoredProcedure;
                // The @ID parameter is added here and removed again in finally, so the shared
                // command holds no parameters when the next method starts.
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.Int).Value= pk;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    item.Id = Convert.ToInt32(dr["ID"]);
                    item.LaterId = Convert.ToInt32(dr["LaterID"].ToString());
                    item.UnitId = Convert.ToInt32(dr["UnitID"].ToString());
                    item.State = Convert.ToInt32(dr["State"]);
                    item.AtfNo = dr["AtfNo"].ToString();
                    item.AtfDate = dr["AtfDate"].ToString();
                    item.PeyrovNo = dr["PeyrovNo"].ToString();
                    item.PeyrovDate = dr["PeyrovDate"].ToString();
                    item.Archived = Convert.ToBoolean(dr["Archived"]);
                    item.ArchDate = dr["ArchDate"].ToString();
                    if (dr["Kind"] != System.DBNull.Value)
                    {
                        item.Kind = Convert.ToInt32(dr["Kind"]);
                        // LaterKind is loaded only when Kind is present; a row with a NULL Kind
                        // leaves both Kind and LaterKind unset.
                        item.LaterKind = new LaterKindData().SelectRowByPk(item.Kind.Value);
                    }
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    if (dr["ErjaId"] != System.DBNull.Value)
                        item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                    item.Acted = Convert.ToBoolean(dr["Acted"]);
                    item.ActComment = dr["ActComment"].ToString();
                    // This method fills Later, StatePic and Unit, but not Erja, even when ErjaId
                    // has a value.
                    item.Later = new LaterData().SelectRowByPk(item.LaterId);
                    item.StatePic = new LaterPicData().SelectRowByPk(item.State);
                    item.Unit = new UnitData().SelectRowByPk(item.UnitId);
                    
                }
                return item;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        public override void Insert(DestinationSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertDestination";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@LaterID", System.Data.SqlDbType.Int).Value= item.LaterId;
                cmd.Parameters.Add("@UnitID", System.Data.SqlDbType.Int).Value= item.UnitId;
                cmd.Parameters.Add("@State", System.Data.SqlDbType.Int).Value= item.State;
                cmd.Parameters.Add("@AtfNo", System.Data.SqlDbType.NVarChar).Value= item.AtfNo;
                cmd.Parameters.Add("@AtfDate", System.Data.SqlDbType.NVarChar).Value= item.AtfDate;
                cmd.Parameters.Add("@PeyrovNo", System.Data.SqlDbType.NVarChar).Value= item.PeyrovNo;
                cmd.Parameters.Add("@PeyrovDate", System.Data.SqlDbType.NVarChar).Value= item.PeyrovDate;
                cmd.Parameters.Add("@Type", System.Data.SqlDbType.NVarChar).Value= item.Type;
                // Kind and ErjaId are nullable, so their parameter Value can be null when the
                // schema leaves them unset.
                cmd.Parameters.Add("@Kind", System.Data.SqlDbType.Int).Value = item.Kind;
                cmd.Parameters.Add("@RespDate", System.Data.SqlDbType.NVarChar).Value= item.RespDate;
                cmd.Parameters.Add("@ErjaId", System.Data.SqlDbType.Int).Value = item.ErjaId;
                cmd.Parameters.Add("@Acted", System.Data.SqlDbType.Bit).Value= item.Acted;
                cmd.Parameters.Add("@ActComment", System.Data.SqlDbType.NVarChar).Value= item.ActComment;
                cmd.Parameters.Add("@Peygiri", System.Data.SqlDbType.NVarChar).Value = item.Peygiri;
                cmd.Parameters.Add("@NP", System.Data.SqlDbType.Bit).Value = item.NP;
                cmd.Parameters.Add("@Archived", System.Data.SqlDbType.Bit).Value = item.Archived;
                // The procedure's result is discarded here; use InsertGetId to get back a value.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Removes one destination row by id through the DeleteDestination procedure; nothing is
        /// returned, so a missing id passes silently.
        /// </summary>
        public override void Delete(int pk)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "DeleteDestination";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.Int).Value = pk;
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Writes back every mapped field, including ArchDate, keyed on item.Id, through
        /// UpdateDestination. The schema should therefore come from one of the readers, so that its
        /// Id and other fields are already filled.
        /// </summary>
        public override void Update(DestinationSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "UpdateDestination";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@ID", System.Data.SqlDbType.Int).Value= item.Id;
                cmd.Parameters.Add("@LaterID", System.Data.SqlDbType.Int).Value= item.LaterId;
                cmd.Parameters.Add("@UnitID", System.Data.SqlDbType.Int).Value= item.UnitId;
                cmd.Parameters.Add("@State", System.Data.SqlDbType.Int).Value= item.State;
                cmd.Parameters.Add("@AtfNo", System.Data.SqlDbType.NVarChar).Value= item.AtfNo;
                cmd.Parameters.Add("@AtfDate", System.Data.SqlDbType.NVarChar).Value= item.AtfDate;
                cmd.Parameters.Add("@PeyrovNo", System.Data.SqlDbType.NVarChar).Value= item.PeyrovNo;
                cmd.Parameters.Add("@PeyrovDate", System.Data.SqlDbType.NVarChar).Value= item.PeyrovDate;
                cmd.Parameters.Add("@Archived", System.Data.SqlDbType.Bit).Value= item.Archived;
                cmd.Parameters.Add("@ArchDate", System.Data.SqlDbType.NVarChar).Value= item.ArchDate;
                cmd.Parameters.Add("@Type", System.Data.SqlDbType.NVarChar).Value= item.Type;
                cmd.Parameters.Add("@Kind", System.Data.SqlDbType.Int).Value = item.Kind;
                cmd.Parameters.Add("@RespDate", System.Data.SqlDbType.NVarChar).Value= item.RespDate;
                cmd.Parameters.Add("@ErjaId", System.Data.SqlDbType.Int).Value = item.ErjaId;
                cmd.Parameters.Add("@Acted", System.Data.SqlDbType.Bit).Value= item.Acted;
                cmd.Parameters.Add("@ActComment", System.Data.SqlDbType.NVarChar).Value= item.ActComment;
                cmd.Parameters.Add("@Peygiri", System.Data.SqlDbType.NVarChar).Value = item.Peygiri;
                cmd.Parameters.Add("@NP", System.Data.SqlDbType.Bit).Value = item.NP;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Lists the unarchived destinations sent to unit Id. Kind filters on later.typeid, and -1
        /// turns that filter off. Example: Id=5 and Kind=2 give "where destination.unitid=5 and
        /// later.typeid=2 and destination.archived=0"; Id=5 and Kind=-1 drop the typeid clause.
        /// </summary>
        public List<DestinationSchema> SelectForKartabl(int Id, int Kind)
        {
            // s stays empty unless a Kind filter is needed, so the WHERE clause can be built by
            // plain concatenation in either case.
            string s = "";
            if (Kind != -1)
                s = " and later.typeid=" + Kind;
            List<DestinationSchema> list = new List<DestinationSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // select * over the join returns columns from both destination and later, and the
                // mapping below reads fields by name only, so it relies on these names resolving
                // to the destination columns.
                cmd.CommandText = " select * from destination "
                    + " left outer join later on destination.laterid=later.id"
                    + " where destination.unitid=" + Id + s + " and destination.archived=0";
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DestinationSchema item = new DestinationSchema();
                    item.Id = Convert.ToInt32(dr["ID"]);
                    item.UnitId = Convert.ToInt32(dr["unitId"]);
                    item.LaterId = Convert.ToInt32(dr["LaterId"]);
                    item.State = Convert.ToInt32(dr["State"]);
                    item.AtfNo = dr["AtfNo"].ToString();
                    item.AtfDate = dr["AtfDate"].ToString();
                    item.PeyrovNo = dr["PeyrovNo"].ToString();
                    item.PeyrovDate = dr["PeyrovDate"].ToString();
                    item.Archived = Convert.ToBoolean(dr["Archived"]);
                    item.ArchDate = dr["ArchDate"].ToString();
                    if (dr["Kind"] != System.DBNull.Value)
                    {
                        item.Kind = Convert.ToInt32(dr["Kind"]);
                        item.LaterKind = new LaterKindData().SelectRowByPk(item.Kind.Value);
                    }
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    if (dr["ErjaId"] != System.DBNull.Value)
                    {
                        item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                        // Here Erja is loaded whenever ErjaId is present, unlike in SelectRowByPk.
                        item.Erja = new ErjaData().SelectRowByPk(item.ErjaId.Value);
                    }
                    item.Acted = Convert.ToBoolean(dr["Acted"]);
                    item.ActComment = dr["ActComment"].ToString();
                    item.StatePic = new LaterPicData().SelectRowByPk(item.State);
                    item.Later = new LaterData().SelectRowByPk(item.LaterId);
                    item.Unit = new UnitData().SelectRowByPk(item.UnitId);
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Builds the archive list for unit Id. A row qualifies if it was sent to the unit and is
        /// archived, or if the unit sent its later and the row's type is one of the first two
        /// literals, whatever its archive flag, or one of the last two literals and the row is
        /// archived.
        /// </summary>
        public List<DestinationSchema> SelectForArchive(int Id)
        {
            List<DestinationSchema> list = new List<DestinationSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // The Erja join adds columns to select * but does not narrow the rows, since no
                // WHERE term tests Erja.
                cmd.CommandText = " select * from destination "
                    + " left outer join later on destination.laterid=later.id"
                    + " left outer join Erja on destination.ErjaId=Erja.id"
                    + " where (destination.unitid=" + Id + "  and destination.archived=1)"
                    + " or (later.sendUnitId=" + Id + " and ((destination.type=N'آگاهی' or destination.type=N'پیگیری')"
                    + " or ((destination.type=N'استحضار' or destination.type=N'اقدام') and destination.archived=1)))";
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DestinationSchema item = new DestinationSchema();
                    item.Id = Convert.ToInt32(dr["ID"]);
                    item.UnitId = Convert.ToInt32(dr["unitId"]);
                    item.LaterId = Convert.ToInt32(dr["LaterId"]);
                    item.State = Convert.ToInt32(dr["State"]);
                    item.AtfNo = dr["AtfNo"].ToString();
                    item.AtfDate = dr["AtfDate"].ToString();
                    item.PeyrovNo = dr["PeyrovNo"].ToString();
                    item.PeyrovDate = dr["PeyrovDate"].ToString();
                    item.Archived = Convert.ToBoolean(dr["Archived"]);
                    item.ArchDate = dr["ArchDate"].ToString();
                    if (dr["Kind"] != System.DBNull.Value)
                    {
                        item.Kind = Convert.ToInt32(dr["Kind"]);
                        item.LaterKind = new LaterKindData().SelectRowByPk(item.Kind.Value);
                    }
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    if (dr["ErjaId"] != System.DBNull.Value)
                    {
                        item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                        item.Erja = new ErjaData().SelectRowByPk(item.ErjaId.Value);
                    }
                    item.Acted = Convert.ToBoolean(dr["Acted"]);
                    item.ActComment = dr["ActComment"].ToString();
                    item.StatePic = new LaterPicData().SelectRowByPk(item.State);
                    item.Later = new LaterData().SelectRowByPk(item.LaterId);
                    item.Unit = new UnitData().SelectRowByPk(item.UnitId);
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Reads one destination by Id with plain SQL and fills the same related objects as
        /// SelectForKartabl, including Erja. It returns an empty schema when no row matches.
        /// </summary>
        public DestinationSchema SelectLaterdetails(int Id)
        {
            DestinationSchema item = new DestinationSchema();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = " select * from destination "
                    +" where Id=" + Id + "";
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    item.Id = Convert.ToInt32(dr["ID"]);
                    item.UnitId = Convert.ToInt32(dr["unitId"]);
                    item.LaterId = Convert.ToInt32(dr["LaterId"]);
                    item.State = Convert.ToInt32(dr["State"]);
                    item.AtfNo = dr["AtfNo"].ToString();
                    item.AtfDate = dr["AtfDate"].ToString();
                    item.PeyrovNo = dr["PeyrovNo"].ToString();
                    item.PeyrovDate = dr["PeyrovDate"].ToString();
                    item.Archived = Convert.ToBoolean(dr["Archived"]);
                    item.ArchDate = dr["ArchDate"].ToString();
                    if (dr["Kind"] != System.DBNull.Value)
                    {
                        item.Kind = Convert.ToInt32(dr["Kind"]);
                        item.LaterKind = new LaterKindData().SelectRowByPk(item.Kind.Value);
                    }
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    if (dr["ErjaId"] != System.DBNull.Value)
                    {
                        item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                        item.Erja = new ErjaData().SelectRowByPk(item.ErjaId.Value);
                    }
                    item.Acted = Convert.ToBoolean(dr["Acted"]);
                    item.ActComment = dr["ActComment"].ToString();
                    item.StatePic = new LaterPicData().SelectRowByPk(item.State);
                    item.Later = new LaterData().SelectRowByPk(item.LaterId);
                    item.Unit = new UnitData().SelectRowByPk(item.UnitId);
                }
                return item;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Returns the destinations of later Lid whose Kind is 3 and whose Erja row has erjaTo
        /// equal to Did.
        /// </summary>
        public List<DestinationSchema> GetForErja(int Lid,int Did)
        {
            List<DestinationSchema> list = new List<DestinationSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // Because the WHERE clause tests Erja.erjaTo, destination rows with no matching
                // Erja give NULL there and drop out, so this outer join keeps only rows that do
                // match.
                cmd.CommandText = " select * from destination "
                    + " left outer join Erja on destination.ErjaId=Erja.id"
                    + " where destination.laterid=" + Lid + " and Erja.erjaTo="+Did+" and destination.kind=3";
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DestinationSchema item = new DestinationSchema();
                    item.Id = Convert.ToInt32(dr["ID"]);
                    item.UnitId = Convert.ToInt32(dr["unitId"]);
                    item.LaterId = Convert.ToInt32(dr["LaterId"]);
                    item.State = Convert.ToInt32(dr["State"]);
                    item.AtfNo = dr["AtfNo"].ToString();
                    item.AtfDate = dr["AtfDate"].ToString();
                    item.PeyrovNo = dr["PeyrovNo"].ToString();
                    item.PeyrovDate = dr["PeyrovDate"].ToString();
                    item.Archived = Convert.ToBoolean(dr["Archived"]);
                    item.ArchDate = dr["ArchDate"].ToString();
                    if (dr["Kind"] != System.DBNull.Value)
                    {
                        item.Kind = Convert.ToInt32(dr["Kind"]);
                        item.LaterKind = new LaterKindData().SelectRowByPk(item.Kind.Value);
                    }
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    if (dr["ErjaId"] != System.DBNull.Value)
                    {
                        item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                        item.Erja = new ErjaData().SelectRowByPk(item.ErjaId.Value);
                    }
                    item.Acted = Convert.ToBoolean(dr["Acted"]);
                    item.ActComment = dr["ActComment"].ToString();
                    item.StatePic = new LaterPicData().SelectRowByPk(item.State);
                    item.Later = new LaterData().SelectRowByPk(item.LaterId);
                    item.Unit = new UnitData().SelectRowByPk(item.UnitId);
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Lists the kind-3 destinations of later Lid, sorted by Erja date and then time. Each
        /// result carries only UnitId, Type, RespDate and, when present, ErjaId and Erja; Id,
        /// LaterId and the other fields keep their defaults.
        /// </summary>
        public List<DestinationSchema> GetForErjaat(int Lid)
        {
            List<DestinationSchema> list = new List<DestinationSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // Only these four columns are selected, so reading any other field from dr in this
                // loop would throw an IndexOutOfRangeException.
                cmd.CommandText = " select destination.erjaId, destination.unitid, destination.type, destination.respdate from destination "
                    + " left outer join Erja on destination.ErjaId=Erja.id"
                    + " where destination.laterid=" + Lid + " and destination.kind=3 order by Erja.ErjaDate,Erja.ErjaTime";
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DestinationSchema item = new DestinationSchema();

                    item.UnitId = Convert.ToInt32(dr["unitId"]);
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    if (dr["ErjaId"] != System.DBNull.Value)
                    {
                        item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                        item.Erja = new ErjaData().SelectRowByPk(item.ErjaId.Value);
                    }
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Finds the id of a destination whose later has number LNumber. It returns 0 when none
        /// matches, and when several match it returns the one read last.
        /// </summary>
        public int GetDIdForArchive(string LNumber,int UId)
        {
            // Id is kept as text, starting at "0", so the single conversion after the loop covers
            // both the no-row and the found cases.
            string Id = "0";
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText =" select Destination.id from destination "
           + " left outer join Later on destination.laterid=later.id " + " where later.lnumber=@LNumber ";
                cmd.CommandType = CommandType.Text;
                // A null LNumber is sent as an empty string, so the query still runs and simply
                // matches laters that have an empty number.
                cmd.Parameters.Add("@LNumber", System.Data.SqlDbType.NVarChar).Value = LNumber ?? "";
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Id = dr["id"].ToString();
                }
                return Convert.ToInt32(Id);
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        /// <summary>
        /// Marks destination Id as acted on: it stamps ArchDate with dt.now(), sets Acted to 1 and
        /// stores Comment, with null saved as an empty string.
        /// </summary>
        public void UpdateAct(int Id,string Comment)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // The timestamp text sits inside single quotes in the SQL, so it must not contain
                // a quote of its own.
                cmd.CommandText = "Update Destination set ArchDate='" + dt.now() + "', Acted=" + 1 + ", ActComment=@Comment"
                    + " where id=" + Id + "";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@Comment", System.Data.SqlDbType.NVarChar).Value = Comment ?? "";
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Sets Archived to Arch and stamps ArchDate and ActComment, as UpdateAct does. Since the
        /// value lands in a bit column, SQL Server turns any nonzero Arch into 1; for example, 1
        /// archives the row and 0 unarchives it, which returns it to SelectForKartabl.
        /// </summary>
        public void UpdateArch(int Id,string Comment,int Arch)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "Update Destination set ArchDate='" + dt.now() + "', Archived=" + Arch + ", ActComment=@Comment"
                    + " where id=" + Id + "";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@Comment", System.Data.SqlDbType.NVarChar).Value = Comment ?? "";
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Overwrites the state of destination Id; the readers use this value as the key for
        /// StatePic.
        /// </summary>
        public void UpdateState(int Id,int State)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "Update Destination set state=" + State + " where id=" + Id + "";
                cmd.CommandType = CommandType.Text;
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Sets Acted to 1, stamps ArchDate and stores Act in the Actid column, which none of the
        /// readers here map back.
        /// </summary>
        public void UpdateActId(int Id,int Act)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "Update Destination set ArchDate='" + dt.now() + "', Acted=" + 1 + ", Actid=" + Act + " where id=" + Id + "";
                cmd.CommandType = CommandType.Text;
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Links destination Id to Erja row ErjaId; the readers load Erja from this column.
        /// </summary>
        public void UpdateErjaId(int Id,int ErjaId)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "Update Destination set Erjaid=" + ErjaId + " where id=" + Id + "";
                cmd.CommandType = CommandType.Text;
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }

        public int InsertGetId(DestinationSchema item)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "InsertDestination";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.Add("@LaterID", System.Data.SqlDbType.Int).Value = item.LaterId;
                cmd.Parameters.Add("@UnitID", System.Data.SqlDbType.Int).Value = item.UnitId;
                cmd.Parameters.Add("@State", System.Data.SqlDbType.Int).Value = item.State;
                cmd.Parameters.Add("@AtfNo", System.Data.SqlDbType.NVarChar).Value = item.AtfNo;
                cmd.Parameters.Add("@AtfDate", System.Data.SqlDbType.NVarChar).Value = item.AtfDate;
                cmd.Parameters.Add("@PeyrovNo", System.Data.SqlDbType.NVarChar).Value = item.PeyrovNo;
                cmd.Parameters.Add("@PeyrovDate", System.Data.SqlDbType.NVarChar).Value = item.PeyrovDate;
                cmd.Parameters.Add("@Type", System.Data.SqlDbType.NVarChar).Value = item.Type;
                cmd.Parameters.Add("@Kind", System.Data.SqlDbType.Int).Value = item.Kind;
                cmd.Parameters.Add("@RespDate", System.Data.SqlDbType.NVarChar).Value = item.RespDate;
                cmd.Parameters.Add("@ErjaId", System.Data.SqlDbType.Int).Value = item.ErjaId;
                cmd.Parameters.Add("@Acted", System.Data.SqlDbType.Bit).Value = item.Acted;
                cmd.Parameters.Add("@ActComment", System.Data.SqlDbType.NVarChar).Value = item.ActComment;
                cmd.Parameters.Add("@Peygiri", System.Data.SqlDbType.NVarChar).Value = item.Peygiri;
                cmd.Parameters.Add("@NP", System.Data.SqlDbType.Bit).Value = item.NP;
               
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Looks up a destination id by later number, honoring access levels. It returns the id of
        /// the last matching row read, or 0 when nothing matches.
        /// </summary>
        public int SearchId(string LNumber,int Access,int UId)
        {
            int Id = 0;
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // A row matches when the later's access is above Access and the unit UId is either
                // the destination or the sender, or when the access is at most Access and the
                // destination has kind 1. Example: with Access=2, a later of access 3 is found
                // only for its own units, while a later of access 1 is found through its kind-1
                // destination.
                cmd.CommandText = " select Destination.id from destination "
                   + " left outer join Later on destination.laterid=later.id "
                   + " where (later.lnumber=@LNumber ) and (((later.access>"+Access+") and ((destination.unitId=" + UId + ") or (later.SendUnitId=" + UId + "))) or ((later.access<="+Access+")and (destination.kind=1))) ";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@LNumber", System.Data.SqlDbType.NVarChar).Value = LNumber ?? "";
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    Id =Convert.ToInt32(dr["id"].ToString());
                }
                return Id;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Lists the pending rows whose type is one of the two literals and whose NP is 1 for unit
        /// id. A row qualifies if the unit sent the later and the row is not kind 3, or if the row
        /// is kind 3 and its Erja has erjaidto equal to id.
        /// </summary>
        public List<DestinationSchema> GetTahtEghdam(int id)
        {
            List<DestinationSchema> list = new List<DestinationSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = " select * from destination "
                   + " left outer join Erja on destination.ErjaId=Erja.id"
                   + " left outer join later on destination.laterid=later.id"
                   + " where (destination.type=N'اقدام' or destination.type=N'استحضار')" +
                   " and ((later.sendunitid=" + id + " and destination.kind<>3)or (erja.erjaidto=" + id + " and destination.kind=3)) and destination.NP=1 ";
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DestinationSchema item = new DestinationSchema();
                    item.Id = Convert.ToInt32(dr["ID"]);
                    item.UnitId = Convert.ToInt32(dr["unitId"]);
                    item.LaterId = Convert.ToInt32(dr["LaterId"]);
                    item.State = Convert.ToInt32(dr["State"]);
                    item.AtfNo = dr["AtfNo"].ToString();
                    item.AtfDate = dr["AtfDate"].ToString();
                    item.PeyrovNo = dr["PeyrovNo"].ToString();
                    item.PeyrovDate = dr["PeyrovDate"].ToString();
                    item.Archived = Convert.ToBoolean(dr["Archived"]);
                    item.ArchDate = dr["ArchDate"].ToString();
                    if (dr["Kind"] != System.DBNull.Value)
                    {
                        item.Kind = Convert.ToInt32(dr["Kind"]);
                        item.LaterKind = new LaterKindData().SelectRowByPk(item.Kind.Value);
                    }
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    // Erja is never null in these results: rows that are not kind 3, or that have
                    // no ErjaId, keep this empty ErjaSchema, and ErjaId is read only for kind-3
                    // rows.
                    item.Erja = new ErjaSchema();
                    if (item.Kind == 3)
                    {
                        if (dr["ErjaId"] != System.DBNull.Value)
                        {
                            item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                            item.Erja = new ErjaData().SelectRowByPk(item.ErjaId.Value);
                        }
                    }
                    item.Acted = Convert.ToBoolean(dr["Acted"]);
                    item.ActComment = dr["ActComment"].ToString();
                    // Of all the readers here, this is the only one that reads Peygiri back into
                    // the schema.
                    item.Peygiri = dr["Peygiri"].ToString();
                    item.StatePic = new LaterPicData().SelectRowByPk(item.State);
                    item.Later = new LaterData().SelectRowByPk(item.LaterId);
                    item.Unit = new UnitData().SelectRowByPk(item.UnitId);
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Returns the semat names of the other destinations of later Lid, skipping kind 3 and DId
        /// itself, joined in descending unit.typeid order. For example, names A and B become "A،
        /// B"; when no row matches, the result is an empty string.
        /// </summary>
        public string GetGirandeForLater(int Lid,int DId)
        {
            string s="";
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = " select semat.Name from destination "
                    +" left outer join unit on destination.unitid=unit.id "
                    + " left outer join semat on unit.sematid=semat.id "
                    + " where destination.laterid=" + Lid + " and destination.kind<>3 and destination.id<>"+DId+" order by unit.typeid desc ";
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    // A NULL Name turns into an empty string through ToString, so it still adds an
                    // empty entry followed by the separator.
                    s = s + dr["Name"].ToString()+"، ";
                }
                // Each entry is followed by a two-character separator (an Arabic comma and a
                // space), so cutting the last two characters removes only the final separator.
                if (s != "")
                    s = s.Substring(0, s.Length - 2);
                return s;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Works like GetGirandeForLater, with the same filter and order, but joins the Type values
        /// instead of names. The unit join supplies typeid for the ordering, so the types come out
        /// in the same order as the names.
        /// </summary>
        public string GetTypeForLater(int Lid, int DId)
        {
            string s = "";
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = " select destination.type from destination "
                    + " left outer join unit on destination.unitid=unit.id "
                    + " left outer join semat on unit.sematid=semat.id "
                    + " where destination.laterid=" + Lid + " and destination.kind<>3 and destination.id<>" + DId + " order by unit.typeid desc ";
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    s = s + dr["Type"].ToString() + "، ";
                }
                if (s != "")
                    s = s.Substring(0, s.Length - 2);
                return s;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Sets NP to 0 for destination Id, which removes the row from GetTahtEghdam's NP=1
        /// results.
        /// </summary>
        public void UpdateNPToArchive(int Id)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "Update Destination set NP=" + 0 + " where id=" + Id + "";
                cmd.CommandType = CommandType.Text;
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Stores the Peygiri text for destination Id, with null saved as an empty string;
        /// GetTahtEghdam reads this value back.
        /// </summary>
        public void UpdatePeygiri(int Id, string Peygiri)
        {
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = "Update Destination set Peygiri=@Peygiri where id=" + Id + "";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@Peygiri", System.Data.SqlDbType.NVarChar).Value = Peygiri ?? "";
                
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Runs a caller-built filter over destinations joined with later, Erja, Subject, unit and
        /// semat, limited to laters whose Access is at most access. condition must be a complete
        /// SQL predicate over those tables and must not be empty, or the statement would end in
        /// "and".
        /// </summary>
        public List<DestinationSchema> Search(string condition,int access)
        {
            List<DestinationSchema> list = new List<DestinationSchema>();
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                // condition is appended after an AND, and AND binds tighter than OR, so a
                // condition that uses OR needs its own parentheses to stay within the access
                // limit.
                cmd.CommandText = " select * from destination "
                    + " left outer join later on destination.laterid=later.id"
                    + " left outer join Erja on destination.ErjaId=Erja.Id left outer join Subject on later.subjectid=subject.Id"
                    + " left outer join unit on destination.unitid=unit.Id"
                    + " left outer join semat on unit.sematId=semat.Id"
                     + " where later.Access<="+access+ " and "+condition;
                cmd.CommandType = CommandType.Text;
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    DestinationSchema item = new DestinationSchema();
                    item.Id = Convert.ToInt32(dr["ID"]);
                    item.UnitId = Convert.ToInt32(dr["unitId"]);
                    item.LaterId = Convert.ToInt32(dr["LaterId"]);
                    item.State = Convert.ToInt32(dr["State"]);
                    item.AtfNo = dr["AtfNo"].ToString();
                    item.AtfDate = dr["AtfDate"].ToString();
                    item.PeyrovNo = dr["PeyrovNo"].ToString();
                    item.PeyrovDate = dr["PeyrovDate"].ToString();
                    item.Archived = Convert.ToBoolean(dr["Archived"]);
                    item.ArchDate = dr["ArchDate"].ToString();
                    if (dr["Kind"] != System.DBNull.Value)
                    {
                        item.Kind = Convert.ToInt32(dr["Kind"]);
                        item.LaterKind = new LaterKindData().SelectRowByPk(item.Kind.Value);
                    }
                    item.Type = dr["Type"].ToString();
                    item.RespDate = dr["RespDate"].ToString();
                    if (dr["ErjaId"] != System.DBNull.Value)
                    {
                        item.ErjaId = Convert.ToInt32(dr["ErjaId"]);
                        item.Erja = new ErjaData().SelectRowByPk(item.ErjaId.Value);
                    }
                    item.Acted = Convert.ToBoolean(dr["Acted"]);
                    item.ActComment = dr["ActComment"].ToString();
                    item.StatePic = new LaterPicData().SelectRowByPk(item.State);
                    item.Later = new LaterData().SelectRowByPk(item.LaterId);
                    item.Unit = new UnitData().SelectRowByPk(item.UnitId);
                    list.Add(item);
                }
                return list;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
        /// <summary>
        /// Reports whether any destination belongs to a later numbered LNumber; a null number is
        /// checked as an empty string.
        /// </summary>
        public bool LNumberExist(string LNumber)
        {
            bool check = false;
            try
            {
                cnn.Open();
                cmd.Connection = cnn;
                cmd.CommandText = " select Destination.id from destination "
           + " left outer join Later on destination.laterid=later.id " + " where later.lnumber=@LNumber ";
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.Add("@LNumber", System.Data.SqlDbType.NVarChar).Value = LNumber ?? "";
                SqlDataReader dr = cmd.ExecuteReader();
                // Any row at all sets the flag; the loop only drains the reader, and the number of
                // matches is never counted.
                while (dr.Read())
                {
                    check= true;
                }
                return check;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                this.cnn.Close();
                cmd.Parameters.Clear();
                cmd.Dispose();
            }
        }
    }
}
