/*
 * Binds SematSchema to SematData and adds SearchByName, which passes the name string unchanged to
 * a new SematData and returns its list.
 */
using FramWork;
using Common;
using System.Collections.Generic;
using DataAccess;

namespace Business
{
	public class SematBS:BaseBusiness<SematSchema>
	{
		public SematBS()
		{}

		public override BaseDataAccess<SematSchema> DataAccessObject
		{
			get { return new SematData(); }
		}
		public List<SematSchema> SearchByName(string Name)
		{
			return new SematData().SearchByName(Name);
		}
	}
}
