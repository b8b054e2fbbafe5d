/*
 * Test helpers that create units, posts and letters in the database through the Business layer, in
 * the same steps the screens use, so each test starts from fresh rows. Tests run one at a time
 * because they share one database and choose free unit ids by scanning the ids already in use.
 * Names carry the Run value, so searches made by name match only rows from this run.
 */
using System;
using System.Linq;
using Business;
using Common;
using FramWork;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dabirkhane.Tests
{
    // Rows for the tests, made the way the screens make them (through the Business layer).
    static class Db
    {
        /// <summary>
        /// Shared date helper whose now and Time values are written into letters and referrals and
        /// compared in assertions.
        /// </summary>
        public static readonly ClsPersianDate dt = new ClsPersianDate();
        /// <summary>
        /// The tick count at start-up makes names unique per run, so rows from earlier runs do not
        /// match.
        /// </summary>
        public static readonly string Run = DateTime.Now.Ticks.ToString();

        /// <summary>
        /// Internal units are numbered from 1 and external ones from 500; the id is raised each
        /// time the next used id equals it, so used ids 1, 2 and 5 give 3. This works only when
        /// SelectAllID returns ids in ascending order.
        /// </summary>
        public static int FirstFreeId(bool internalUnits)
        {
            int id = internalUnits ? 1 : 500;
            foreach (int used in new UnitBS().SelectAllID(internalUnits).Select(u => u.Id))
                if (used == id) id++;
            return id;
        }

        /// <summary>
        /// Adds a post, then finds its id by exact name, since the insert does not return the id.
        /// </summary>
        public static int NewSemat(string name)
        {
            new SematBS().Insert(new SematSchema { Name = name });
            return new SematBS().SearchByName(name).First(s => s.Name == name).Id;
        }

        /// <summary>
        /// Default TypeId 2 and Access 1; the password is "p" followed by the id.
        /// </summary>
        public static int NewUnit(int typeId = 2, int access = 1)
        {
            int id = FirstFreeId(true);
            new UnitInBS().Insert(new UnitInSchema { Id = id, SematId = NewSemat("کاربر " + id + " " + Run), Comment = "آزمون", PassWord = "p" + id, TypeId = typeId, Access = access, Tabagh = "عادی" });
            return id;
        }

        // As FrmLaterIn.InsertData stores a letter: the letter, its receiver, its text and the attachments written beside it.
        public static int SendLetter(int from, int to, string type, int access = 1, int typeId = 10, string respDate = null, bool archived = false)
        {
            // The sequence number counts earlier letters for this ordered sender and receiver
            // pair, so the first letter from 5 to 6 is numbered "5-6-1".
            int number = new UnitInBS().ReadLNForUser(from.ToString(), to.ToString()) + 1;
            int laterId = new LaterBS().InsertGetId(new LaterSchema
            {
                LDate = dt.now(), LTime = dt.Time(), LNumber = from + "-" + to + "-" + number, Number = number,
                Tabagheh = "عادی", SendUnitId = from, TypeId = typeId, Access = access,
                SubjectId = new SubjectBS().InsertGetId("موضوع " + Run)
            });
            DestinationSchema dst = new DestinationSchema { LaterId = laterId, UnitId = to, Type = type, Kind = 1, RespDate = respDate, Archived = archived };
            // Only these two types get NP and the unseen follow-up state; the follow-up tests
            // depend on this, since an "آگاهی" letter never shows in GetTahtEghdam.
            if (type == "استحضار" || type == "اقدام")
            {
                dst.NP = true;
                dst.Peygiri = "مشاهده نشده";
            }
            new DestinationBS().Insert(dst);
            // Stores the letter's text as a Kind 2 attachment, then calls UpdateLNumberPics with
            // the sender id; the first test expects the sender's pending Kind 0 attachment to be
            // found under the letter's id after this.
            new ImagBS().Insert(new ImagSchema { FileName = "dbr.dbr", LaterId = laterId, Number = 0, Kind = 2, Img = new byte[] { 1, 2, 3 } });
            new ImagBS().UpdateLNumberPics(laterId, from);
            return laterId;
        }

        public static DestinationSchema InKartabl(int unitId, int laterId, int kind = -1)
        {
            // Returns null when the unit's cartable lacks the letter, and throws if the letter is
            // there twice; a kind of -1 is the default used when no kind is given.
            return new DestinationBS().SelectForKartabl(unitId, kind).SingleOrDefault(d => d.LaterId == laterId);
        }
    }
}
