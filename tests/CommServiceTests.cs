using CommService;
using CommService.Enums;
using CommService.Models;
using DbEntity;
using DbEntity.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    [Collection("db")]
    public class CommServiceTests
    {
        public CommServiceTests()
        {
            DbSupport.DbFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        }

        [Fact]
        public void ElevatorsAndDevicesAreStoredFilteredAndPaged()
        {
            var eles = new ElevatorService();
            Assert.True(eles.Insert(new ElevatorsEntity { ElevatorNum = 1, ElevatorName = "A", Ip = "10.0.0.1" }));
            Assert.True(eles.Insert(new ElevatorsEntity { ElevatorNum = 2, ElevatorName = "B" }));
            Assert.True(eles.Insert(new ElevatorsEntity { ElevatorNum = 2, ElevatorName = "B2" }));
            var page = eles.Query(1, 1, out int total);
            Assert.Equal(2, total);
            Assert.Equal("B2", Assert.Single(page).ElevatorName);
            Assert.Equal("A", eles.QueryFirst("10.0.0.1").ElevatorName);

            var dvcs = new EleDeviceService();
            Assert.True(dvcs.Insert(new EleDeviceEntity(1) { Mac = "AA", DvcType = (int)EleDevicePortType.Controller }).Id > 0);
            Assert.Equal(0, dvcs.Insert(new EleDeviceEntity(1) { Mac = "AA" }).Id);
            dvcs.Insert(new EleDeviceEntity(1) { Mac = "BB", DvcType = (int)EleDevicePortType.Finger });
            Assert.Equal(2, dvcs.Query<EleDeviceEntity>(new EleDeviceEntity { EleNum = 1 }).Count);
            Assert.Equal("AA", Assert.Single(dvcs.QueryDevice<EleDeviceEntity>(new EleDeviceEntity { EleNum = 1 })).Mac);
            Assert.True(dvcs.UpdateKey("AA", "k1"));
            Assert.Equal("k1", dvcs.QueryFirst<EleDeviceEntity>(new EleDeviceEntity { Mac = "AA" }).ConnKey);
            Assert.Empty(dvcs.Query<EleDeviceEntity>(new EleDeviceEntity { Mac = "none" }));
            Assert.False(eles.CheckDelete(1));
            Assert.True(eles.CheckDelete(2));
        }

        [Fact]
        public void ConfigAndOperationLog()
        {
            var cfg = new EleConfigService();
            cfg.Insert(new EleConfigEntity("Rpc", "true"));
            Assert.True(cfg.GetSysConfig("Rpc").GetVal());
            cfg.SetSysConfig("Rpc", "false");
            Assert.Equal("false", cfg.GetVal("Rpc"));
            Assert.Equal("", cfg.GetVal("missing"));

            var ops = new EleOperationService();
            Assert.True(ops.IsExist(3, "card 1"));
            ops.WriteOpSysLog("issue", "card 1", "admin", 3);
            Assert.False(ops.IsExist(3, "card 1"));
            Assert.Equal("admin", ops.Query(3, "card 1").OpUser);
        }

        [Fact]
        public void PassRecordsByRangeTypeAndPage()
        {
            var rs = new EleRecordService();
            rs.AddRange(new List<EleRecordEntity>
            {
                new EleRecordEntity("r1", 1) { DTime = "2026-01-01 08:00", CardNum = "C1", EleNum = 1, ElePass = 1 },
                new EleRecordEntity("r2", 1) { DTime = "2026-01-02 08:00", CardNum = "C2", EleNum = 1, ElePass = 1 },
                new EleRecordEntity("r3", 2) { DTime = "2026-01-03 08:00", CardNum = "C3", EleNum = 1 },
            });
            var query = new IdentifyRecordModel { EleNum = 1, Type = 1, Status = 1, Start = "2026-01-01", End = "2026-12-31" };
            var page = rs.QueryRecordsPage<EleRecordEntity>(query, 1, 1, out int total);
            Assert.Equal(2, total);
            Assert.Equal("C2", Assert.Single(page).CardNum);
            query.CardNum = "C1";
            Assert.Equal("C1", Assert.Single(rs.QueryRecordsPage<EleRecordEntity>(query, 1, 10, out total)).CardNum);
            Assert.Empty(rs.QueryRecords<EleRecordEntity>(new IdentifyRecordModel { EleNum = 1, Type = 1, Start = "2027-01-01", End = "2027-12-31" }));
            Assert.Empty(rs.QueryRecords<EleRecordEntity>(new IdentifyRecordModel { EleNum = 1, Type = 1 }));
            Assert.True(rs.IsExist(new EleRecordEntity { DTime = "2026-01-03 08:00", CardNum = "C3", EleNum = 1 }));
            Assert.True(rs.ClearRecord(1));
            Assert.Equal("C3", Assert.Single(rs.QueryRecords("2026", "2027", 1, 2)).CardNum);
            Assert.Empty(rs.QueryRecords("2026", "2027"));
        }

        [Fact]
        public void ReportStatusAndKeepNewest()
        {
            var rep = new EleReportService();
            var first = rep.Insert(new EleReportRecord { EleNum = 1, DvcMac = "AA", EleTime = "2026-01-01" });
            rep.Insert(new EleReportRecord { EleNum = 1, DvcMac = "AA", EleTime = "2026-01-02" });
            Assert.True(rep.SetStatus(new EleReportRecord { EleNum = 1, DvcMac = "AA", Status = 2 }));
            Assert.Equal(2, rep.Query(first.Id).Status);
            Assert.Equal("2026-01-02", rep.Query(new EleReportRecord { DvcMac = "AA" })[0].EleTime);
            using (var supp = new DbSupport())
            {
                Assert.True(supp.Delete("DvcRestart", "EleTime", "DESC", 1));
            }
            Assert.Null(rep.Query(first.Id));
            // Deleting one device's reports keeps its newest 100 and leaves other devices' reports.
            using (var supp = new DbSupport())
            {
                supp.Insert(Enumerable.Range(0, 101).Select(i => new EleReportRecord { DvcMac = "BB", InsideNumber = 3, EleTime = $"2026-02-{i:000}" }).ToList());
            }
            Assert.True(rep.Delete("BB", "3"));
            Assert.Single(rep.Query(new EleReportRecord { DvcMac = "AA" }));
            var left = rep.Query(new EleReportRecord { DvcMac = "BB" });
            Assert.Equal(100, left.Count);
            Assert.Equal("2026-02-001", left[99].EleTime);
        }

        [Fact]
        public void GivenSqlBindsValuesAsParameters()
        {
            var basic = new EleBasicService();
            basic.Insert(new BasicInfoEntity { Sector = 1 });
            Assert.True(basic.UpdateSector(5, "FFFFFFFFFFFF", 7, "to'ken"));
            var info = basic.GetBasic();
            Assert.Equal("to'ken", info.CloudToken);
            Assert.Equal(5, info.Sector);
            Assert.True(basic.ExistsField("BasicInfo", "CloudToken"));
            Assert.False(basic.ExistsTable("Nope"));
            using (var supp = new DbSupport())
            {
                Assert.False(supp.Excute("Update Nope set A={0};", 1));
            }
        }
    }
}
