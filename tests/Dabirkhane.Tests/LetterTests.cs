/*
 * xUnit tests that follow letters through the whole workflow against a live database: sending,
 * numbering, copies, referral, follow-up, archiving, search by access level, external units,
 * attachments and replies. Every test builds its own new units through Db, so letter numbers for
 * each sender and receiver pair start at 1 and the asserted counts are exact. The Business calls
 * are used in the same order the screens use them, which the assertions check.
 */
using System;
using System.Linq;
using Business;
using Common;
using Xunit;

namespace Dabirkhane.Tests
{
    public class LetterTests
    {
        [Fact]
        public void InternalLetterReachesTheReceiversCartableWithItsTextAndAttachment()
        {
            int from = Db.NewUnit(), to = Db.NewUnit();
            // A pending attachment is stored under the sender's unit id with Kind 0 before any
            // letter exists.
            new ImagBS().Insert(new ImagSchema { Img = new byte[] { 9, 8, 7 }, FileName = "a.png", LaterId = from, Number = 1, Kind = 0 });
            Assert.Single(new ImagBS().SelectImgById(from.ToString(), "0"));

            int laterId = Db.SendLetter(from, to, "استحضار");

            DestinationSchema row = Db.InKartabl(to, laterId);
            // The pair is new, so this is their first letter, numbered 1.
            Assert.Equal(from + "-" + to + "-1", row.Later.LNumber);
            Assert.Equal("موضوع " + Db.Run, row.Later.Subject.Name);
            Assert.Equal("اصل", row.LaterKind.Kind);
            Assert.NotNull(row.StatePic.Pic);
            // Db.SendLetter uses TypeId 10 by default, so filtering by kind 10 finds the same row
            // and kind 11 finds nothing.
            Assert.Equal(row.Id, Db.InKartabl(to, laterId, 10).Id);
            Assert.Null(Db.InKartabl(to, laterId, 11));
            // The sender does not receive its own letter.
            Assert.Null(Db.InKartabl(from, laterId));
            Assert.Equal(new byte[] { 1, 2, 3 }, new ImagBS().SelectRowByLaterId(laterId).Img);
            // After sending, the pending a.png is listed under the letter's id and is gone from
            // the sender's pending list.
            Assert.Equal("a.png", new ImagBS().SelectImgById(laterId.ToString(), "1").Single().FileName);
            Assert.Empty(new ImagBS().SelectImgById(from.ToString(), "0"));
        }

        [Fact]
        public void LetterNumbersCountPerSenderAndReceiver()
        {
            int a = Db.NewUnit(), b = Db.NewUnit();
            Db.SendLetter(a, b, "آگاهی");
            int second = Db.SendLetter(a, b, "آگاهی");
            // Numbering counts per ordered pair: the second letter from a to b is numbered 2,
            // while b to a still counts 0.
            Assert.Equal(a + "-" + b + "-2", new LaterBS().SelectRowByPk(second).LNumber);
            Assert.Equal(2, new UnitInBS().ReadLNForUser(a.ToString(), b.ToString()));
            Assert.Equal(0, new UnitInBS().ReadLNForUser(b.ToString(), a.ToString()));
            Assert.True(new DestinationBS().LNumberExist(a + "-" + b + "-2"));
            Assert.False(new DestinationBS().LNumberExist(a + "-" + b + "-3"));
        }

        [Fact]
        public void CopiesReachTheirUnitsAsRonevesht()
        {
            int from = Db.NewUnit(), to = Db.NewUnit(), copy = Db.NewUnit();
            int laterId = Db.SendLetter(from, to, "آگاهی");
            // A destination row with Kind 2 is a copy; the tests show Kind 1 reads back as "اصل",
            // Kind 2 as "رونوشت" and Kind 3 as "ارجاع".
            new DestinationBS().Insert(new DestinationSchema { LaterId = laterId, UnitId = copy, Type = "اقدام", Kind = 2, NP = true, Peygiri = "مشاهده نشده" });
            Assert.Equal("رونوشت", Db.InKartabl(copy, laterId).LaterKind.Kind);
            int toRow = Db.InKartabl(to, laterId).Id;
            Assert.Contains(new UnitBS().SelectRowByPk(copy).SematName, new DestinationBS().GetGirandeForLater(laterId, toRow));
            Assert.Equal("اقدام", new DestinationBS().GetTypeForLater(laterId, toRow));
        }

        [Fact]
        public void ReferralReachesTheThirdUnitAndTheLettersHistory()
        {
            int from = Db.NewUnit(), to = Db.NewUnit(), third = Db.NewUnit();
            int laterId = Db.SendLetter(from, to, "اقدام");
            DestinationSchema row = Db.InKartabl(to, laterId);

            // A referral is written in this order: a Kind 3 destination for the third unit, then
            // an Erja row whose Id is that new destination id, with ErjaTo pointing to the
            // receiving row and ErjaIdTo to the referring unit, and finally UpdateErjaId with the
            // same id on both sides.
            int id = new DestinationBS().InsertGetId(new DestinationSchema { LaterId = laterId, UnitId = third, Kind = 3, Type = "اقدام", NP = true, Peygiri = "مشاهده نشده" });
            new ErjaBS().Insert(new ErjaSchema { Id = id, ErjaTo = row.Id, ErjaIdTo = to, ErjaDate = Db.dt.now(), ErjaTime = Db.dt.Time() });
            new DestinationBS().UpdateErjaId(id, id);

            DestinationSchema referred = Db.InKartabl(third, laterId);
            Assert.Equal(id, referred.Id);
            Assert.Equal("ارجاع", referred.LaterKind.Kind);
            Assert.Equal(to, referred.Erja.ErjaIdTo);
            ErjaSchema erja = new DestinationBS().GetForErjaat(laterId).Single().Erja;
            Assert.Equal(row.Id, erja.ErjaTo);
            Assert.Equal(Db.dt.now(), erja.ErjaDate);
            // The referral appears in the referring unit's follow-up list and not in the first
            // sender's.
            Assert.Contains(new DestinationBS().GetTahtEghdam(to), d => d.Id == id);
            Assert.DoesNotContain(new DestinationBS().GetTahtEghdam(from), d => d.Id == id);
            // With 0 as the row id, the referred unit's name is not among the letter's receivers.
            Assert.DoesNotContain(new UnitBS().SelectRowByPk(third).SematName, new DestinationBS().GetGirandeForLater(laterId, 0));
        }

        [Fact]
        public void ActedAndArchivedLetterMovesToTheArchiveAndBack()
        {
            int from = Db.NewUnit(), to = Db.NewUnit();
            int laterId = Db.SendLetter(from, to, "استحضار");
            DestinationSchema row = Db.InKartabl(to, laterId);
            Assert.DoesNotContain(new DestinationBS().SelectForArchive(from), d => d.Id == row.Id);

            // The receiver's row is marked acted and then archived with flag 1, which takes it out
            // of the cartable; the archive is visible to both the receiver and the sender.
            new DestinationBS().UpdateAct(row.Id, "انجام شد");
            new DestinationBS().UpdateArch(row.Id, "انجام شد", 1);
            Assert.Null(Db.InKartabl(to, laterId));
            DestinationSchema archived = new DestinationBS().SelectForArchive(to).Single(d => d.Id == row.Id);
            Assert.True(archived.Acted);
            Assert.Equal("انجام شد", archived.ActComment);
            Assert.Equal(Db.dt.now(), archived.ArchDate);
            Assert.Contains(new DestinationBS().SelectForArchive(from), d => d.Id == row.Id);
            Assert.Equal(row.Id, new DestinationBS().GetDIdForArchive(row.Later.LNumber, to));
            // An unknown letter number gives 0, not an exception.
            Assert.Equal(0, new DestinationBS().GetDIdForArchive("نیست " + Db.Run, to));

            // Archiving again with flag 0 puts the row back in the cartable and takes it out of
            // the archive.
            new DestinationBS().UpdateArch(row.Id, archived.ActComment, 0);
            Assert.NotNull(Db.InKartabl(to, laterId));
            Assert.DoesNotContain(new DestinationBS().SelectForArchive(to), d => d.Id == row.Id);
        }

        [Fact]
        public void FollowUpListShowsTheReceiversStateUntilTakenOff()
        {
            int from = Db.NewUnit(), to = Db.NewUnit();
            int laterId = Db.SendLetter(from, to, "اقدام", respDate: Db.dt.now());
            int info = Db.SendLetter(from, to, "آگاهی");
            DestinationSchema row = Db.InKartabl(to, laterId);

            // The answer date is today, and for that date CheckRespDate gives state 1, as asserted
            // below.
            new DestinationBS().UpdateState(row.Id, Db.dt.CheckRespDate(row.RespDate));
            new DestinationBS().UpdatePeygiri(row.Id, "مشاهده شده");
            DestinationSchema followed = new DestinationBS().GetTahtEghdam(from).Single(d => d.Id == row.Id);
            Assert.Equal("مشاهده شده", followed.Peygiri);
            Assert.Equal(1, followed.State);
            Assert.Equal(new UnitBS().SelectRowByPk(to).SematName, followed.Unit.SematName);
            // The "آگاهی" letter is missing from the follow-up list because Db.SendLetter sets NP
            // only for "استحضار" and "اقدام".
            Assert.DoesNotContain(new DestinationBS().GetTahtEghdam(from), d => d.LaterId == info);

            // Clearing NP takes the row out of the sender's follow-up list.
            new DestinationBS().UpdateNPToArchive(row.Id);
            Assert.DoesNotContain(new DestinationBS().GetTahtEghdam(from), d => d.Id == row.Id);
        }

        [Fact]
        public void SearchIdLetsOnlyPartiesSeeALetterAboveTheirAccess()
        {
            int from = Db.NewUnit(), to = Db.NewUnit(), other = Db.NewUnit();
            int laterId = Db.SendLetter(from, to, "آگاهی", access: 3);
            string number = new LaterBS().SelectRowByPk(laterId).LNumber;
            int rowId = Db.InKartabl(to, laterId).Id;

            // For an access 3 letter, the sender and the receiver find it with access 1, another
            // unit gets 0, and any unit finds it with access 3.
            Assert.Equal(rowId, new DestinationBS().SearchId(number, 1, to));
            Assert.Equal(rowId, new DestinationBS().SearchId(number, 1, from));
            Assert.Equal(0, new DestinationBS().SearchId(number, 1, other));
            Assert.Equal(rowId, new DestinationBS().SearchId(number, 3, other));
            DestinationSchema details = new DestinationBS().SelectLaterdetails(rowId);
            Assert.Equal(number, details.Later.LNumber);
            Assert.Equal(to, details.Unit.Id);
        }

        [Fact]
        public void SearchTakesTheConditionWithinTheAccess()
        {
            int from = Db.NewUnit(), to = Db.NewUnit();
            int laterId = Db.SendLetter(from, to, "آگاهی", access: 2);
            string number = new LaterBS().SelectRowByPk(laterId).LNumber;
            // Search takes a raw SQL condition and an access level; this access 2 letter matches
            // at level 2 but not at level 1.
            string byNumber = "later.LNumber like N'" + number + "%'";
            Assert.Single(new DestinationBS().Search(byNumber, 2), d => d.LaterId == laterId);
            Assert.Empty(new DestinationBS().Search(byNumber, 1));
            // Sender ids for the post name are joined into an IN list, for example "in (12,13)".
            string bySender = "later.SendUnitId in (" + string.Join(",", new UnitBS().GetIdBySemat("کاربر " + from + " " + Db.Run)) + ")";
            Assert.Equal(laterId, new DestinationBS().Search(bySender + " and Subject.Name like N'%" + Db.Run + "%'", 4).Single().LaterId);
            Assert.Contains(new DestinationBS().Search("destination.UnitId=" + to, 4), d => d.LaterId == laterId);
            // A condition naming a column that does not exist reaches the caller as a plain
            // Exception.
            Assert.Throws<Exception>(() => new DestinationBS().Search("nocolumn=1", 4));
        }

        [Fact]
        public void IncomingLetterFromAnExternalUnitReachesTheReceiver()
        {
            int to = Db.NewUnit();
            // External units are numbered from 500; an incoming external letter uses TypeId 11, so
            // it shows under kind 11 and not under kind 10.
            int outside = Db.FirstFreeId(false);
            new UnitOutBS().Insert(new UnitOutSchema { Id = outside, SematId = 1, Comment = "فرستنده", TypeId = 11 });
            int laterId = Db.SendLetter(outside, to, "اقدام", typeId: 11);
            Assert.Equal(outside, Db.InKartabl(to, laterId, 11).Later.SendUnitId);
            Assert.Null(Db.InKartabl(to, laterId, 10));
            // The per-pair letter count also covers external senders.
            Assert.Equal(1, new UnitInBS().ReadLNForUser(outside.ToString(), to.ToString()));
        }

        [Fact]
        public void OutgoingLetterIsStoredArchivedForItsSender()
        {
            int sender = Db.NewUnit(3);
            int outside = 40000;
            while (new UnitOutBS().SelectRowByPk(outside).Id != 0) outside++;
            new UnitOutBS().Insert(new UnitOutSchema { Id = outside, SematId = 1, Comment = "گیرنده", TypeId = 11 });
            // An outgoing letter is TypeId 12 and is stored already archived, so it lands in the
            // sender's archive and not in any cartable.
            int laterId = Db.SendLetter(sender, outside, "استحضار", typeId: 12, archived: true);
            Assert.Equal(12, new LaterBS().SelectRowByPk(laterId).TypeId);
            DestinationSchema row = new DestinationBS().SelectForArchive(sender).Single(d => d.LaterId == laterId);
            Assert.Equal(outside, new DestinationBS().SelectRowByPk(row.Id).UnitId);
            // The sender was created with TypeId 3, and GetSender lists it.
            Assert.Contains(new UnitInBS().GetSender(), u => u.Id == sender);
        }

        [Fact]
        public void AttachmentsOfAnUnsentLetterAreRemovedOneByOneOrAllAtOnce()
        {
            int user = Db.NewUnit(), other = Db.NewUnit();
            foreach (string name in new[] { "1.png", "2.png", "3.png" })
                new ImagBS().Insert(new ImagSchema { Img = new byte[] { 1 }, FileName = name, LaterId = user, Number = 1, Kind = 0 });
            new ImagBS().Insert(new ImagSchema { Img = new byte[] { 1 }, FileName = "2.png", LaterId = other, Number = 1, Kind = 0 });
            // an attachment of the sent letter whose id is the same number as the user's
            new ImagBS().Insert(new ImagSchema { Img = new byte[] { 1 }, FileName = "2.png", LaterId = user, Number = 1, Kind = 1 });
            // Deleting one attachment by its id removes only that file; the other user's file and
            // the Kind 1 row with the same LaterId stay.
            new ImagBS().Delete(new ImagBS().SelectImgById(user.ToString(), "0").Single(i => i.FileName == "2.png").Id);
            Assert.Equal(new[] { "1.png", "3.png" }, new ImagBS().SelectImgById(user.ToString(), "0").Select(i => i.FileName).OrderBy(n => n));
            Assert.Single(new ImagBS().SelectImgById(other.ToString(), "0"));
            // Deleting by user removes all of that user's Kind 0 attachments but keeps the Kind 1
            // row that has the same number.
            new ImagBS().DeleteByUserId(user.ToString());
            Assert.Empty(new ImagBS().SelectImgById(user.ToString(), "0"));
            Assert.Single(new ImagBS().SelectImgById(user.ToString(), "1"));
        }
        [Fact]
        public void ReplyGoesBackToTheSenderAndMarksTheLetterActed()
        {
            int from = Db.NewUnit(), to = Db.NewUnit();
            DestinationSchema row = Db.InKartabl(to, Db.SendLetter(from, to, "اقدام"));
            DestinationSchema original = new DestinationBS().SelectRowByPk(row.Id);
            Assert.Equal(from, new UnitInBS().SelectRowByPk(original.Later.SendUnitId).Id);
            // A destination inserted without a Kind reads back with a null Kind.
            int noKind = new DestinationBS().InsertGetId(new DestinationSchema { LaterId = row.LaterId, UnitId = from, Type = "آگاهی" });
            Assert.Null(new DestinationBS().SelectRowByPk(noKind).Kind);

            // The reply goes to the original letter's sender, and the original row is then marked
            // acted, with the reply's number as its comment.
            int reply = Db.SendLetter(to, original.Later.SendUnitId, "آگاهی");
            string replyNumber = new LaterBS().SelectRowByPk(reply).LNumber;
            new DestinationBS().UpdateAct(row.Id, replyNumber);

            Assert.NotNull(Db.InKartabl(from, reply));
            DestinationSchema acted = new DestinationBS().GetTahtEghdam(from).Single(d => d.Id == row.Id);
            Assert.True(acted.Acted);
            Assert.Equal(replyNumber, acted.ActComment);
        }

        [Fact]
        public void FollowUpLetterGoesToTheFirstLettersReceivers()
        {
            int from = Db.NewUnit(), to = Db.NewUnit();
            int laterId = Db.SendLetter(from, to, "اقدام");
            // For a follow-up letter, GetForPeyrov returns the receivers of the first letter, here
            // just the one receiver.
            Assert.Equal(new[] { to }, new UnitInBS().GetForPeyrov(laterId.ToString()).Select(u => u.Id));
        }
    }
}
