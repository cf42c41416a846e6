/*
 * xUnit tests that drive RepDAL, and the Entities context directly for REGDATA, against the SQLite
 * file. They check that a value of each mapped store type survives a round trip, and how add,
 * update and delete report duplicates, missing rows and null.
 */
using System;
using System.IO;
using System.Linq;
using SELDERIX.DMS.DAL;
using SELDERIX.DMS.Model;
using Xunit;

namespace SELDERIX.DMS.Tests
{
    /// <summary>
    /// Each test starts on a fresh dms.db with the tables that the build's schema creates.
    /// </summary>
    public class RepDALTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this runs before each one. File.Delete
        /// does nothing when the file is absent, and Model.sql is read from the working directory.
        /// </summary>
        public RepDALTests()
        {
            File.Delete("dms.db");
            new Entities().Database.ExecuteSqlCommand(File.ReadAllText("Model.sql"));
        }

        [Fact]
        public void AddtoRepStoresEveryKindOfFieldForGetFromRep()
        {
            // Fields cover each store type: DateTime, short PD_NO, a negative CUR_BAL, decimal
            // WEBPC, and CREDITLINE at 5000000000, which is above Int32.MaxValue (2147483647) and
            // so needs the 64-bit integer column.
            Assert.True(new RepDAL().AddtoRep(new REP
            {
                NO = "A1", NAME = "Lin", BIRTHDAY = new DateTime(1980, 5, 17), PD_NO = 7,
                CUR_BAL = -1200, CREDITLINE = 5000000000L, WEBPC = 12.75m,
            }));

            var rep = new RepDAL().GetFromRep("A1");
            Assert.Equal("Lin", rep.NAME);
            Assert.Equal(new DateTime(1980, 5, 17), rep.BIRTHDAY);
            Assert.Equal((short)7, rep.PD_NO);
            Assert.Equal(-1200, rep.CUR_BAL);
            Assert.Equal(5000000000L, rep.CREDITLINE);
            Assert.Equal(12.75m, rep.WEBPC);
            Assert.Null(rep.ADDRESS1);
            // An unknown NO yields null rather than an exception.
            Assert.Null(new RepDAL().GetFromRep("B9"));
        }

        [Fact]
        public void AddtoRepLetsGoOfARepresentativeThatCouldNotBeSaved()
        {
            var repDAL = new RepDAL();
            Assert.True(repDAL.AddtoRep(new REP { NO = "A1", NAME = "Lin" }));
            // A duplicate NO and a null REP both return false. The later add of A2 on the same
            // instance checks that the failed entity does not stay pending and break the next
            // save.
            Assert.False(repDAL.AddtoRep(new REP { NO = "A1", NAME = "Wu" }));
            Assert.False(repDAL.AddtoRep(null));

            Assert.True(repDAL.AddtoRep(new REP { NO = "A2", NAME = "Chen" }));
            Assert.Equal("Lin", new RepDAL().GetFromRep("A1").NAME);
            Assert.Equal("Chen", new RepDAL().GetFromRep("A2").NAME);
        }

        [Fact]
        public void UpdateRepCopiesFourFieldsOnly()
        {
            Assert.True(new RepDAL().AddtoRep(new REP { NO = "A1", NAME = "Lin", TEL = "02-1234", ADDRESS1 = "Old Road" }));

            Assert.True(new RepDAL().UpdateRep(new REP
            {
                NO = "A1", ADDRESS1 = "New Road 5", BIRTHDAY = new DateTime(1990, 1, 2), DELIVER = "Home", MAIL_NO = "100",
            }));
            // Updating a NO that does not exist returns false instead of inserting a row.
            Assert.False(new RepDAL().UpdateRep(new REP { NO = "B9", ADDRESS1 = "Nowhere" }));

            var rep = new RepDAL().GetFromRep("A1");
            Assert.Equal("New Road 5", rep.ADDRESS1);
            Assert.Equal(new DateTime(1990, 1, 2), rep.BIRTHDAY);
            Assert.Equal("Home", rep.DELIVER);
            Assert.Equal("100", rep.MAIL_NO);
            // NAME and TEL were not in the update, yet they keep their added values.
            Assert.Equal("Lin", rep.NAME);
            Assert.Equal("02-1234", rep.TEL);
        }

        [Fact]
        public void DeleteRepRemovesTheRepresentative()
        {
            Assert.True(new RepDAL().AddtoRep(new REP { NO = "A1" }));

            Assert.True(new RepDAL().DeleteRep("A1"));
            Assert.Null(new RepDAL().GetFromRep("A1"));
            // A second delete of the same NO finds nothing and returns false.
            Assert.False(new RepDAL().DeleteRep("A1"));
        }

        [Fact]
        public void RegDataIsStoredAndReadByIdNo()
        {
            using (var entities = new Entities())
            {
                entities.REGDATA.Add(new REGDATA { ID_NO = "F123", NAME = "Wu", SEND_TIME = 3, CRT_DATE = new DateTime(2024, 3, 1) });
                entities.SaveChanges();
            }

            // A second context makes the read come from the database rather than from the first
            // context's tracked entity.
            using (var entities = new Entities())
            {
                var data = entities.REGDATA.Single(r => r.ID_NO == "F123");
                Assert.Equal("Wu", data.NAME);
                Assert.Equal((short)3, data.SEND_TIME);
                Assert.Equal(new DateTime(2024, 3, 1), data.CRT_DATE);
            }
        }
    }
}
