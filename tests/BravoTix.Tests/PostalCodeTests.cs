/*
 * Tests the postal code import form end to end. Xlsx writes a small two-sheet workbook, the form
 * is opened from the main window's config menu, and Import drives it. Import fills the form's
 * private spreadsheet, maps the columns, runs the load and import background workers and answers
 * each message box. Stored reads the rows back as strings for comparison. The same rows are
 * imported three times: first to add them, then to show that a repeat leaves them alone unless
 * updates are allowed, and last to overwrite them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using eCommLib;
using Xunit;

namespace BravoTix.Tests
{
    public class PostalCodeTests
    {
        [Fact]
        public void ImportingASheetAddsItsRowsAndUpdatesOnlyWhenAllowed()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
            // A random base id keeps runs apart; the imported rows use id and id + 1, and Stored
            // looks only at id ± 10.
            int id = new Random().Next(100000, 100000000);
            // The header lists the columns in the same order Import maps them, column i to combo
            // i.
            string header = "<row>" + string.Concat(new[] { "ID", "Parent", "Type", "Town", "Street", "Code", "Lat", "Lon" }.Select(Text)) + "</row>";
            // Each sheet holds a suburb, a row with no ID and a street whose parent is the suburb;
            // the row without an ID is not among the rows Stored returns.
            Func<string, string> rows = town => header
                + Row(id, 0, "Suburb", town, "Main Road", "8001", -33.92) + Row(null, 5, "Street", town, "Nowhere", "1", 1)
                + Row(id + 1, id, "Street", town, "Long Street", "8000", -33.5);

            using (UiContext.Install())
            using (var main = new MaineComm())
            {
                main.Show();
                main.ctrlConfigMenu.acePostalCodes.PerformClick();
                var form = Application.OpenForms.OfType<frmImportPostalCodes>().Single();
                // Starting at row 0 makes the load fail with a single Load Failed message.
                Assert.Equal(new[] { "Load Failed" }, Import(form, Xlsx(rows("Cape Town")), false, 0));
                Import(form, Xlsx(rows("Cape Town")), false);
                Assert.Equal(new[] { $"{id} 0 Suburb Cape Town Main Road 8001 -33.92 18.5", $"{id + 1} {id} Street Cape Town Long Street 8000 -33.5 18.5" }, Stored(id));

                // Without updates allowed, the Paarl rows leave the stored Cape Town rows
                // unchanged because their ids already exist.
                Import(form, Xlsx(rows("Paarl")), false);
                Assert.Equal(new[] { $"{id} 0 Suburb Cape Town Main Road 8001 -33.92 18.5", $"{id + 1} {id} Street Cape Town Long Street 8000 -33.5 18.5" }, Stored(id));

                Import(form, Xlsx(rows("Paarl")), true);
                Assert.Equal(new[] { $"{id} 0 Suburb Paarl Main Road 8001 -33.92 18.5", $"{id + 1} {id} Street Paarl Long Street 8000 -33.5 18.5" }, Stored(id));

                ((DevExpress.XtraEditors.SimpleButton)form.Controls.Find("btnClose", true).Single()).PerformClick();
                // The main window must be enabled again once the import form has closed.
                Assert.True(form.IsDisposed && main.Enabled, "the main window takes no more clicks");
            }
        }

        static string[] Stored(int id)
        {
            // Latitude is rounded to four places so a stored -33.92 prints as -33.92; longitude is
            // always 18.5 because Row writes it that way.
            using (var db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                return db.PostalCodes.Where(p => p.poId >= id - 10 && p.poId <= id + 10).OrderBy(p => p.poId).ToList()
                    .Select(p => $"{p.poId} {p.parent} {p.place_type} {p.town} {p.street_box} {p.box_code} {Math.Round(p.latitude, 4)} {p.longitude}").ToArray();
        }

        /// <summary>
        /// Opens the file in the form's spreadsheet, picks the second sheet, maps the columns in order, loads from the start row
        /// (Process clicked twice), imports from the second tab (Process clicked meanwhile); gives the captions of the messages shown.
        /// </summary>
        static string[] Import(frmImportPostalCodes form, string file, bool allowUpdate, int startRow = 1)
        {
            // Reads the form's private instance fields by name through reflection; a renamed field
            // makes GetField return null and the call fail.
            T Field<T>(string name) => (T)typeof(frmImportPostalCodes).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            var captions = new List<string>();
            // The timer ticks on the UI thread at 50 ms, so it can answer message boxes that open
            // inside the button clicks' modal loops.
            var answer = new System.Windows.Forms.Timer { Interval = 50, Enabled = true };
            // Answers Yes to the question the import asks first, and closes each message.
            answer.Tick += (s, e) =>
            {
                // A DialogResult of None picks only boxes not answered yet, and excluding form
                // skips the import window itself.
                var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal && f.DialogResult == DialogResult.None);
                if (box != null) { captions.Add(box.Text); box.DialogResult = DialogResult.Yes; }
            };
            Field<DevExpress.XtraSpreadsheet.SpreadsheetControl>("ExclControl").LoadDocument(file);
            form.PopulateSheetListBox();
            // Index 1 is the second sheet, Codes, in the workbook that Xlsx builds.
            form.lstExcelIndex.SelectedIndex = 1;
            var combos = new[] { form.cmbID, form.cmbParent, form.cmbPlaceType, form.cmbCityTown, form.cmbStreetBox, form.cmbBoxCode, form.cmbLatitude, form.cmbLongitude };
            for (int i = 0; i < combos.Length; i++)
                combos[i].SelectedIndex = i;
            form.seRowStart.Value = startRow;
            form.btnProcessFile.PerformClick();
            form.btnProcessFile.PerformClick();
            // The load worker must finish before the import tab is used.
            WaitFor(Field<BackgroundWorker>("bgwLoadExcel"));

            form.chkUpdateAllowed.Checked = allowUpdate;
            Field<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPage = Field<DevExpress.XtraTab.XtraTabPage>("xtraTabPage2");
            Field<DevExpress.XtraEditors.SimpleButton>("btnUpdate").PerformClick();
            form.btnProcessFile.PerformClick();
            // Both workers are awaited because the second Process click can start another load.
            WaitFor(Field<BackgroundWorker>("bgwProcessList"));
            WaitFor(Field<BackgroundWorker>("bgwLoadExcel"));
            answer.Dispose();
            // The Update question's caption is dropped, so the result holds only the other
            // captions, such as Load Failed.
            return captions.Where(c => c != "Update").ToArray();
        }

        static void WaitFor(BackgroundWorker worker)
        {
            // Waits at most about 1000 × 10 ms, ten seconds plus pumping time, and returns without
            // failing if the worker is still busy.
            for (int i = 0; i < 1000 && worker.IsBusy; i++)
            {
                // DoEvents pumps messages so the worker's completion, which is posted back to the
                // UI thread, can run and clear IsBusy.
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // One more pump lets anything the completion posted run before the caller goes on.
            Application.DoEvents();
        }

        /// <summary>
        /// A null id writes an empty first cell; latitude uses the invariant culture so the decimal
        /// mark is a dot on any machine, and longitude is always 18.5.
        /// </summary>
        static string Row(int? id, int parent, string type, string town, string street, string code, double lat) =>
            $"<row><c>{(id == null ? "" : $"<v>{id}</v>")}</c><c><v>{parent}</v></c>{Text(type)}{Text(town)}{Text(street)}{Text(code)}"
            + $"<c><v>{lat.ToString(System.Globalization.CultureInfo.InvariantCulture)}</v></c><c><v>18.5</v></c></row>";

        /// <summary>
        /// An inline string cell, so the workbook needs no shared strings part; the text goes in
        /// unescaped and must not contain XML special characters.
        /// </summary>
        static string Text(string text) => $"<c t=\"inlineStr\"><is><t>{text}</t></is></c>";

        /// <summary>A workbook of two sheets: "Notes" with one cell, "Codes" with the given rows.</summary>
        static string Xlsx(string codeRows)
        {
            // A fresh Guid name in the temp folder keeps concurrent runs from sharing a file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            const string ns = "http://schemas.openxmlformats.org/", rel = ns + "officeDocument/2006/relationships";
            using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
            {
                void Part(string name, string xml)
                {
                    // Each entry's stream is disposed before the next entry is created, because
                    // ZipArchive in Create mode allows only one open entry at a time.
                    using (var w = new StreamWriter(zip.CreateEntry(name).Open()))
                        w.Write("<?xml version=\"1.0\" encoding=\"UTF-8\"?>" + xml);
                }
                // The content types list the workbook and both worksheets, because every part of
                // the package needs a content type.
                Part("[Content_Types].xml", "<Types xmlns=\"" + ns + "package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/>"
                    + "<Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/>"
                    + "<Override PartName=\"/xl/worksheets/sheet2.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part("_rels/.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + rel + "/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                // Notes comes first, so Codes is sheet index 1, the one Import selects.
                Part("xl/workbook.xml", "<workbook xmlns=\"" + ns + "spreadsheetml/2006/main\" xmlns:r=\"" + rel + "\"><sheets><sheet name=\"Notes\" sheetId=\"1\" r:id=\"r1\"/><sheet name=\"Codes\" sheetId=\"2\" r:id=\"r2\"/></sheets></workbook>");
                Part("xl/_rels/workbook.xml.rels", "<Relationships xmlns=\"" + ns + "package/2006/relationships\"><Relationship Id=\"r1\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet1.xml\"/>"
                    + "<Relationship Id=\"r2\" Type=\"" + rel + "/worksheet\" Target=\"worksheets/sheet2.xml\"/></Relationships>");
                Part("xl/worksheets/sheet1.xml", "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData><row>" + Text("Postal codes") + "</row></sheetData></worksheet>");
                Part("xl/worksheets/sheet2.xml", "<worksheet xmlns=\"" + ns + "spreadsheetml/2006/main\"><sheetData>" + codeRows + "</sheetData></worksheet>");
            }
            return path;
        }
    }
}
