/*
 * Checks vcmLogin's database calls against a live PostgreSQL database. The calls cover detection
 * records, the serial counter, vehicle types, settings flags, operator login, image paths and
 * modification records. The vcmLogin calls take no connection argument; they reach whatever
 * database the most recent DBHelperSQL construction chose, which the wrong-password test relies
 * on. A random id goes into every key a test writes, so rows from separate runs do not meet.
 * Failures show up as "-2" in a returned text or model field, false from a save, or null from a
 * list query.
 */
using System;
using System.Data;
using System.Linq;
using Npgsql;
using SYS_MODEL;
using VCM100login;
using Xunit;

namespace StationTests
{
    /// <summary>
    /// vcmLogin against the PostgreSQL database that scripts/db.sh makes (role, password and database
    /// vcm on 127.0.0.1), connected as Form1() connects it. Each test removes the rows it adds.
    /// </summary>
    public class DataLayerTests
    {
        /// <summary>
        /// The same database DBHelperSQL is given below, used for the direct Npgsql statements.
        /// </summary>
        const string connection = "Host=127.0.0.1;Database=vcm;Username=vcm;Password=vcm";
        readonly vcmLogin vcmlogin;
        /// <summary>
        /// Ten hex characters from a fresh GUID, new for each test instance. It is spliced into
        /// CLID, LSH, plate and other keys.
        /// </summary>
        readonly string id = Guid.NewGuid().ToString("N").Substring(0, 10);

        public DataLayerTests()
        {
            // The instance is not kept. Constructing it is what points vcmLogin's calls at this
            // database, as the wrong-password test shows by building one with a bad password.
            new DBHelperSQL("127.0.0.1", "vcm", "vcm", "vcm");
            vcmlogin = new vcmLogin();
        }

        static void Sql(string sql, string value)
        {
            using (NpgsqlConnection c = new NpgsqlConnection(connection))
            {
                c.Open();
                NpgsqlCommand command = new NpgsqlCommand(sql, c);
                command.Parameters.AddWithValue("p", value);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Builds a record whose CLID, LSH and plate all carry the test's id. JCSJ falls inside the
        /// one-day window that Listed queries, LENGTH 4500 is judged 合格, and the caller's overall
        /// result goes into PDJG.
        /// </summary>
        recordModel Record(string pdjg)
        {
            recordModel model = new recordModel();
            model.CLID = "T" + id;
            model.LSH = "wk" + id;
            model.CLHP = "测" + id;
            model.CLLX = "K33_轿车";
            // The station id comes from the database, so the record lands on the station that
            // Listed asks about.
            model.STATIONID = vcmlogin.getStationID();
            model.JCSJ = new DateTime(2024, 5, 6, 7, 8, 9);
            model.LENGTH = "4500";
            model.LENGTHPD = "合格";
            model.PDJG = pdjg;
            model.YL1 = "新车上牌";
            model.LWH = true;
            model.Fdjhm = "E123";
            return model;
        }

        /// <summary>
        /// Lists the station's records in the one-day window, filtered by result code and plate
        /// text. Only this test's row is kept, by CLID, so rows left by anything else cannot change
        /// the counts.
        /// </summary>
        DataRow[] Listed(string result, string plate)
        {
            DataTable table = vcmlogin.getStationLineDetectedDataset(vcmlogin.getStationID(),
                new DateTime(2024, 5, 6), new DateTime(2024, 5, 7), result, plate, "");
            return table.Rows.Cast<DataRow>().Where(r => r["CLID"].ToString() == "T" + id).ToArray();
        }

        [Fact]
        public void SavedRecordComesBackByClidLshPlateAndInTheListUntilDeleted()
        {
            recordModel model = Record("合格");
            try
            {
                Assert.True(vcmlogin.saveCarDetect(model));
                // The same row must come back whichever lookup finds it: by CLID, by LSH or by
                // plate.
                foreach (recordModel back in new[] { vcmlogin.getCarInfatDetectListByCLID(model.CLID),
                    vcmlogin.getCarInfatDetectListByLSH(model.LSH), vcmlogin.getCarInfatDetectList(model.CLHP) })
                {
                    Assert.Equal(model.CLID, back.CLID);
                    Assert.Equal(model.LSH, back.LSH);
                    Assert.Equal("K33_轿车", back.CLLX);
                    Assert.Equal(model.JCSJ, back.JCSJ);
                    Assert.True(back.LWH);
                    // HX and HXLENGTH were never set on the model; they return as false and null,
                    // so unset fields survive the round trip at their defaults.
                    Assert.False(back.HX);
                    Assert.Equal("E123", back.Fdjhm);
                    Assert.Null(back.HXLENGTH);
                }
                // checkHPIsAlive reports whether the plate is present in the named table.
                Assert.True(vcmlogin.checkHPIsAlive(model.CLHP, "检测记录"));

                // Result code 1 with plate text 测 finds the 合格 record, and the row carries LENGTH,
                // LENGTHPD and YL1 as saved.
                DataRow row = Assert.Single(Listed("1", "测"));
                Assert.Equal(model.LSH, row["LSH"]);
                Assert.Equal("4500", row["LENGTH"]);
                Assert.Equal("合格", row["LENGTHPD"]);
                Assert.Equal("新车上牌", row["YL1"]);
                Assert.Equal(model.JCSJ, DateTime.Parse(row["JCSJ"].ToString()));
                // Code 0 finds the record regardless of result, code -1 does not find a 合格 record,
                // and plate text 京 excludes it.
                Assert.Single(Listed("0", ""));
                Assert.Empty(Listed("-1", ""));
                Assert.Empty(Listed("0", "京"));
            }
            finally
            {
                // Deleting in finally keeps the row from outliving a failed assertion.
                vcmlogin.deleteCarDetectbyCLID(model.CLID);
            }
            // After deletion each lookup returns a model whose key field holds "-2", not null.
            Assert.Equal("-2", vcmlogin.getCarInfatDetectListByCLID(model.CLID).CLID);
            Assert.Equal("-2", vcmlogin.getCarInfatDetectListByLSH(model.LSH).LSH);
            Assert.False(vcmlogin.checkHPIsAlive(model.CLHP, "检测记录"));
        }

        [Fact]
        public void SavingARecordAgainReplacesItAndTheUploadFlagShows()
        {
            recordModel model = Record("合格");
            try
            {
                // Saving the same CLID again with 不合格 and length 4600 must replace the row, since
                // Listed below finds exactly one.
                vcmlogin.saveCarDetect(model);
                model.PDJG = "不合格";
                model.LENGTH = "4600";
                Assert.True(vcmlogin.saveCarDetect(model));
                // The upload flag is stored in YL7, as the row below shows.
                vcmlogin.setUploadSuccess(model.CLID, "Y");

                // Once the result becomes 不合格, the row answers code -1 and no longer answers code
                // 1.
                Assert.Empty(Listed("1", ""));
                DataRow row = Assert.Single(Listed("-1", ""));
                Assert.Equal("4600", row["LENGTH"]);
                Assert.Equal("Y", row["YL7"]);
            }
            finally
            {
                vcmlogin.deleteCarDetectbyCLID(model.CLID);
            }
        }

        [Fact]
        public void SerialCounterAndItsDateRoundTrip()
        {
            string station = vcmlogin.getStationID();
            // The counter is shared station state, so its date and count are read first and put
            // back in finally.
            lshModel before = vcmlogin.getLineLshInf(station);
            Assert.NotEqual("-2", before.COUNT);
            try
            {
                // The date goes in as short-date text in the current culture and comes back as a
                // DateTime. The restore in finally uses the same format.
                vcmlogin.setLineLshDate(station, new DateTime(2023, 12, 31).ToShortDateString());
                vcmlogin.setLineLshCount(station, "17");
                lshModel now = vcmlogin.getLineLshInf(station);
                Assert.Equal(new DateTime(2023, 12, 31), now.DATE);
                Assert.Equal("17", now.COUNT);
            }
            finally
            {
                vcmlogin.setLineLshDate(station, before.DATE.ToShortDateString());
                vcmlogin.setLineLshCount(station, before.COUNT);
            }
            // An unknown station gives COUNT "-2".
            Assert.Equal("-2", vcmlogin.getLineLshInf("no such station").COUNT);
        }

        [Fact]
        public void VehicleTypesAnswerByNameAndById()
        {
            // Relies on the seeded 车辆类型 rows, where H21 has its name and Display Y.
            DataRow row = vcmlogin.getComBoBoxItemsInf("车辆类型").Rows.Cast<DataRow>().Single(r => r["ID"].ToString() == "H21");
            Assert.Equal("中型普通货车", row["MC"]);
            Assert.Equal("Y", row["Display"]);
            Assert.Equal("轿车", vcmlogin.getNameByID("K33", "车辆类型", "ID"));
            // getNameByID gives an empty string for an unknown id, not "-2" as the other lookups
            // do.
            Assert.Equal("", vcmlogin.getNameByID("X99", "车辆类型", "ID"));

            cllxModel car = vcmlogin.getCllxContentByName("轿车");
            Assert.Equal("K33", car.ID);
            Assert.Equal("Y", car.LENGTH);
            Assert.Equal("N", car.HXLENGTH);
            // By name, an unknown type gives ID "-2".
            Assert.Equal("-2", vcmlogin.getCllxContentByName("no such type").ID);
        }

        [Fact]
        public void SettingsDialogFlagsAreStoredAsYAndN()
        {
            try
            {
                // The eight booleans are stored as Y or N text; this call's values read back as
                // Display N, LB Y, HXLENGTH Y and HXWIDTH N.
                vcmlogin.updateCllxConfigInf("K33", false, true, true, true, true, true, false, true);
                cllxModel car = vcmlogin.getCllxContentByName("轿车");
                Assert.Equal("N", car.Display);
                Assert.Equal("Y", car.LB);
                Assert.Equal("Y", car.HXLENGTH);
                Assert.Equal("N", car.HXWIDTH);
            }
            finally
            {
                // Puts K33's flags back in finally, since other tests read this vehicle type.
                vcmlogin.updateCllxConfigInf("K33", true, true, true, true, false, false, false, false);
            }
        }

        [Fact]
        public void LoginGivesTheNameOrMinusTwo()
        {
            // README's way of adding an operator.
            Sql("insert into users (name, password) values (@p, 'pw')", "op" + id);
            try
            {
                // A matching name and password returns the name; a wrong password and an unknown
                // name both return "-2".
                Assert.Equal("op" + id, vcmlogin.checkUserIsAlive("op" + id, "pw"));
                Assert.Equal("-2", vcmlogin.checkUserIsAlive("op" + id, "wrong"));
                Assert.Equal("-2", vcmlogin.checkUserIsAlive("nobody" + id, "pw"));
            }
            finally
            {
                Sql("delete from users where name = @p", "op" + id);
            }
        }

        [Fact]
        public void ImagePathsComeBackByLshUntilDeleted()
        {
            // Image paths are keyed by LSH alone.
            IMAGEModel image = new IMAGEModel();
            image.LSH = "wk" + id;
            image.IMAGEFRONTDIR = image.LSH + "Front.jpg";
            image.IMAGEBACKDIR = image.LSH + "Back.jpg";
            vcmlogin.saveImageDir(image);
            IMAGEModel back = vcmlogin.getImageDirByLSH(image.LSH);
            // Deletes before the asserts, so a failed assertion leaves no row behind; the final
            // check confirms the lookup then gives LSH "-2".
            vcmlogin.deleteImagebyLSH(image.LSH);
            Assert.Equal(image.LSH, back.LSH);
            Assert.Equal(image.LSH + "Back.jpg", back.IMAGEBACKDIR);
            Assert.Equal("-2", vcmlogin.getImageDirByLSH(image.LSH).LSH);
        }

        [Fact]
        public void ModificationRecordComesBackByLshAndByDateRange()
        {
            DateTime time = new DateTime(2024, 5, 6, 10, 0, 0);
            // The content string is stored verbatim, and the row is removed by direct SQL in
            // finally.
            vcmlogin.saveModifyRecord(id + "mr", "测A;4500|1|1;4600|1|1;typo", "op", time, "wk" + id);
            try
            {
                DataRow row = Assert.Single(vcmlogin.getAllModifyRecord("wk" + id).Tables[0].Rows.Cast<DataRow>());
                Assert.Equal("测A;4500|1|1;4600|1|1;typo", row["modifycontent"]);
                Assert.Equal("op", row["username"]);
                Assert.Equal(time, DateTime.Parse(row["modifytime"].ToString()));
                // The date-range lookup includes a record whose time lies inside the window. It
                // leaves the record out of a window that begins one hour after it.
                Assert.Contains(vcmlogin.getAllModifyRecord(time.AddHours(-1), time.AddHours(1)).Tables[0].Rows.Cast<DataRow>(),
                    r => r["ID"].ToString() == id + "mr" && r["LSH"].ToString() == "wk" + id);
                Assert.DoesNotContain(vcmlogin.getAllModifyRecord(time.AddHours(1), time.AddHours(2)).Tables[0].Rows.Cast<DataRow>(),
                    r => r["ID"].ToString() == id + "mr");
            }
            finally
            {
                Sql("delete from modifyrecord where id = @p", id + "mr");
            }
        }

        [Fact]
        public void AWrongDatabasePasswordGivesTheFailureMarkers()
        {
            // Rebuilding DBHelperSQL with a bad password makes every call from the already-built
            // vcmlogin fail. Text lookups give "-2", the save gives false and the list gives null.
            // Each constructor builds a DBHelperSQL with the right password, so other tests are
            // unaffected.
            new DBHelperSQL("127.0.0.1", "vcm", "vcm", "wrong");
            Assert.Equal("-2", vcmlogin.getStationID());
            Assert.Equal("-2", vcmlogin.checkUserIsAlive("op", "pw"));
            Assert.Equal("-2", vcmlogin.getCarInfatDetectListByCLID("T" + id).CLID);
            Assert.False(vcmlogin.saveCarDetect(Record("合格")));
            Assert.Null(vcmlogin.getStationLineDetectedDataset("0001", DateTime.Today, DateTime.Now, "0", "", ""));
        }
    }
}
