/*
 * Drives the export screen from start to finish. It inserts three items of a fresh group straight
 * into the stock database: two with pictures and one without. It then shows the screen on a real
 * form, picks the group in the filter, loads the list and clicks export, and checks the CSV and
 * image files written under the executable's Temp folder. A second load, with the stock connection
 * pointed where nothing answers, must raise a modal dialog, which a timer closes. The finally
 * block removes the UI context, restores the stock connection and deletes the export folder,
 * whatever failed before it.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BravoTix.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using static BravoTix.Tests.UiContext;

namespace BravoTix.Tests
{
    /// <summary>The Export Inventory screen: a group's products with pictures loaded, then exported to the CSV and image files.</summary>
    public class ExportTests
    {
        /// <summary>
        /// Folder of sample pictures five levels above the test binaries; the two files read from
        /// it become the items' pictures and are expected back among the exported images.
        /// </summary>
        private static readonly string AiProducts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/WebServices/ai-products/6001234500017/");

        /// <summary>
        /// Flattens the control tree depth-first, each child before its own descendants, so OfType
        /// and Single can find a control at any depth of the screen.
        /// </summary>
        private static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        [Fact]
        public void TwoProductsWithPicturesExportToTheCsvRowsAndImageFiles()
        {
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
            // A fresh group code, upper-cased; it prefixes the three item codes and names both the
            // export folder and the CSV file checked below.
            string group = InventoryScreen.NewCode().ToUpperInvariant();
            byte[] png = File.ReadAllBytes(AiProducts + "knife-1.png"), jpg = File.ReadAllBytes(AiProducts + "knife-2.jpg");
            using (var db = DbContexts.CreateECommContext())
            {
                // Item A gets both pictures and both descriptions; its long description contains a
                // comma, so its CSV cell is expected in quotes.
                db.ExecuteCommand("INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, WebPrice, product_short_description, product_description, Picture, Picture2) "
                    + "VALUES ({0}, 'hunting knife', {1}, 'FIXED', 'BUCK', 12.5, 'Sharp', 'A fixed blade, with sheath', {2}, {3})", group + "A", group, png, jpg);
                db.ExecuteCommand("INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, WebPrice, Picture) VALUES ({0}, 'folding knife', {1}, 'FOLDING', 'BUCK', 8, {2})", group + "B", group, jpg);
                // Item C has no picture and does not appear among the expected CSV rows or image
                // files.
                db.ExecuteCommand("INSERT INTO Inventory (ItemCode, Description, InvGroup, InvType, InvBrand, WebPrice) VALUES ({0}, 'pocket knife', {1}, 'FOLDING', 'BUCK', 5)", group + "C", group);
            }
            // Export output goes to Temp/<group> beside the running executable; the folder is
            // deleted in finally.
            string folder = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Temp", group);
            UiContext.Install();
            try
            {
                using (var form = new Form { Size = new Size(1400, 900) })
                {
                    var screen = new ctrlExportProductData { Dock = DockStyle.Fill };
                    form.Controls.Add(screen);
                    form.Show();

                    // The group picked from the GTB filter's list.
                    ucGTB gtb = All(screen).OfType<ucGTB>().Single();
                    // The filter fills its lists on a background worker; waiting until the worker
                    // is idle and shows the '*' wildcard means the list holds the new group when
                    // it is searched.
                    Until(() => !gtb.bgwGTB.IsBusy && "*".Equals(gtb.cmbGroups.EditValue));
                    ComboBox list = gtb.cmbGroups.Controls.OfType<ComboBox>().Single();
                    // FindIndex gives -1 if the group is missing, which leaves nothing selected
                    // and makes the later asserts fail.
                    list.SelectedIndex = list.Items.Cast<object>().ToList().FindIndex(i => list.GetItemText(i) == group);
                    // Setting SelectedIndex does not raise DropDownClosed, so the protected
                    // OnDropDownClosed is invoked by reflection, as if the user had closed the
                    // list on that choice.
                    typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });

                    var grid = (GridView)All(screen).OfType<GridControl>().Single().MainView;
                    All(screen).OfType<SimpleButton>().Single(b => b.Name == "btnProcessStock").PerformClick();
                    // The load runs on a background worker; export is clicked only after the
                    // worker has finished and put rows into the grid.
                    Until(() => !screen.bgwInventoryList.IsBusy && grid.RowCount > 0);
                    screen.btnExport.PerformClick();

                    // A load with the database down is told of, not shown as an empty list.
                    InventoryScreen.StockDatabase(InventoryScreen.Unreachable);
                    bool told = false;
                    using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
                    {
                        // Every 50 ms any modal form is flagged and closed with OK; without this
                        // the dialog's modal loop would block the test thread indefinitely.
                        timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList().ForEach(f => { told = true; f.DialogResult = DialogResult.OK; });
                        timer.Start();
                        All(screen).OfType<SimpleButton>().Single(b => b.Name == "btnProcessStock").PerformClick();
                        Until(() => told);
                    }
                }

                // One header line, then rows for items A and B.
                string[] csv = File.ReadAllLines(Path.Combine(folder, group + ".csv"));
                Assert.Equal(3, csv.Length);
                Assert.StartsWith("Sku,Name,Type,", csv[0]);
                Assert.StartsWith(group + "A,Hunting Knife,simple,1,0,Sharp,\"A fixed blade, with sheath\",", csv[1]);
                // Traced for item A: 12.5 is written as 12.50. The category is the title-cased
                // group joined to ' > Fixed'. The image names are the item code plus a 1-based
                // index and the source extension, separated by a comma and a space inside one
                // quoted cell.
                Assert.Contains(",12.50," + eCommLib.clsStringProcessing.TitleCaseString(group) + " > Fixed,Buck,,\"" + group + "A-1.png, " + group + "A-2.jpg\",", csv[1]);
                Assert.StartsWith(group + "B,Folding Knife,", csv[2]);

                // Ordinal sorting keeps the expected order stable; item B's single picture becomes
                // B-1.jpg.
                Assert.Equal(new[] { group + "A-1.png", group + "A-2.jpg", group + "B-1.jpg" },
                    Directory.GetFiles(folder).Select(Path.GetFileName).Where(f => !f.EndsWith(".csv")).OrderBy(f => f, StringComparer.Ordinal));
                // The pattern group*-* matches only image files, because the CSV name has no
                // hyphen; every exported image must be 48x32.
                foreach (string file in Directory.GetFiles(folder, group + "*-*"))
                    using (var image = Image.FromFile(file))
                        Assert.Equal(new Size(48, 32), image.Size);
            }
            finally
            {
                UiContext.Remove();
                InventoryScreen.StockDatabase(null);
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
        }
    }
}
