/*
 * Binds UnitSchema to UnitData and forwards two lookups to a fresh UnitData per call, returning
 * the data layer's lists unchanged with no checks here.
 */
using FramWork;
using Common;
using System.Collections.Generic;
using DataAccess;

namespace Business
{
	public class UnitBS:BaseBusiness<UnitSchema>
	{
		public UnitBS()
		{}

		public override BaseDataAccess<UnitSchema> DataAccessObject
		{
			get { return new UnitData(); }
		}
		public List<UnitSchema> SelectAllID(bool flag)
		{
			return new UnitData().SelectAllID(flag);
		}
		public List<int> GetIdBySemat(string Semat)
		{
			return new UnitData().GetIdBySemat(Semat);
		}
	}
}
