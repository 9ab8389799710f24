/*
 * Checks two rules of the project database through DBManager on a fresh copy of the template
 * database. Unsigned ids above the signed 32-bit range and an ECV boolean default must survive a
 * write, cleared lists and a read. A CEID write that fails on one row must leave the earlier rows
 * in place. Each test writes, closes, reconnects and reads, so the asserts see only what the file
 * holds.
 */
using System.Linq;
using IxveTro.Database;
using IxveTro.DataClasses.GemData;
using Xunit;

namespace IxveTro.Tests
{
    /// <summary>
    /// Rules of the project database that Save and Open rest on: values kept across a
    /// write and a read, and a table left as it was when one row fails.
    /// </summary>
    public partial class DataLayerTests
    {
        [Fact]
        public void GemProjectVariables_WrittenThenReadBack_KeepLargeIdsAndNumericBoolDefaults()
        {
            _dm.ProjectAppType = 0;
            string path = CopyTemplateDatabase();
            DBManager db = ConnectedDB(path);
            // 3000000000 is above int.MaxValue (2147483647), so the VID only comes back equal if
            // it is stored and read without signed 32-bit truncation.
            _dm.SvList.Add(Vid("Temp", 3000000000, "UINT4:5"));
            VIDData ecv = Vid("Flag", 3000000001, "BOOL:1", "ECV");
            // Written as the text "true"; the read-back expects the numeric form "1".
            ecv.DefaultValue = "true";
            _dm.EcvList.Add(ecv);
            _dm.AlarmList.Add(new AlarmData { ALID = 4000000000, ALTX = "Over", SetEvent = 3000000002 });
            // Each Write_ call is expected to return 0, so the sum is asserted 0.
            Assert.Equal(0, db.Write_SVDV() + db.Write_ECV() + db.Write_Alarm());
            db.Close();

            _dm.ClearAll();
            _dm.ProjectVersion = "3.3.0.0";
            _dm.ProjectAppType = 0;
            db = ConnectedDB(path);
            Assert.Equal(0, db.Read_VID() + db.Read_Alarm());
            db.Close();
            Assert.Equal(new object[] { 3000000000u, 3000000001u, "1", 4000000000u, 3000000002u },
                new object[] { _dm.SvList.Single().VID, _dm.EcvList.Single().VID, _dm.EcvList.Single().DefaultValue, _dm.AlarmList.Single().ALID, _dm.AlarmList.Single().SetEvent });
        }

        [Fact]
        public void WriteCeid_FailingRow_RollsBackEvenWhenThePreDefinedEventsFollow()
        {
            _dm.ProjectAppType = 1;
            string path = CopyTemplateDatabase();
            DBManager db = ConnectedDB(path);
            _dm.CeidList.Add(new CEIDData { CEID = 1, Name = "Keep" });
            _dm.PreCeidList.Add(new CEIDData { CEID = 2, Name = "AlarmSet", CreateMode = true });
            Assert.Equal(0, db.Write_CEID());
            // The trigger aborts any insert of a CEID row named Bad, so the next write fails
            // partway through the table.
            Assert.Equal(0, db.ExecSQL("CREATE TRIGGER FailRow BEFORE INSERT ON CEID WHEN NEW.Name = 'Bad' BEGIN SELECT RAISE(ABORT, 'failed'); END"));
            _dm.CeidList[0].Name = "Bad";
            Assert.NotEqual(0, db.Write_CEID());

            // The read finds the user row Keep and the pre-defined row AlarmSet as they were first
            // written, so the failed write left the table as it was.
            Assert.Equal(0, db.Read_CEID());
            db.Close();
            Assert.Equal(new[] { "Keep", "AlarmSet" }, _dm.CeidList.Concat(_dm.PreCeidList).Select(c => c.Name));
        }
    }
}
