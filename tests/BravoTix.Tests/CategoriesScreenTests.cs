using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using BravoTix.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using eCommLib;
using eCommLib.Classes;
using eCommLib.RestClasses;
using Xunit;
using static BravoTix.Tests.UiContext;
using Category = eCommLib.Category;

namespace BravoTix.Tests
{
    /// <summary>The Maintain Categories &amp; Tags screen worked as a user does, against the store stand-in and the database.</summary>
    public class CategoriesScreenTests : IDisposable
    {
        /// <summary>
        /// Next's upper bound is exclusive, so this is always six digits, 100000 to 999999. It is
        /// appended to every name, and in one test it is negated into a CatID.
        /// </summary>
        private readonly string u = new Random().Next(100000, 999999).ToString();
        /// <summary>
        /// Both are set only by Start. Dispose uses ?. so a test that failed before Start finished
        /// still disposes cleanly.
        /// </summary>
        private Form form;
        private ctrlMaintainCategories screen;

        /// <summary>Opens the screen on the test's thread; what it posts back (its awaits) runs there while the test waits.</summary>
        private void Start()
        {
            // The connection string comes from the app config entry of that name. The helpers
            // reach the database through Conn afterwards.
            DbContexts.Initialize(ConfigurationManager.ConnectionStrings["BravoTix.Properties.Settings.NewDataSQLConnectionString"].ConnectionString);
            // Installed before any control is made, so the screen is created under that context.
            // Dispose removes it again.
            UiContext.Install();
            form = new Form { Size = new Size(1400, 900) };
            screen = new ctrlMaintainCategories { Dock = DockStyle.Fill };
            form.Controls.Add(screen);
            // The form must be shown so the controls get handles. PointToScreen and the grid row
            // rectangles used by At and Drag need them.
            form.Show();
        }

        public void Dispose()
        {
            form?.Dispose();
            UiContext.Remove();
        }

        private static string Conn => DbContexts.BravoTixConnString;

        /// <summary>
        /// GetField gives null for a wrong name, so a misspelt field fails here with a
        /// NullReferenceException. A field of another type fails the cast.
        /// </summary>
        private T Field<T>(string name) => (T)typeof(ctrlMaintainCategories).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(screen);

        /// <summary>
        /// The call runs on the thread pool, so its awaits do not post back to the test thread,
        /// which is blocked on Result. On the test thread they would never run.
        /// </summary>
        private static T Store<T>(Func<T> call) => Task.Run(call).Result;

        private static List<eCommLib.RestClasses.Category> StoreCategories()
            => Store(() => RestService.GetCategoryList(new GetCategoryListRequest { ApiKey = Constants.ApiKey, UserName = PubClass.UserName }).Result.categories);

        private static List<ProductTag> StoreTags()
            => Store(() => RestService.GetTagList(new GetTagListRequest { ApiKey = Constants.ApiKey, UserName = PubClass.UserName }).Result.tags);

        private static BravoTixDataContext Db() => new BravoTixDataContext(Conn);

        /// <summary>
        /// Each insert uses its own context and submits at once. NewCategory and the tag and brand
        /// tests then read the generated Id or id from the same object.
        /// </summary>
        private static T Insert<T>(T row) where T : class
        {
            using (var db = Db())
            {
                db.GetTable<T>().InsertOnSubmit(row);
                db.SubmitChanges();
            }
            return row;
        }

        /// <summary>
        /// A local-only row with no CatID, which the screen lists among the unpublished categories.
        /// </summary>
        private static int NewCategory(string name) => Insert(new Category { CatName = name, Description = name, Display = "default" }).Id;

        /// <summary>The captions of the boxes answered.</summary>
        private static readonly List<string> captions = new List<string>();

        /// <summary>Does the action answering Yes (or OK) to each box it opens, until done and no box is open.</summary>
        private static void Answering(Action act, Func<bool> done)
        {
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped. That
            // includes the modal loop of a box opened by act, so the box is answered from inside
            // that loop.
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    captions.AddRange(Application.OpenForms.Cast<Form>().Where(f => f.Modal).Select(f => f.Text));
                    // Setting DialogResult on a modal form closes it. Yes also closes a box that
                    // offers only OK.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        box.DialogResult = DialogResult.Yes;
                };
                timer.Start();
                act();
                // The wait also requires that no modal form is open, so a box shown after done
                // became true is answered before the test moves on.
                Until(() => done() && !Application.OpenForms.Cast<Form>().Any(f => f.Modal));
            }
        }

        /// <summary>
        /// Open brings the button's tab to the front before the click. The button is read again for
        /// PerformClick.
        /// </summary>
        private void Click(string button, Func<bool> done) => Answering(() =>
        {
            Open(Field<SimpleButton>(button));
            Field<SimpleButton>(button).PerformClick();
        }, done);

        /// <summary>
        /// LocateByValue gives a negative handle when no row has that value, which is why the wait
        /// conditions test &gt;= 0.
        /// </summary>
        private int Row(string view, string field, object value) => Field<GridView>(view).LocateByValue(field, value);

        /// <summary>Brings the tab pages holding the control to the front.</summary>
        private static void Open(Control control)
        {
            // Every TabPage ancestor is selected, so nested tabs all end up showing the control.
            for (Control c = control; c != null; c = c.Parent)
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            Application.DoEvents();
        }

        private static void Select(GridView view, params int[] handles)
        {
            // Each handle is focused to reach its row. The rows are gathered before
            // ClearSelection, so only the given rows end up selected, and the last handle stays
            // focused.
            var rows = handles.Select(h => { view.FocusedRowHandle = h; return view.GridControl.CurrentRow; }).ToList();
            view.GridControl.ClearSelection();
            rows.ForEach(r => r.Selected = true);
        }

        /// <summary>The middle of the row in the grid (for a negative handle, a point off the rows: the column headers).</summary>
        private static Point At(GridView view, int handle)
        {
            // Used by the drops aimed off the rows, such as the drop that must publish nothing.
            if (handle < 0)
                return new Point(20, 5);
            view.FocusedRowHandle = handle;
            // Scrolling the row to the top makes it visible, so its display rectangle is real. For
            // a rectangle at (0, 40) of 800 by 20, the point is (400, 50).
            view.TopRowIndex = view.GridControl.CurrentRow.Index;
            Rectangle r = view.GridControl.GetRowDisplayRectangle(view.GridControl.CurrentRow.Index, false);
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        /// <summary>
        /// A row dragged from one grid over a point of another: the dragged row and the press as the source's MouseMove
        /// hands them to DoDragDrop (whose loop needs a real mouse), then the target's drag event.
        /// </summary>
        private DragEventArgs Drag(string from, int fromHandle, string dragged, string to, int toHandle, Action<Control, DragEventArgs> raise)
        {
            GridView source = Field<GridView>(from), target = Field<GridView>(to);
            // The target's tab is brought forward so its row rectangles and screen position are
            // valid.
            Open(target.GridControl);
            var press = source.CalcHitInfo(At(source, fromHandle));
            // The screen's own MouseMove would store the pressed row in this field. It is set by
            // hand because DoDragDrop is not run.
            typeof(ctrlMaintainCategories).GetField(dragged, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(screen, source.GetRow(fromHandle));
            // DragEventArgs carries screen coordinates, so the target's client point is converted.
            Point p = target.GridControl.PointToScreen(At(target, toHandle));
            // The allowed effects are All and the current effect is None. Whatever a DragOver
            // handler sets then shows in Effect, as the third test checks.
            var e = new DragEventArgs(new DataObject(press), 0, p.X, p.Y, DragDropEffects.All, DragDropEffects.None);
            raise(target.GridControl, e);
            return e;
        }

        /// <summary>
        /// OnDragDrop and OnDragOver are protected on Control. Invoking them raises the DragDrop or
        /// DragOver event to the screen's handlers as a real drop would.
        /// </summary>
        private static void OnDragDrop(Control c, DragEventArgs e) => typeof(Control).GetMethod("OnDragDrop", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        private static void OnDragOver(Control c, DragEventArgs e) => typeof(Control).GetMethod("OnDragOver", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        private Category TopCategory(string name)
        {
            var top = new Category { CatName = name, Description = name, Display = "default" };
            // No parent and false make this a top category added at the store and locally. The
            // test then reads CatID from the same object, which this call sets.
            Assert.True(clsInventoryProcessing.AddCategorySync(Conn, null, top, false));
            return top;
        }

        private static Category Local(int id)
        {
            // SingleOrDefault gives null once the row is gone. The sub-category drop waits for
            // that.
            using (var db = Db())
                return db.Categories.SingleOrDefault(c => c.Id == id);
        }

        /// <summary>The local row's own key (store ids may repeat among the tests' local rows).</summary>
        private static int LocalId(string name)
        {
            // Single throws when no row or several rows have the name, so each test keeps its
            // names unique with u.
            using (var db = Db())
                return db.Categories.Single(c => c.CatName == name).Id;
        }

        [Fact]
        public void StoreCategoriesAreRenamedCopiedToTheLookupsAndDeleted()
        {
            Start();
            int id = TopCategory("Tools " + u).CatID.Value;
            Click("btnGetCategories", () => Row("gvCategories", "id", id) >= 0);

            // The user edits the name cell of the checked row, then updates the names at the store.
            GridView view = Field<GridView>("gvCategories");
            ((eCommLib.RestClasses.Category)view.GetRow(Row("gvCategories", "id", id))).name = "tools &amp; parts " + u;
            Select(view, Row("gvCategories", "id", id));
            Click("btnUpdateCatName", () => StoreCategories().Single(c => c.id == id).name == "Tools & Parts " + u);

            // With the local row deleted, the lookup update further down must copy the category
            // back from the store.
            using (var db = Db())
                db.ExecuteCommand("DELETE FROM Categories WHERE Id = {0}", LocalId("Tools " + u));
            Click("btnGetCategories", () => (string)view.GetRowCellValue(Row("gvCategories", "id", id), "name") == "Tools & Parts " + u);
            Click("btnUpdateLookUpCategories", () => true);
            Category copied = Local(LocalId("Tools & Parts " + u));
            // The copy takes the store id as CatID, has no parent (0) and is marked published.
            Assert.Equal((id, 0, true), (copied.CatID.Value, copied.ParentID, copied.Published));

            Select(view, Row("gvCategories", "id", id));
            // The condition is always true, so the wait ends as soon as no box is open. The store
            // is checked afterwards.
            Click("btnDeleteSelectedCategoriesWeb", () => true);
            Assert.DoesNotContain(StoreCategories(), c => c.id == id);
        }

        [Fact]
        public void ACategoryDroppedOnATopCategoryIsPublishedUnderItWhichTurnsToSubCategories()
        {
            Start();
            Category top = TopCategory("Firearms " + u);
            int topId = LocalId(top.CatName), local = NewCategory("revolvers " + u);
            Click("btnGetLocalCategories", () => Row("gvLocalCategoriesUnpublished", "Id", local) >= 0);

            // The drop lands on the top category's row. The wait ends when the dragged row appears
            // among the published categories.
            Answering(() => Drag("gvLocalCategoriesUnpublished", Row("gvLocalCategoriesUnpublished", "Id", local), "SelectedCat",
                "gvLocalCategories", Row("gvLocalCategories", "Id", topId), OnDragDrop), () => Row("gvLocalCategories", "Id", local) >= 0);
            Category published = Local(local);
            Assert.True(published.Published);
            Assert.Equal(top.CatID, published.ParentID);
            // At the store the category carries the capitalised name and the top category's store
            // id as its parent.
            Assert.Equal(("Revolvers " + u, top.CatID.Value), StoreCategories().Where(c => c.id == published.CatID).Select(c => (c.name, c.parent)).Single());

            // One more of that name under that parent is refused by the store, and told.
            int twin = NewCategory("revolvers " + u), seen = captions.Count;
            Click("btnGetLocalCategories", () => Row("gvLocalCategoriesUnpublished", "Id", twin) >= 0);
            Answering(() => Drag("gvLocalCategoriesUnpublished", Row("gvLocalCategoriesUnpublished", "Id", twin), "SelectedCat",
                "gvLocalCategories", Row("gvLocalCategories", "Id", topId), OnDragDrop), () => captions.Skip(seen).Contains("Error"));

            // "Change to Sub Categorie" from the popup menu of the checked rows.
            Select(Field<GridView>("gvLocalCategories"), Row("gvLocalCategories", "Id", topId));
            // The menu item acts on the checked row. The wait ends when the local Display becomes
            // subcategories, and the store is checked to match.
            Answering(() => Field<DevExpress.XtraBars.BarButtonItem>("bbtnChangeToSubCategory").PerformClick(), () => Local(topId).Display == "subcategories");
            Assert.Equal("subcategories", StoreCategories().Single(c => c.id == top.CatID).display);
        }

        [Fact]
        public void ADropOnASubCategoryRenamesItAndADropOffTheRowsSendsNothing()
        {
            Start();
            Category top = TopCategory("Pistols " + u), sub = new Category { CatName = "Semi " + u, Description = "Semi", Display = "default" };
            // With the top category as parent and true, this adds Semi as its sub-category.
            Assert.True(clsInventoryProcessing.AddCategorySync(Conn, top, sub, true));
            int subId = LocalId(sub.CatName), local = NewCategory("air &amp; gas " + u), other = NewCategory("spare " + u);
            Click("btnGetLocalCategories", () => Row("gvLocalCategoriesUnpublished", "Id", other) >= 0);
            int dragged = Row("gvLocalCategoriesUnpublished", "Id", local);

            // Over its own grid the drag may move only onto another row.
            Assert.Equal(DragDropEffects.None, Drag("gvLocalCategoriesUnpublished", dragged, "SelectedCat", "gvLocalCategoriesUnpublished", dragged, OnDragOver).Effect);
            Assert.Equal(DragDropEffects.Move, Drag("gvLocalCategoriesUnpublished", dragged, "SelectedCat", "gvLocalCategoriesUnpublished",
                Row("gvLocalCategoriesUnpublished", "Id", other), OnDragOver).Effect);

            // Handle -1 aims at the column headers, so the drop hits no row. The dragged category
            // must stay unpublished.
            Answering(() => Drag("gvLocalCategoriesUnpublished", dragged, "SelectedCat", "gvLocalCategories", -1, OnDragDrop), () => true);
            Assert.False(Local(local).Published);

            // The sub-category takes the dragged name at the store ("&amp;" sent as "%26") and locally; the dragged row goes.
            Answering(() => Drag("gvLocalCategoriesUnpublished", dragged, "SelectedCat", "gvLocalCategories", Row("gvLocalCategories", "Id", subId), OnDragDrop),
                () => Local(local) == null);
            Assert.Equal(("Air & Gas " + u, top.CatID.Value), StoreCategories().Where(c => c.id == sub.CatID).Select(c => (c.name, c.parent)).Single());
            // The local sub-category keeps the name exactly as the dragged row had it, entity
            // included.
            Assert.Equal("air &amp; gas " + u, Local(subId).CatName);
        }

        [Fact]
        public void GroupRowsOfTheLocalAndTheStoreListsShowTheParentsName()
        {
            Start();
            var knives = Insert(new Category { CatName = "Knives " + u, CatID = -int.Parse(u), Published = true });
            Category axes = TopCategory("Axes " + u);
            Click("btnGetLocalCategories", () => Row("gvLocalCategories", "Id", knives.Id) >= 0);
            Click("btnGetCategories", () => Row("gvCategories", "id", axes.CatID) >= 0);

            string Text(string view, string field, int value, bool groupRow)
            {
                // The arguments are built for a chosen column, value and group-row flag. The
                // screen's handler is invoked directly to read the text it would show.
                var e = new CustomColumnDisplayTextEventArgs(Field<GridView>(view).Columns[field], value, value.ToString(), groupRow);
                typeof(ctrlMaintainCategories).GetMethod(view + "_CustomColumnDisplayText", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, e });
                return e.DisplayText;
            }
            // A local group row shows the parent's name and a space. An unknown value such as
            // int.MinValue gives just a space, and a plain cell keeps the number.
            Assert.Equal(new[] { "Knives " + u + " ", " ", knives.CatID.ToString() },
                new[] { Text("gvLocalCategories", "ParentID", knives.CatID.Value, true), Text("gvLocalCategories", "ParentID", int.MinValue, true), Text("gvLocalCategories", "ParentID", knives.CatID.Value, false) });
            // In the store grid a group row gets a Group - prefix, a cell keeps the number, and
            // the column caption is Parent.
            Assert.Equal(new[] { "Group - Axes " + u + " ", axes.CatID.ToString(), "Parent" },
                new[] { Text("gvCategories", "parent", axes.CatID.Value, true), Text("gvCategories", "parent", axes.CatID.Value, false), Field<GridView>("gvCategories").Columns["parent"].GetCaption() });
        }

        [Fact]
        public void ATagDroppedOnThePublishedTagsIsPublishedListedRefreshedAndDeleted()
        {
            Start();
            int local = Insert(new Tag { TagName = "holsters & belts " + u, Description = "holsters" }).id;
            Click("btnGetLocalTags", () => Row("gvTagsUnpublished", "id", local) >= 0);
            // Unlike categories, a tag dropped on the headers of the published grid is still
            // published.
            Answering(() => Drag("gvTagsUnpublished", Row("gvTagsUnpublished", "id", local), "SelectedTag", "gvTagsPublished", -1, OnDragDrop),
                () => Row("gvTagsPublished", "id", local) >= 0);
            int tagID;
            using (var db = Db())
                tagID = db.Tags.Single(t => t.id == local && t.Published).TagID.Value;
            // The local name holds a plain ampersand, and the store gets it with each word
            // capitalised.
            Assert.Contains(StoreTags(), t => t.id == tagID && t.name == "Holsters & Belts " + u);
            // The twin differs only by the entity, which the check at 470 shows comes out as a
            // plain ampersand, so the store must refuse it as the same name and the screen must
            // show Error.
            int twin = Insert(new Tag { TagName = "holsters &amp; belts " + u, Description = "holsters" }).id, seen = captions.Count;
            Click("btnGetLocalTags", () => Row("gvTagsUnpublished", "id", twin) >= 0);
            Answering(() => Drag("gvTagsUnpublished", Row("gvTagsUnpublished", "id", twin), "SelectedTag", "gvTagsPublished", -1, OnDragDrop),
                () => captions.Skip(seen).Contains("Error"));

            using (var db = Db())
                db.ExecuteCommand("DELETE FROM Tags WHERE id = {0}", local);
            Click("btnGetTag", () => Row("gveCommTags", "id", tagID) >= 0);
            Click("btnUpdateTagLookups", () => true);
            using (var db = Db())
                Assert.Equal((tagID, true), db.Tags.Where(t => t.TagName == "Holsters & Belts " + u).ToList().Select(t => (t.TagID.Value, t.Published)).Single());

            Select(Field<GridView>("gveCommTags"), Row("gveCommTags", "id", tagID));
            Click("btnDeleteTags", () => true);
            Assert.DoesNotContain(StoreTags(), t => t.id == tagID);
        }

        [Fact]
        public void BrandsAreListedAndTheStoresCopiedToTheLookups()
        {
            Start();
            int local = Insert(new Brand { BrandName = "Sako " + u, Description = "Sako" }).id;
            var brand = new Brand { BrandName = "Beretta " + u, Description = "Beretta" };
            // Run on the thread pool like the other store calls. It fills BrandID, which the wait
            // conditions below look for.
            Assert.True(Store(() => clsInventoryProcessing.AddUpdateBrand(Conn, brand).Result));
            // The local brand must show in gridView3 and the store's brand in gridView2 before the
            // test goes on.
            Click("btnGetBrands", () => Row("gridView3", "id", local) >= 0 && Row("gridView2", "BrandID", brand.BrandID) >= 0);

            using (var db = Db())
                db.ExecuteCommand("DELETE FROM Brands WHERE BrandName = {0}", brand.BrandName);
            Click("btnGetPublishedBrands", () => Row("gridView4", "id", brand.BrandID) >= 0);
            Click("btnUpdateBrandLookups", () => true);
            using (var db = Db())
                Assert.Equal((brand.BrandID, true), db.Brands.Where(b => b.BrandName == "Beretta " + u).ToList().Select(b => (b.BrandID, b.Published)).Single());
        }

        [Fact]
        public void AttributesAndTheFocusedOnesTermsAreCopiedToTheLookups()
        {
            Start();
            // The test expects the store to list an attribute named Caliber with a term 9mm.
            Click("btnGetPublishedAttributes", () => Row("gvAttribute", "name", "Caliber") >= 0);
            GridView view = Field<GridView>("gvAttribute");
            view.FocusedRowHandle = Row("gvAttribute", "name", "Caliber");
            int id = ((ProductAttribute)view.GetRow(view.FocusedRowHandle)).id;
            // Only the get buttons are clicked here, yet the attribute and its terms are expected
            // in the database. Fetching them is what fills those tables.
            Click("btnGetAttributeTerms", () => Row("gvAttributeTerms", "name", "9mm") >= 0);
            using (var db = Db())
            {
                Assert.Equal("Caliber", db.Attributes.Single(a => a.AttributeID == id).Name);
                Assert.Contains(db.AttributeTerms.Where(t => t.AttributeID == id), t => t.Name == "9mm");
            }
        }

        [Fact]
        public void ShippingClassesAreCopiedToTheLookups()
        {
            Start();
            Click("btnGetPublishedShipingClasses", () => Row("gridView1", "name", "Restricted") >= 0);
            var stored = (ProductShippingClass)Field<GridView>("gridView1").GetRow(Row("gridView1", "name", "Restricted"));
            using (var db = Db())
                Assert.Equal("Restricted", db.ShippingClasses.Single(s => s.ShippingClassID == stored.id).Name);
        }
    }
}
