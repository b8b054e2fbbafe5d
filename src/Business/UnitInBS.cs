/*
 * Binds UnitInSchema to UnitInData and forwards six user-related calls, each to a new UnitInData
 * object. Arguments pass through as given and results come back untouched, so no state is shared
 * between calls.
 */
using FramWork;
using Common;
using System.Collections.Generic;
using DataAccess;

namespace Business
{
	public class UnitInBS:BaseBusiness<UnitInSchema>
	{
		public UnitInBS()
		{}

		public override BaseDataAccess<UnitInSchema> DataAccessObject
		{
			get { return new UnitInData(); }
		}
		public void UpdatePassword(int Id, string Pass)
		{
			new UnitInData().UpdatePassword(Id, Pass);
		}
		public int ReadLNForUser(string SenderId, string ReciverId)
		{
			return new UnitInData().ReadLNForUser(SenderId, ReciverId);
		}
		public List<UnitInSchema> GetForPeyrov(string LId)
		{
			return new UnitInData().GetForPeyrov(LId);
		}
		/// <summary>
		/// Id and Pass go to UnitInData as given; its return value is handed back as is.
		/// </summary>
		public UnitInSchema ValidUser(string Id, string Pass)
		{
			return new UnitInData().ValidUser(Id, Pass);
		}
		/// <summary>
		/// The integer returned is whatever UnitInData reports for Id.
		/// </summary>
		public int GetAccess(int Id)
		{
			return new UnitInData().GetAccess(Id);
		}
		public List<UnitInSchema> GetSender()
		{
			return new UnitInData().GetSender();
		}
	}
}
