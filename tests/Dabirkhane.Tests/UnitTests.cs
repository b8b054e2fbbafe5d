/*
 * Runs the business classes for internal units, external units, organs and semats against stored
 * data. The data holds a seeded unit with Id 1, password "1234" and type 1. Each test creates its
 * own rows, edits them and deletes them. Lookups that find nothing return an object whose Id is 0
 * instead of null.
 */
using System;
using System.Linq;
using Business;
using Common;
using Xunit;

namespace Dabirkhane.Tests
{
    public class UnitTests
    {
        [Fact]
        public void LoginAcceptsTheSeededSecretariatAndRefusesAWrongPassword()
        {
            UnitInSchema user = new UnitInBS().ValidUser("1", "1234");
            Assert.Equal(1, user.Id);
            Assert.Equal(1, user.TypeId);
            // A wrong or null password gives a unit with Id 0, not an exception.
            Assert.Equal(0, new UnitInBS().ValidUser("1", "12345").Id);
            Assert.Equal(0, new UnitInBS().ValidUser("1", null).Id);
        }

        [Fact]
        public void PasswordChangeTakesTheNewPasswordOnly()
        {
            int id = Db.NewUnit();
            new UnitInBS().UpdatePassword(id, "تازه");
            Assert.Equal(id, new UnitInBS().ValidUser(id.ToString(), "تازه").Id);
            // A password other than the new one, here "p" + id, is refused.
            Assert.Equal(0, new UnitInBS().ValidUser(id.ToString(), "p" + id).Id);
        }

        [Fact]
        public void InternalUnitIsListedUpdatedAndDeleted()
        {
            int id = Db.NewUnit(3, 2);
            UnitInSchema unit = new UnitInBS().SelectAllRows().Single(u => u.Id == id);
            // The listed row carries display names as well as ids.
            Assert.Equal("کاربر " + id + " " + Db.Run, unit.SematName);
            Assert.Equal("رئیس", unit.TypeName);
            Assert.Contains(id, new UnitBS().SelectAllID(true).Select(u => u.Id));
            Assert.Equal(2, new UnitInBS().GetAccess(id));

            unit.Comment = "ویرایش";
            unit.FkId = 1;
            unit.Access = 4;
            unit.Tabagh = "سری";
            new UnitInBS().Update(unit);
            unit = new UnitInBS().SelectRowByPk(id);
            Assert.Equal("ویرایش", unit.Comment);
            Assert.Equal(1, unit.FkId);
            Assert.Equal("سری", unit.Tabagh);
            // UnitBS and UnitInBS return the same SematName for the same id.
            Assert.Equal(unit.SematName, new UnitBS().SelectRowByPk(id).SematName);

            new UnitInBS().Delete(id);
            Assert.DoesNotContain(new UnitInBS().SelectAllRows(), u => u.Id == id);
            // After deletion, the lookup returns the empty object with Id 0.
            Assert.Equal(0, new UnitInBS().SelectRowByPk(id).Id);
        }

        [Fact]
        public void ExternalUnitIsFoundByEachSearchField()
        {
            string organ = "سازمان " + Db.Run;
            // Insert returns no id, so the organ is found again by its name, which must be unique
            // for Single to succeed.
            new OrganBS().Insert(new OrganSchema { Name = organ });
            int organId = new OrganBS().SelectAllRows().Single(o => o.Name == organ).Id;
            int id = Db.FirstFreeId(false);
            // The caller supplies the Id of an external unit.
            new UnitOutBS().Insert(new UnitOutSchema { Id = id, SematId = Db.NewSemat("مدیر " + Db.Run), OrganId = organId, Comment = "بیرونی " + Db.Run, TypeId = 11 });

            UnitOutSchema unit = new UnitOutBS().SelectRowByPk(id);
            Assert.Equal(organ, unit.OrganName);
            // Id 1 is the seeded internal unit, so the external lookup does not find it.
            Assert.Equal(0, new UnitOutBS().SelectRowByPk(1).Id);
            Assert.Contains(new UnitOutBS().SelectAllRows(), u => u.Id == id);
            // Given only an id with blank text fields, the search matches exactly that unit.
            Assert.Equal(id, new UnitOutBS().SearchByAllField(id, "", "", "").Single().Id);
            // A part of the semat name, combined with the organ name, still finds the unit.
            Assert.Contains(new UnitOutBS().SearchByAllField(0, "مدیر", organ, ""), u => u.Id == id);
            Assert.Contains(new UnitOutBS().SearchByAllField(0, "", "", "بیرونی " + Db.Run), u => u.Id == id);
            // A matching id with a non-matching comment returns nothing, so the given fields must
            // all match.
            Assert.Empty(new UnitOutBS().SearchByAllField(id, "", "", "نیست"));
            Assert.DoesNotContain(new UnitOutBS().SearchByAllField(0, "", "", ""), u => u.Id < 500);

            unit.Comment = "دیگر " + Db.Run;
            new UnitOutBS().Update(unit);
            Assert.Equal("دیگر " + Db.Run, new UnitOutBS().SelectRowByPk(id).Comment);
            new UnitOutBS().Delete(id);
            Assert.Equal(0, new UnitOutBS().SelectRowByPk(id).Id);
        }

        [Fact]
        public void SematSearchByNameFindsPartOfTheName()
        {
            int id = Db.NewSemat("معاون مالی " + Db.Run);
            // A fragment from the middle of the stored name is enough to match.
            Assert.Contains(new SematBS().SearchByName("مالی " + Db.Run), s => s.Id == id);
            Assert.Empty(new SematBS().SearchByName("ناموجود " + Db.Run));
            Assert.Contains(new SematBS().SelectAllRows(), s => s.Id == id);
        }
    }
}
