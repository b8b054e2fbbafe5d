/*
 * Exposes destination-record operations by passing each call, with its arguments unchanged, to a
 * newly created DestinationData object and returning its result. No method keeps state, checks
 * input or catches errors, so results and exceptions come straight from the data layer. The named
 * methods build DestinationData directly instead of reading DataAccessObject, so no two calls
 * share an instance.
 */
using FramWork;
using Common;
using System.Collections.Generic;
using DataAccess;

namespace Business
{
public class DestinationBS : BaseBusiness< DestinationSchema > 
{
	public DestinationBS()
	{

	}

	public override BaseDataAccess<DestinationSchema> DataAccessObject
	{
		// Each read builds a new DestinationData, so callers never get a shared instance.
		get { return new DestinationData(); }
	}
	/// <summary>
	/// Id and Kind go through as given; DestinationData decides which rows count.
	/// </summary>
	public List<DestinationSchema> SelectForKartabl(int Id, int Kind)
	{
		return new DestinationData().SelectForKartabl(Id, Kind);
	}
	public List<DestinationSchema> SelectForArchive(int Id)
	{
		return new DestinationData().SelectForArchive(Id);
	}
	public DestinationSchema SelectLaterdetails(int Id)
	{
		return new DestinationData().SelectLaterdetails(Id);
	}
	public List<DestinationSchema> GetForErjaat(int Lid)
	{
		return new DestinationData().GetForErjaat(Lid);
	}
	public int GetDIdForArchive(string LNumber, int UId)
	{
		return new DestinationData().GetDIdForArchive(LNumber, UId);
	}
	public void UpdateAct(int Id, string Comment)
	{
		new DestinationData().UpdateAct(Id, Comment);
	}
	public void UpdateArch(int Id, string Comment, int Arch)
	{
		new DestinationData().UpdateArch(Id, Comment, Arch);
	}
	public void UpdateState(int Id, int State)
	{
		new DestinationData().UpdateState(Id, State);
	}
	public void UpdateErjaId(int Id, int ErjaId)
	{
		new DestinationData().UpdateErjaId(Id, ErjaId);
	}
	/// <summary>
	/// Returns the integer DestinationData.InsertGetId yields for the item, with no check here.
	/// </summary>
	public int InsertGetId(DestinationSchema item)
	{
		return new DestinationData().InsertGetId(item);
	}
	public int SearchId(string LNumber, int Access, int UId)
	{
		return new DestinationData().SearchId(LNumber, Access, UId);
	}
	public List<DestinationSchema> GetTahtEghdam(int id)
	{
		return new DestinationData().GetTahtEghdam(id);
	}
	public string GetGirandeForLater(int Lid, int DId)
	{
		return new DestinationData().GetGirandeForLater(Lid, DId);
	}
	public string GetTypeForLater(int Lid, int DId)
	{
		return new DestinationData().GetTypeForLater(Lid, DId);
	}
	public void UpdateNPToArchive(int Id)
	{
		new DestinationData().UpdateNPToArchive(Id);
	}
	public void UpdatePeygiri(int Id, string Peygiri)
	{
		new DestinationData().UpdatePeygiri(Id, Peygiri);
	}
	/// <summary>
	/// The condition string is passed on exactly as the caller built it.
	/// </summary>
	public List<DestinationSchema> Search(string condition, int access)
	{
		return new DestinationData().Search(condition, access);
	}
	public bool LNumberExist(string LNumber)
	{
		return new DestinationData().LNumberExist(LNumber);
	}
};

}
