/*
 * Binds ImagSchema to ImagData and forwards four image queries and updates to a fresh ImagData per
 * call. Results and errors come back unchanged, and no state is kept between calls.
 */
using FramWork;
using Common;
using System.Collections.Generic;
using DataAccess;

namespace Business
{
	public class ImagBS:BaseBusiness<ImagSchema>
	{
		public ImagBS()
		{}

		public override BaseDataAccess<ImagSchema> DataAccessObject
		{
			get { return new ImagData(); }
		}
		public List<ImagSchema> SelectImgById(string ID, string Kind)
		{
			return new ImagData().SelectImgById(ID, Kind);
		}
		public void UpdateLNumberPics(int LaterId, int userId)
		{
			new ImagData().UpdateLNumberPics(LaterId, userId);
		}
		/// <summary>
		/// UserId is a string here, while UpdateLNumberPics takes an int user id.
		/// </summary>
		public void DeleteByUserId(string UserId)
		{
			new ImagData().DeleteByUserId(UserId);
		}
		public ImagSchema SelectRowByLaterId(int LaterId)
		{
			return new ImagData().SelectRowByLaterId(LaterId);
		}
	}
}
