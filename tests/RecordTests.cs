/*
 * Drives the program's record query screen end to end and checks what the operator sees and what
 * ends up stored. RecordScreen starts a Station, logs in one operator, saves outline records
 * straight through Form1.vcmlogin, opens the query form and then pokes its controls by field name
 * on the UI thread. Every record carries the screen's random Id in its ids and plate, so a search
 * on Id finds only that test's rows. Each test is a using block, so Dispose deletes the saved
 * records, their image entries and the files named after Id, and Station.Dispose restores the
 * config files. Helpers that read the query form need Open to have run first, because Query stays
 * null until then.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SYS_MODEL;
using vehicleContour;
using Xunit;

namespace StationTests
{
    /// <summary>
    /// The record screen as an operator reaches it: login, the records button (Form1.button3), the
    /// dataquery form inside panelTest; records saved through vcmLogin as the station's own.
    /// </summary>
    public sealed class RecordScreen : IDisposable
    {
        public readonly Station Station;
        public dataquery Query;
        /// <summary>
        /// CLIDs of the records this screen saved, deleted again in Dispose.
        /// </summary>
        readonly List<string> saved = new List<string>();
        /// <summary>
        /// The first eight hex characters of a new GUID. They go into CLID, LSH, plate and file
        /// names, which keeps tests and repeated runs apart in the shared database.
        /// </summary>
        public readonly string Id = Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>settings: section, key, value triples written before login.</summary>
        public RecordScreen(params string[] settings)
        {
            ProgramStartTests.AddOperator("测试员", "pw1");
            Station = new Station();
            // Only whole triples are applied: with 3 values i=0 runs once; with 4 or 5 the
            // trailing values are ignored. The settings are written before Login so the form reads
            // them after login.
            for (int i = 0; i + 2 < settings.Length; i += 3)
                Station.Setting(settings[i], settings[i + 1], settings[i + 2]);
            Station.Login("测试员", "pw1");
        }

        public void Open()
        {
            Station.Click("button3");
            // The query form is reached through the Tag of Form1's panelTest once button3 has run.
            Query = (dataquery)Station.Get<Panel>("panelTest").Tag;
        }

        /// <summary>An outline record as the outline station stores it (every text "" unless set).</summary>
        public recordModel Record(string suffix, string pdjg)
        {
            recordModel model = new recordModel();
            // Every string property is blanked first, so the assignments below override it and all
            // other text stays "".
            foreach (PropertyInfo p in typeof(recordModel).GetProperties().Where(p => p.PropertyType == typeof(string)))
                p.SetValue(model, "");
            model.CLID = "R" + Id + suffix;
            model.LSH = "wk" + Id + suffix;
            model.CLHP = "川A" + Id + suffix;
            model.CZ = "车主" + suffix;
            model.CLLX = "H21_中型普通货车";
            model.STATIONID = Form1.stationid;
            // Ten minutes ago, so the record counts as recent; the search test moves one record
            // three days back to get an older date.
            model.JCSJ = DateTime.Now.AddMinutes(-10);
            model.YL1 = "车辆年检";
            model.LWH = true;
            model.YL3 = "\\laser" + Id + ".dat";
            model.LENGTH = "4520";
            model.LENGTHBZ = "4500";
            // The error is measured against the standard: 4520 − 4500 = 20, and 20/4500 ≈ 0.44%,
            // written as "20(0.4%)".
            model.LENGTHWC = "20(0.4%)";
            model.LENGTHPD = "合格";
            model.WIDTH = "1800";
            model.WIDTHBZ = "1800";
            model.WIDTHWC = "0(0%)";
            model.WIDTHPD = "合格";
            model.HEIGHT = "2000";
            model.HEIGHTBZ = "2000";
            model.HEIGHTWC = "0(0%)";
            model.HEIGHTPD = "合格";
            model.YL4 = "3000///;3000///;0(0%)///;合格";
            model.YL5 = "50或1%;;;";
            model.YL8 = "测试员;司机";
            model.GCZBZL = ";";
            model.PDJG = pdjg;
            return model;
        }

        public recordModel Save(recordModel model)
        {
            // The test fails here if the save returns false, and the CLID is recorded for cleanup
            // only after that.
            Assert.True(Form1.vcmlogin.saveCarDetect(model));
            saved.Add(model.CLID);
            IMAGEModel image = new IMAGEModel();
            image.LSH = model.LSH;
            image.IMAGEFRONTDIR = model.LSH + "Front.jpg";
            image.IMAGEBACKDIR = model.LSH + "Back.jpg";
            // The image entry is keyed by LSH, which is why Dispose rebuilds the LSH from the CLID
            // to delete it.
            Form1.vcmlogin.saveImageDir(image);
            return model;
        }

        public T Q<T>(string field)
        {
            // Reads a dataquery field by name through reflection, whether private or public. A
            // misspelt name makes GetField return null and throws on GetValue. Before Open, Query
            // is null and reading an instance field fails.
            return (T)typeof(dataquery).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Query);
        }

        /// <summary>Whether the program showed this message box (waiting a little for it).</summary>
        public bool Said(string text)
        {
            // Boxes is filled by the UI thread's timer, so it is read under the same lock and
            // polled for up to 10 seconds.
            return Station.WaitFor(() => { lock (Station.Boxes) return Station.Boxes.Contains(text); }, 10);
        }

        public void Ui(Action action)
        {
            Station.Ui(action);
        }

        public void Click(string button)
        {
            Ui(() => Q<Button>(button).PerformClick());
        }

        /// <summary>The record ids the grid lists, in its order.</summary>
        public string[] Listed()
        {
            string[] ids = null;
            // The 检验流水号 column holds the CLID, as the tests compare it with CLID values.
            Ui(() => ids = Q<DataGridView>("dataGrid_waitcar").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells["检验流水号"].Value.ToString()).ToArray());
            return ids;
        }

        /// <summary>Selects the record's row as a click on it does.</summary>
        public void Select(string clid)
        {
            Ui(() =>
            {
                DataGridView grid = Q<DataGridView>("dataGrid_waitcar");
                // Single throws unless exactly one row has this CLID. The current cell is moved
                // first, then the selection is cleared and the row selected, so the row is both
                // current and the only selection.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["检验流水号"].Value.ToString() == clid);
                grid.CurrentCell = row.Cells["检测编号"];
                grid.ClearSelection();
                row.Selected = true;
            });
        }

        public void Search(string plate)
        {
            Ui(() =>
            {
                Q<TextBox>("textBoxPlateAtWait").Text = plate;
                Q<Button>("buttonCheckInHistory").PerformClick();
            });
        }

        public void DoubleClickRow()
        {
            // OnDoubleClick is protected, so it is invoked by reflection to raise the grid's
            // DoubleClick handlers as a real double click would.
            Ui(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Q<DataGridView>("dataGrid_waitcar"), new object[] { EventArgs.Empty }));
        }

        public void Keys(Keys keys)
        {
            // The key event goes to the dataquery form itself rather than to a child control, so
            // the form's own KeyDown handlers see the shortcut.
            Ui(() => typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Query, new object[] { new KeyEventArgs(keys) }));
        }

        public void Dispose()
        {
            foreach (string clid in saved)
            {
                Form1.vcmlogin.deleteCarDetectbyCLID(clid);
                // CLID is "R"+Id+suffix and LSH is "wk"+Id+suffix, so dropping the first character
                // rebuilds the LSH; for example "R1a2b3c4da" becomes "wk1a2b3c4da".
                Form1.vcmlogin.deleteImagebyLSH("wk" + clid.Substring(1));
            }
            Station.Dispose();
            // These are the files the manual-measurement and photo tests write. File.Delete does
            // not throw when the file is absent, so tests that never wrote them still dispose
            // cleanly.
            File.Delete(Path.Combine(Station.Folder, "laser" + Id + ".dat"));
            File.Delete(Path.Combine(Station.Folder, "front" + Id + ".jpg"));
        }
    }

    public class RecordTests
    {
        [Fact]
        public void SearchListsExactlyTheMatchingRecords()
        {
            using (RecordScreen screen = new RecordScreen())
            {
                screen.Save(screen.Record("a", "合格"));
                recordModel b = screen.Record("b", "不合格");
                b.CZ = "李四";
                // b differs from a in its verdict (不合格) and its owner (李四), so each filter below
                // tells the two apart.
                screen.Save(b);
                recordModel old = screen.Record("c", "合格");
                old.JCSJ = DateTime.Today.AddDays(-3);
                screen.Save(old);
                screen.Open();

                screen.Search(screen.Id);
                // Grid order is not part of the check, so the ids are sorted first. c, dated three
                // days back, is expected to be left out.
                Assert.Equal(new[] { "R" + screen.Id + "a", "R" + screen.Id + "b" }, screen.Listed().OrderBy(x => x));
                screen.Ui(() => screen.Q<RadioButton>("radioButtonHg").Checked = true);
                screen.Search(screen.Id);
                Assert.Equal(new[] { "R" + screen.Id + "a" }, screen.Listed());
                // Owner text "李" matches only b's 李四, since a's owner is "车主a".
                screen.Ui(() => { screen.Q<RadioButton>("radioButtonSy").Checked = true; screen.Q<TextBox>("textBoxCz").Text = "李"; });
                screen.Search(screen.Id);
                Assert.Equal(new[] { "R" + screen.Id + "b" }, screen.Listed());
            }
        }

        [Fact]
        public void AnEditIsReJudgedAndSaved()
        {
            using (RecordScreen screen = new RecordScreen())
            {
                recordModel model = screen.Record("a", "合格");
                model.LB = true;
                model.LBBZ = "1000";
                model.LBLEFT = "1010";
                model.LBRIGHT = "1005";
                model.LBPD = "合格";
                screen.Save(model);
                screen.Open();
                screen.Search(screen.Id);
                screen.Select(model.CLID);
                screen.DoubleClickRow();
                Assert.True(screen.Q<Panel>("panel8").Visible);
                // The edit panel is expected to be filled from the record, here LBLEFT.
                Assert.Equal("1010", screen.Q<TextBox>("textBoxManualLeftLb").Text);
                // Ctrl+Shift+N is expected to unlock the length box, which starts read-only.
                screen.Keys(Keys.Control | Keys.Shift | Keys.N);
                Assert.False(screen.Q<TextBox>("textBoxManualLength").ReadOnly);
                screen.Ui(() => screen.Q<TextBox>("textBoxManualLength").Text = "4600");
                screen.Click("buttonSaveData");

                recordModel back = Form1.vcmlogin.getCarInfatDetectListByCLID(model.CLID);
                Assert.True(screen.Said("保存成功"));
                Assert.Equal("4600", back.LENGTH);
                // Against LENGTHBZ 4500: 4600 − 4500 = 100, and 100/4500 ≈ 2.2%, which exceeds the
                // 20(0.4%) the record passed with. So the length and the overall verdict are both
                // expected to turn 不合格.
                Assert.Equal("100(2.2%)", back.LENGTHWC);
                Assert.Equal("不合格", back.LENGTHPD);
                Assert.Equal("不合格", back.PDJG);
            }
        }

        [Fact]
        public void PreviewShowsTheValuesComputedFromTheRecord()
        {
            // Report style 0 is expected to put a reportViewASMNj into panelTest.
            using (RecordScreen screen = new RecordScreen("background", "报表样式", "0"))
            {
                recordModel model = screen.Record("a", "合格");
                model.HX = true;
                model.HXLENGTH = "3010";
                model.HXLENGTHBZ = "3000";
                model.HXLENGTHWC = "10(0.3%)";
                model.HXWIDTH = "2000";
                model.HXWIDTHBZ = "2000";
                model.HXWIDTHWC = "0(0%)";
                model.HXHEIGHT = "1520";
                model.HXHEIGHTBZ = "1500";
                model.HXHEIGHTWC = "20(1.3%)";
                screen.Save(model);
                screen.Open();
                screen.Search(screen.Id);
                screen.Select(model.CLID);
                screen.Click("button1");
                string[] lines = null;
                // The viewer's innermost text holds one "name = value" line per report parameter,
                // and these lines are trimmed before matching.
                screen.Ui(() => lines = screen.Station.Get<Panel>("panelTest").Controls.OfType<reportViewASMNj>().Single()
                    .Controls[0].Controls[0].Text.Split('\n').Select(l => l.Trim()).ToArray());
                Assert.Contains("parameterLsh = " + model.LSH, lines);
                Assert.Contains("parameterLengthWc = 20(0.4%)", lines);
                Assert.Contains("parameterHxLengthBz = 3000", lines);
                Assert.Contains("parameterHxHeightWc = 20(1.3%)", lines);

                // Style 1: a record with one wheelbase leaves the fifth wheelbase empty.
                Form1.backdata.ReportStyle = 1;
                // ReportStyle is changed in memory after login, without rewriting the config, and
                // the same record is previewed again, now expected in a reportViewZc.
                screen.Click("button1");
                screen.Ui(() => lines = screen.Station.Get<Panel>("panelTest").Controls.OfType<reportViewZc>().Single()
                    .Controls[0].Controls[0].Text.Split('\n').Select(l => l.Trim()).ToArray());
                Assert.Contains("parameterZJ1 = 3000", lines);
                Assert.Contains("parameterZJ5 = /", lines);
            }
        }

        [Fact]
        public void DeleteRemovesTheRecordAndItsPhotos()
        {
            using (RecordScreen screen = new RecordScreen())
            {
                recordModel model = screen.Save(screen.Record("a", "合格"));
                screen.Open();
                screen.Search(screen.Id);
                screen.Select(model.CLID);
                screen.Ui(() => screen.Q<ToolStripMenuItem>("删除ToolStripMenuItem").PerformClick());

                Assert.Empty(screen.Listed());
                // The lookup returns a model whose CLID is "-2" when no record matches, and the
                // test uses that as the sign that the record is gone.
                Assert.Equal("-2", Form1.vcmlogin.getCarInfatDetectListByCLID(model.CLID).CLID);
                Assert.Equal("-2", Form1.vcmlogin.getImageDirByLSH(model.LSH).LSH);
            }
        }

        [Fact]
        public void AManualMeasurementIsSavedAndShownInTheModificationLog()
        {
            using (RecordScreen screen = new RecordScreen())
            {
                recordModel model = screen.Record("a", "合格");
                // A measured mass with no declared mass: the box is editable, the standard shows "/".
                model.ZCZBZL = "1500";
                // 181 readings from 300 to 2100 in steps of 10.
                string points = string.Join(",", Enumerable.Range(0, 181).Select(i => (300 + i * 10).ToString()));
                // 60 lines keyed 15000 to 20900 in steps of 100, each holding four copies of the
                // readings. The name matches the record's YL3, "\laser"+Id+".dat", so the manual
                // measurement can load it.
                File.WriteAllLines(Path.Combine(Station.Folder, "laser" + screen.Id + ".dat"),
                    Enumerable.Range(0, 60).Select(i => "k:" + (15000 + i * 100) + ";" + points + ";" + points + ";" + points + ";" + points));
                screen.Save(model);
                screen.Open();
                screen.Search(screen.Id);
                screen.Select(model.CLID);
                screen.DoubleClickRow();
                // Ctrl+Shift+M is expected to enable the manual test button on the edit panel.
                screen.Keys(Keys.Control | Keys.Shift | Keys.M);
                screen.Click("buttonManulTest");
                Assert.True(screen.Q<Panel>("panelManual").Visible);
                screen.Click("button6");
                screen.Click("button6");
                string length = null;
                screen.Ui(() => length = screen.Q<TextBox>("textBoxLength").Text);
                // After two runs of button6 the length is expected to come from the laser file
                // rather than the stored 4520.
                Assert.NotEqual("4520", length);
                screen.Ui(() =>
                {
                    screen.Q<TextBox>("textBoxReason").Text = "复核";
                    screen.Q<ComboBox>("comboBoxUserName").Text = "测试员";
                    screen.Q<TextBox>("textBoxPassword").Text = "pw1";
                });
                // "15OO" ends in letter O's, not zeros, so the save must be refused with the
                // format message before the valid value is tried.
                screen.Ui(() => screen.Q<TextBox>("textBoxZBZLMAU").Text = "15OO");
                screen.Click("button3");
                Assert.True(screen.Said("保存失败,数据格式有误"));
                screen.Ui(() => screen.Q<TextBox>("textBoxZBZLMAU").Text = "1500");
                screen.Click("button3");
                Assert.True(screen.Said("保存成功"));
                recordModel back = Form1.vcmlogin.getCarInfatDetectListByCLID(model.CLID);
                Assert.Equal(length, back.LENGTH);
                Assert.Equal("1500", back.ZCZBZL);

                screen.Select(model.CLID);
                screen.Ui(() => screen.Q<ToolStripMenuItem>("查看修改记录ToolStripMenuItem").PerformClick());
                Assert.True(screen.Q<Panel>("panelModifyRecord").Visible);
                string[] row = null;
                // Single requires exactly one modification entry, so the refused save must not
                // have logged anything. Cell 0 is not checked.
                screen.Ui(() => row = screen.Q<DataGridView>("dataGridViewModifyRecord").Rows.Cast<DataGridViewRow>().Single()
                    .Cells.Cast<DataGridViewCell>().Select(c => c.Value.ToString()).ToArray());
                Assert.Equal(model.CLHP, row[1]);
                // Old and new values are joined as length|width|height, and only the length is
                // expected to change.
                Assert.Equal("4520|1800|2000", row[2]);
                Assert.Equal(length + "|1800|2000", row[3]);
                Assert.Equal("复核", row[4]);
                Assert.Equal("测试员", row[5]);
            }
        }

        [Fact]
        public void PrintWithoutThePrinterSaysSo()
        {
            // The printer name is one no installed printer has, and report style 2 is set as well.
            using (RecordScreen screen = new RecordScreen("打印设备", "printerName", "无此打印机", "background", "报表样式", "2"))
            {
                recordModel model = screen.Save(screen.Record("a", "合格"));
                screen.Open();
                screen.Search(screen.Id);
                screen.Select(model.CLID);
                screen.Click("buttonPrint");
                Assert.True(screen.Said("Can't find printer"));
            }
        }

        [Fact]
        public void PrintWithNoRecordSelectedSaysTheReportFailed()
        {
            using (RecordScreen screen = new RecordScreen())
            {
                screen.Open();
                // A plate that matches nothing leaves the grid empty, so printing has no selected
                // record.
                screen.Search("无此车牌");
                screen.Click("buttonPrint");
                Assert.True(screen.Said("打印报告失败"));
            }
        }

        [Fact]
        public void ThePrintButtonPrintsTheLastSavedCurbMassRecord()
        {
            using (RecordScreen screen = new RecordScreen("打印设备", "printerName", "无此打印机"))
            {
                recordModel model = screen.Record("a", "合格");
                model.LWH = false;
                model.ZBZL = true;
                // The record is turned into a curb-mass-only record by clearing the outline flag
                // and its dimension texts.
                model.LENGTH = model.WIDTH = model.HEIGHT = model.YL3 = "";
                model.LENGTHBZ = model.WIDTHBZ = model.HEIGHTBZ = "";
                model.YL4 = "760/770;740/750";
                model.YL5 = ";;;100或5.0%";
                model.ZCZBZL = "1520";
                model.QYCZBZL = "1500";
                model.GCZBZL = "20(1.3%);合格";
                screen.Save(model);
                // Form1's private saveedLsh is set directly, because Form1's own button1 is
                // expected to print the record it names; the query screen is never opened.
                typeof(Form1).GetField("saveedLsh", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen.Station.Form, model.LSH);
                screen.Station.Click("button1");
                Assert.True(screen.Said("Can't find printer"));
            }
        }

        [Fact]
        public void PhotosShowTheStoredFrontPhoto()
        {
            using (RecordScreen screen = new RecordScreen())
            {
                recordModel model = screen.Save(screen.Record("a", "合格"));
                using (System.Drawing.Bitmap photo = new System.Drawing.Bitmap(40, 30))
                    photo.Save(Path.Combine(Station.Folder, "front" + screen.Id + ".jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                IMAGEModel image = new IMAGEModel();
                image.LSH = model.LSH;
                image.IMAGEFRONTDIR = ".\\front" + screen.Id + ".jpg";
                image.IMAGEBACKDIR = "";
                // This second image entry for the same LSH replaces the default names with a
                // relative front path and an empty back path, and the assertions expect this entry
                // to be shown.
                Form1.vcmlogin.saveImageDir(image);
                screen.Open();
                screen.Search(screen.Id);
                screen.Select(model.CLID);
                screen.Click("buttonPicture");

                Assert.True(screen.Q<Panel>("panelPicture").Visible);
                // The relative ".\front…" path is expected to be resolved against the program
                // folder with a forward slash.
                Assert.Equal(Station.Folder + "/front" + screen.Id + ".jpg", screen.Q<PictureBox>("pictureBoxFront").ImageLocation);
                // With no back photo stored, the box is expected to fall back to
                // tempjpeg/errorimage.jpg.
                Assert.Equal(Station.Folder + "/tempjpeg/errorimage.jpg", screen.Q<PictureBox>("pictureBoxBack").ImageLocation);
            }
        }
    }
}
