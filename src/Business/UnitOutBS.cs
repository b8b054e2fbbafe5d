/*
 * Binds UnitOutSchema to UnitOutData and adds SearchByAllField, which forwards all four search
 * values unchanged to a new UnitOutData and returns its list.
 */
using FramWork;
using Common;
using System.Collections.Generic;
using DataAccess;

namespace Business
{
	public class UnitOutBS:BaseBusiness<UnitOutSchema>
	{
		public UnitOutBS()
		{}

		public override BaseDataAccess<UnitOutSchema> DataAccessObject
		{
			get { return new UnitOutData(); }
		}
		public List<UnitOutSchema> SearchByAllField(int ID, string Semat, string Organ, string Comment)
		{
			return new UnitOutData().SearchByAllField(ID, Semat, Organ, Comment);
		}
	}
}
