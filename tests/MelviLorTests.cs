using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DbEntity;
using DbEntity.Enums;
using DbEntity.Models;
using MelviLor.Services;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class MelviLorTests
    {
        private readonly EleCardService cards = new EleCardService();

        public MelviLorTests()
        {
            DbSupport.DbFile = Path.Combine(Path.GetTempPath(), "melvi_" + Guid.NewGuid().ToString("N") + ".db");
        }

        private bool Issue(string sn, int inside, int status, params int[] eles)
        {
            var card = new EleCardEntity { CardSnCode = sn, InsideNumber = inside, CardStatus = status, CardType = (int)CardType.ENUM_CARD_USER_TIME };
            return cards.InsertLib(card, eles.Select(e => new CardPurviewEntity { Elevator = e, Floor = "1,2" }).ToList(), (c, p) => true);
        }

        [Fact]
        public void ManagerSignsInOnlyWithRightPassword()
        {
            var svc = new ManagerService();
            Assert.True(svc.Insert(new EleManagerEntity { Account = "admin", Name = "Admin", Passwd = "secret" }));
            Assert.NotEqual("secret", svc.QueryFirst("admin").Passwd);
            Assert.Equal("Admin", svc.SignIn("admin", "secret")?.Name);
            Assert.Null(svc.SignIn("admin", "wrong"));
        }

        [Fact]
        public void IssuedCardsAreFoundBySerialAndPaged()
        {
            Assert.True(Issue("SN1", 1, 1, 1, 2));
            Assert.True(Issue("SN2", 2, 1, 1));
            EleCardEntity card = cards.QueryCard("SN1");
            Assert.Equal(new[] { 1, 2 }, cards.QueryEleFloor(card.Id).Select(p => p.Elevator).OrderBy(e => e));
            Assert.All(cards.QueryEleFloor(card.Id), p => Assert.Equal("SN1", p.CardSnCode));
            var page = cards.QueryPage<EleCardEntity>(new EleCardEntity(), 2, 1, out int total);
            Assert.Equal(2, total);
            Assert.Equal("SN2", Assert.Single(page).CardSnCode);
            Assert.Null(cards.QueryCard(""));
        }

        [Fact]
        public void InsertLibRollsBackWhenWriteFails()
        {
            var card = new EleCardEntity { CardSnCode = "SN9", CardStatus = (int)CardStatus.ENUM_STATUS_NORMAL };
            Assert.False(cards.InsertLib(card, new List<CardPurviewEntity> { new CardPurviewEntity { Elevator = 1 } }, (c, p) => false));
            Assert.Null(cards.QueryCard("SN9"));
            Assert.Empty(cards.QueryPurviews(new CardPurviewEntity { Elevator = 1 }));
        }

        [Fact]
        public void LowestFreeInsideNumberSkipsUsedOnes()
        {
            Issue("A", 1, 1, 1);
            Issue("B", 2, 1, 1);
            Issue("C", 3, 1, 2);
            Issue("D", 4, (int)CardStatus.ENUM_STATUS_DELETED_CARD, 1);
            Assert.Equal(3, cards.QueryInsideNumber("1"));
            Assert.Equal(4, cards.QueryInsideNumber("1,2"));
            Assert.Equal(0, cards.GetHotelNumber(1, 3));
        }

        [Fact]
        public void PermissionsAreReadByIds()
        {
            using (var supp = new DbSupport())
                for (int i = 1; i <= 3; i++) supp.Insert(new ElePermissionEntity { Title = "m" + i, Sort = i });
            var svc = new PermissionService();
            Assert.Equal(3, svc.GetAll().Count);
            Assert.Equal(new[] { 1, 3 }, svc.GetAll("1,3").Select(p => p.Id));
        }
    }
}
