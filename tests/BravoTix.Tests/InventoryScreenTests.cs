/*
 * Wraps the Maintain Inventory screen for tests and uses it to test listing, showing and saving
 * items. InventoryScreen installs the UI context, shows the screen on a form, waits for the
 * screen's startup and loads one group's list. A 30 ms timer records and answers every message
 * box, and rotates and confirms any image editor. Click, Raise, Select and Focus invoke protected
 * event methods or set controls, then pump messages until the screen's list load is idle. Static
 * helpers seed items, read them back, fetch a store product and repoint the stock database, and
 * each test makes a fresh group so that its rows stay apart from other tests.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Windows.Forms;
using BravoTix.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using eCommLib;
using Newtonsoft.Json.Linq;
using Xunit;
using static BravoTix.Tests.UiContext;

namespace BravoTix.Tests
{
    /// <summary>
    /// The Maintain Inventory screen on a shown form, its list loaded for one group; message boxes
    /// are recorded and answered with Answer.
    /// </summary>
    internal sealed class InventoryScreen : IDisposable
    {
        /// <summary>
        /// Flags for reaching the screen's private fields and the controls' protected event
        /// methods.
        /// </summary>
        internal const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>Installed before the controls are made, so workers and awaits post back to the test's thread.</summary>
        readonly IDisposable context = UiContext.Install();
        readonly Form form = new Form { Width = 1300, Height = 800 };
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so it still fires inside a message box's
        /// modal loop and can close the box.
        /// </summary>
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 30 };
        /// <summary>
        /// Field initialisers run in textual order, so the screen is created after the context
        /// above is installed.
        /// </summary>
        public readonly ctrlInventoryItemMaintenance Screen = new ctrlInventoryItemMaintenance();
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// The result given to every box; a test switches it to No to decline a prompt.
        /// </summary>
        public DialogResult Answer = DialogResult.Yes;

        public InventoryScreen(string group)
        {
            answerer.Tick += (s, e) =>
            {
                // Message boxes are matched by the name of their form type, and their text is read
                // from a private field, so Messages holds each box's text in the order seen.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box));
                    box.DialogResult = Answer;
                }
                foreach (var editor in Application.OpenForms.OfType<DevExpress.XtraEditors.ImageEditor.ImageEditorForm>().ToArray())
                {
                    // Rotates the picture once to the right before confirming; the image test
                    // checks this as swapped width and height.
                    editor.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "Rotate Right").PerformClick();
                    editor.DialogResult = DialogResult.OK;
                }
            };
            answerer.Start();
            Screen.Dock = DockStyle.Fill;
            form.Controls.Add(Screen);
            form.Show();
            // Waits for the screen's own startup, with tmrWaitGTB stopped and no list load
            // running, before loading the test's group with every type and brand.
            Until(() => !Get<System.Windows.Forms.Timer>("tmrWaitGTB").Enabled && !Loading);
            Screen.LoadInvList(group, "*", "*");
            Until(() => !Loading);
        }

        /// <summary>
        /// A load counts as running while its worker is busy or while the progress panel is still
        /// shown.
        /// </summary>
        bool Loading => Get<System.ComponentModel.BackgroundWorker>("bgwInventoryList").IsBusy || Get<Control>("pgpInventory").Visible;

        /// <summary>
        /// Reads a private field of the screen by name; a wrong name makes GetField return null,
        /// and the call then throws NullReferenceException.
        /// </summary>
        public T Get<T>(string name) => (T)typeof(ctrlInventoryItemMaintenance).GetField(name, Hidden).GetValue(Screen);

        public GridView List => Get<GridView>("gvInventoryList");

        /// <summary>
        /// Joins one column's values over the grid's rows in display order, so sorting and
        /// filtering show up in the string.
        /// </summary>
        public string Rows(string field) => string.Join(" ", Enumerable.Range(0, List.RowCount).Select(h => List.GetRowCellValue(h, field)));

        /// <summary>Clicks the named button (on whichever tab it is) and waits for the message box or condition given.</summary>
        public void Click(string button, string message = null, Func<bool> until = null) => Raise(Get<Control>(button), "OnClick", message, until);

        public void Raise(Control control, string onEvent, string message = null, Func<bool> until = null)
        {
            // Counts the messages before the event, so only boxes raised by this event are
            // matched.
            int seen = Messages.Count;
            typeof(Control).GetMethod(onEvent, Hidden).Invoke(control, new object[] { EventArgs.Empty });
            // With no message and no condition, the wait ends at once. When Until fails, the
            // failure becomes a TimeoutException naming the event, the control and any new
            // messages, showing what the screen said instead.
            try { Until(until ?? (() => message == null || Messages.Skip(seen).Any(m => m.StartsWith(message)))); }
            catch (Xunit.Sdk.TrueException) { throw new TimeoutException(onEvent + " " + control.Name + ": " + string.Join(" | ", Messages.Skip(seen))); }
            // Then waits out any list reload that the event started.
            Until(() => !Loading);
        }

        public void Tab(string page)
        {
            Get<DevExpress.XtraTab.XtraTabControl>("xtraTabControl1").SelectedTabPage = Get<DevExpress.XtraTab.XtraTabPage>(page);
            // Pumps messages so that the tab's controls are created and laid out before they are
            // used.
            Application.DoEvents();
        }

        public void Select(string radioGroup, int index)
        {
            // Setting SelectedIndex raises the change handler, which may reload the list, so the
            // method waits afterwards.
            Get<RadioGroup>(radioGroup).SelectedIndex = index;
            Until(() => !Loading);
        }

        /// <summary>Types into a text editor as a user does.</summary>
        public void Type(string editor, string text) => Get<Control>(editor).Controls.OfType<TextBox>().Single().Text = text;

        public void Focus(string partNumber)
        {
            // LocateByValue gives the handle of the row holding the code; for a code not listed,
            // no row is focused and the wait below times out.
            List.FocusedRowHandle = List.LocateByValue("PartNumber", partNumber);
            // The screen loads the focused item into its inventory field; waiting for that code
            // avoids reading the previous item's controls.
            Until(() => Get<InventoryOnly>("inventory")?.ItemCode == partNumber);
        }

        public void Dispose()
        {
            // The timer stops first, the form goes next, and the UI context is removed last.
            answerer.Dispose();
            form.Dispose();
            context.Dispose();
        }

        /// <summary>Points the stock database at a port where nothing answers; null puts the configured one back.</summary>
        public static void StockDatabase(string connection) => typeof(DbContexts).GetProperty("eCommDataConnString").SetValue(null,
            connection ?? ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.TelvoZoConnectionString"].ConnectionString);

        internal const string Unreachable = "Data Source=127.0.0.1,9;Initial Catalog=TelvoZo;User ID=sa;Password=x;Connect Timeout=3";

        /// <summary>A code no other test uses, for items, groups and names.</summary>
        internal static string NewCode() => "T" + Guid.NewGuid().ToString("N").Substring(0, 10);

        /// <summary>Adds an item of the group with stock at the head office (0) and branch 1.</summary>
        public static void AddItem(string group, string code, string description, double onHand, double branchOnHand = 0, byte[] picture = null,
            bool verified = true, bool web = false, int wcId = 0, string barcode = null, bool restricted = false, double price = 100, int day = 1)
        {
            using (var db = DbContexts.CreateECommContext())
            {
                // Type and brand are the group name plus ' Type' and ' Brand'; a restricted item
                // also gets a calibre, and a null picture stays null.
                db.InventoryOnlies.InsertOnSubmit(new InventoryOnly
                {
                    ItemCode = code, Barcode = barcode ?? "B" + code, Description = description, InvGroup = group, InvType = group + " Type", InvBrand = group + " Brand",
                    Verified = verified, PublishWeb = web, WCId = wcId, restricted = restricted, WebPrice = price, InvCalibre = restricted ? "9mm Luger" : null,
                    product_short_description = "Short " + description, product_description = "Long " + description, Picture = picture == null ? null : new Binary(picture)
                });
                // The head-office row always exists, even at zero stock; day sets its stock date,
                // which orders items when the list is sorted by date.
                db.BranchInventories.InsertOnSubmit(new BranchInventory { BranchID = 0, ItemCode = code, OnHand = onHand, TransDate = new DateTime(2024, 1, day) });
                // A branch-1 row is added only for nonzero stock, and it has no date set.
                if (branchOnHand != 0)
                    db.BranchInventories.InsertOnSubmit(new BranchInventory { BranchID = 1, ItemCode = code, OnHand = branchOnHand });
                db.SubmitChanges();
            }
        }

        public static InventoryOnly Item(string code)
        {
            using (var db = DbContexts.CreateECommContext())
                return db.InventoryOnlies.Single(i => i.ItemCode == code);
        }

        /// <summary>A product as the store holds it.</summary>
        public static JObject StoreProduct(int id)
        {
            using (var http = new HttpClient())
            {
                // The store URL comes from the first site configuration, and the product path uses
                // the item's store id.
                var request = new HttpRequestMessage(HttpMethod.Get, Site() + "/products/" + id);
                request.Headers.Add("ApiKey", Constants.ApiKey);
                request.Headers.Add("UserName", PubClass.UserName);
                // Blocks on the response and returns its product object.
                return (JObject)JObject.Parse(http.SendAsync(request).Result.Content.ReadAsStringAsync().Result)["product"];
            }
        }

        static string Site()
        {
            using (var db = DbContexts.CreateECommSitesConfigContext())
                return db.SiteConfigurations.First().SiteURL;
        }

        /// <summary>
        /// Under Mono, System.Web's encoder reads its settings through the web configuration on first
        /// use, which hides the test assembly's own config; a plain encoder set first avoids that.
        /// </summary>
        public static void Init()
        {
            var encoder = System.Type.GetType("System.Web.Util.HttpEncoder, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
            encoder.GetProperty("Current").SetValue(null, Activator.CreateInstance(encoder));
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
            // The screen reads every item's long description; rows other tests add without one get the schema's empty default.
            using (var db = DbContexts.CreateECommContext())
                db.ExecuteCommand("UPDATE Inventory SET product_description = '' WHERE product_description IS NULL");
        }
    }

    /// <summary>Listing, showing and editing items on the screen.</summary>
    public class InventoryScreenTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the encoder and database setup runs before
        /// every test.
        /// </summary>
        public InventoryScreenTests() => InventoryScreen.Init();

        [Fact]
        public void ListIsOrderedSortedAndFiltered()
        {
            string g = InventoryScreen.NewCode();
            // Items are added out of code order and with different stock days, so each sort below
            // gives a different order.
            InventoryScreen.AddItem(g, g + "C", "Rifle scope black", 7, day: 15);
            InventoryScreen.AddItem(g, g + "A", "Pistol holster", 1, barcode: "Z" + g, day: 20);
            InventoryScreen.AddItem(g, g + "B", "Rifle sling", 3, day: 10);
            using (var s = new InventoryScreen(g))
            {
                string Order() => s.Rows("PartNumber").Replace(g, "");
                Assert.Equal("A B C", Order());
                // Option 1 orders by description: 'Pistol holster', 'Rifle scope black', 'Rifle
                // sling', which gives A C B. It also shows the description column in place of the
                // part number.
                s.Select("rGroupItem", 1);
                Assert.Equal("A C B", Order());
                Assert.True(s.List.Columns["Desc"].Visible && !s.List.Columns["PartNumber"].Visible);
                // Option 2 orders by stock day: 10, 15 and 20 give B C A.
                s.Select("rGroupItem", 2);
                Assert.Equal("B C A", Order());
                s.Select("rgFilter", 2);
                Assert.Equal("C B A", Order());
                s.Select("rgFilter", 1);
                Assert.Equal("A C B", Order());

                s.Select("rGroupItem", 1);
                // An empty filter text is refused with a message.
                s.Click("btnFilterByDescrription", "Please enter a value to search in the Filter Text Box");
                // Comma-separated terms with case ignored; in the default all-terms mode, only C
                // contains both rifle and black, and a second click with the same text shows the
                // whole list again.
                s.Type("txtFilterString", "RIFLE,black");
                s.Click("btnFilterByDescrription");
                Assert.Equal("C", Order());
                s.Click("btnFilterByDescrription");
                Assert.Equal("A C B", Order());
                // rgAllAny 1 matches any term, so holster or sling gives A and B.
                s.Select("rgAllAny", 1);
                s.Type("txtFilterString", "holster,sling");
                s.Click("btnFilterByDescrription");
                Assert.Equal("A B", Order());

                // No item of the group matches published option 2, which gives an empty list.
                s.Select("rgPublished", 2);
                Assert.Equal("", s.Rows("PartNumber"));

                // With the stock database unreachable, the reload reports an error; the connection
                // is put back even if the wait fails.
                InventoryScreen.StockDatabase(InventoryScreen.Unreachable);
                try { s.Select("rgPublished", 0); }
                finally { InventoryScreen.StockDatabase(null); }
                Assert.StartsWith("Could not load the inventory list", s.Messages.Last());

                // A group picked while a type is chosen offers only that group's brands.
                var gtb = s.Get<ucGTB>("GTBCS");
                gtb.cmbTypes.EditValue = g + " Type";
                gtb.cmbGroups.EditValue = g;
                Assert.Equal("* " + g + " Brand", string.Join(" ", ((List<eCommLib.Classes.clsInventoryProcessing.InvGTB>)typeof(ucGTB).GetField("BrandList", InventoryScreen.Hidden).GetValue(gtb)).Select(b => b.GTB)));
            }
        }

        [Fact]
        public void ItemShowsItsStockButtonsAndDescriptionLength()
        {
            string g = InventoryScreen.NewCode();
            // A has 2 at the head office and 1.5 at branch 1, shown as 3.5 in the current
            // culture's N1 format.
            InventoryScreen.AddItem(g, g + "A", "Unverified knife", 2, branchOnHand: 1.5, verified: false);
            InventoryScreen.AddItem(g, g + "B", "Published knife", 0, web: true, wcId: 5);
            using (var s = new InventoryScreen(g))
            {
                s.Focus(g + "A");
                Assert.Equal((3.5).ToString("N1"), s.Get<TextEdit>("txtTotalOnHand").Text);
                Assert.Equal("HO BR1", string.Join(" ", Enumerable.Range(0, 2).Select(h => s.Get<GridView>("gvBranchInventories").GetRowCellValue(h, "BranchCode"))));
                Assert.True(s.Get<Control>("btnVerify").Visible);
                Assert.False(s.Get<Control>("btnPublishToWeb").Visible || s.Get<Control>("btnUnpublish").Visible);
                // The long description that AddItem writes, 'Long Unverified knife', has 21
                // characters.
                Assert.Equal("Length: 21", s.Get<Control>("lblCharacterLength").Text);

                s.Focus(g + "B");
                // A published item with a store id offers unpublish and price update, but not
                // verify or publish.
                Assert.True(s.Get<Control>("btnUnpublish").Visible && s.Get<Control>("btnUpdateeCommPrice").Visible);
                Assert.False(s.Get<Control>("btnVerify").Visible || s.Get<Control>("btnPublishToWeb").Visible);
                Assert.False(s.Get<Control>("picDescrToLong").Visible);
                // At 1101 characters the too-long picture appears, which it did not at 21
                // characters.
                s.Type("meSpecifications", new string('x', 1101));
                Assert.True(s.Get<Control>("picDescrToLong").Visible);
                Assert.Equal("Length: 1101", s.Get<Control>("lblCharacterLength").Text);
                // 300 characters in memoEdit1 leave 500, so that editor's limit here is 800.
                s.Type("memoEdit1", new string('y', 300));
                Assert.Equal("Remaining character count:500", s.Get<Control>("lblCharactersLeft").Text);
            }
        }

        [Fact]
        public void EditedItemIsSavedAndVerified()
        {
            string g = InventoryScreen.NewCode();
            InventoryScreen.AddItem(g, g + "A", "Torch", 1, verified: false);
            using (var s = new InventoryScreen(g))
            {
                s.Focus(g + "A");
                s.Type("txtDescription", "Torch LED");
                s.Type("txtWebPrice", "249.5");
                s.Click("btnUpdate");
                // Answering No declines the verify and leaves the item unverified.
                s.Answer = DialogResult.No;
                s.Click("btnVerify", "Continue to verify selected item?");
                Assert.False(InventoryScreen.Item(g + "A").Verified);
                s.Answer = DialogResult.Yes;
                s.Click("btnVerify", "Continue to verify selected item?");
                // Description and price were saved by the earlier btnUpdate; once the item is
                // verified, the publish button appears.
                var item = InventoryScreen.Item(g + "A");
                Assert.Equal("Torch LED", item.Description);
                Assert.Equal(249.5, item.WebPrice);
                Assert.True(item.Verified);
                Assert.True(s.Get<Control>("btnPublishToWeb").Visible);
            }
        }
    }
}
