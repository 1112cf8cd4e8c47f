/*
 * Loads categories, tags, brands, attributes, attribute terms and shipping classes from the web
 * store through RestService and shows them in DevExpress grids. It also pushes local categories
 * and tags to the store by drag and drop. Local categories, tags and brands load from the database
 * as a published/unpublished pair of lists. A left-button drag from an unpublished grid stores the
 * dragged row in a field during MouseMove, and the published grid's DragDrop handler reads that
 * field, calls the store, and on success updates the local table and reloads. Fetched store lists
 * are kept in response fields so the "Update Lookup Table" buttons, which the designer disables
 * and a non-null fetch enables, pass that same response to the lookup routines.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using eCommLib;
using eCommLib.RestClasses;
using Newtonsoft.Json;
using System.Drawing;
using DevExpress.Utils;
using eCommLib.Classes;
using System.Security.Cryptography;
using static eCommLib.clsStringProcessing;
using Category = eCommLib.Category;
#endregion

namespace BravoTix.UserControls
{
    public partial class ctrlMaintainCategories : DevExpress.XtraEditors.XtraUserControl
    {
        #region Fields
        /// <summary>
        /// Set to the local Id of the category whose drag starts in the unpublished categories
        /// grid.
        /// </summary>
        private int SelectedRecordID;
        /// <summary>
        /// Holds the last focused or clicked row handle reported by the local categories grid, the
        /// published tags grid or the attributes grid, so its value depends on whichever of them
        /// fired last.
        /// </summary>
        private int SelectedRow;
        /// <summary>
        /// Last category list fetched from the store. The lookup-update button passes it on, and
        /// gvCategories_CustomColumnDisplayText searches its categories to turn a parent id into a
        /// name.
        /// </summary>
        GetCategoryListResponse response = new GetCategoryListResponse();
        /// <summary>
        /// Result of the last add-category call; on success its category.id becomes the local row's
        /// CatID.
        /// </summary>
        AddCategoryResponse responseAdd = new AddCategoryResponse();
        /// <summary>
        /// Last tag list fetched from the store, handed to UpdateTagsFromEcomm by the tag lookup
        /// button.
        /// </summary>
        GetTagListResponse responseTag = new GetTagListResponse();
        /// <summary>
        /// Result of the last add-tag call; on success its tag.id becomes the local row's TagID.
        /// </summary>
        AddTagResponse responseAddTag = new AddTagResponse();
        /// <summary>
        /// Attribute whose terms btnGetAttributeTerms requests. It starts as a new, empty object
        /// and follows the focused attribute row from then on.
        /// </summary>
        ProductAttribute productAttribute = new ProductAttribute();
        /// <summary>
        /// Last attribute list fetched; it is bound to the attributes grid and written to the local
        /// lookups in the same click.
        /// </summary>
        GetAttributeListResponse responseAttributes = new GetAttributeListResponse();
        /// <summary>
        /// Last attribute-term list fetched for the attribute in productAttribute.
        /// </summary>
        GetAttributeTermsResponse responseAttributeTerms = new GetAttributeTermsResponse();
        /// <summary>
        /// Last shipping-class list fetched; bound and written to the local lookups in the same
        /// click.
        /// </summary>
        GetShippingClassListResponse shippingClassListResponse = new GetShippingClassListResponse();
        /// <summary>
        /// Last brand list fetched, handed to UpdateBrandsFromEcomm by the brand lookup button.
        /// </summary>
        GetBrandListResponse responseBrand = new GetBrandListResponse();

        /// <summary>
        /// Backs the published local categories grid and is searched by CatID to give group rows
        /// their parent's name. Each reload replaces the list rather than clearing it.
        /// </summary>
        List<Category> categoriesPublished = new List<Category>();
        /// <summary>
        /// Backs the unpublished local categories grid, the source side of the category drag.
        /// </summary>
        List<Category> categoriesUnpublished = new List<Category>();

        /// <summary>
        /// Backs the published local tags grid, the drop target for tags.
        /// </summary>
        List<Tag> tagsPublished = new List<Tag>();
        /// <summary>
        /// Backs the unpublished local tags grid, the source side of the tag drag.
        /// </summary>
        List<Tag> tagsUnpublished = new List<Tag>();

        /// <summary>
        /// Backs the published local brands grid.
        /// </summary>
        List<Brand> brandsPublished = new List<Brand>();
        /// <summary>
        /// Backs the unpublished local brands grid.
        /// </summary>
        List<Brand> brandsUnpublished = new List<Brand>();
        /// <summary>
        /// Press point of a possible drag. It is set only by a plain left press on a data row and
        /// cleared when a drag starts. The category and tag unpublished grids share it, and each
        /// MouseDown resets it.
        /// </summary>
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo downHitInfo;
        /// <summary>
        /// Category row captured when a drag starts. The drag payload carries only the hit info, so
        /// the drop handler reads the row from here.
        /// </summary>
        Category SelectedCat = new Category();
        /// <summary>
        /// Local category under the drop point; a drop that lands on no data row leaves it null and
        /// stops the drop.
        /// </summary>
        Category TargetCat = new Category();
        /// <summary>
        /// Tag row captured when a tag drag starts; AddUpdateTag receives it from the drop handler.
        /// </summary>
        Tag SelectedTag = new Tag();
        /// <summary>
        /// Local tag under the drop point in the published tags grid.
        /// </summary>
        Tag TargetTag = new Tag();

        /// <summary>
        /// Store ids, as strings, collected for deletion. It is rebuilt on each delete and shared
        /// by the tag and category delete buttons.
        /// </summary>
        List<string> categoryIDs = new List<string>();
        #endregion

        #region Constructor
        public ctrlMaintainCategories()
        {
            // Builds the designer controls and wires the handlers below. No data loads until a
            // button is pressed.
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Fetches the store's category list and binds it. The lookup button becomes usable only
        /// after a non-null reply, so it has a list to pass on.
        /// </summary>
        private async void btnGetCategories_Click(object sender, EventArgs e)
        {
            // Every store request in this control carries the same API key and current user name.
            GetCategoryListRequest request = new GetCategoryListRequest() {ApiKey = Constants.ApiKey, UserName = PubClass.UserName};
            response = new GetCategoryListResponse();
            // The field is overwritten with the reply, so a null reply also replaces the last good
            // list.
            response = await RestService.GetCategoryList(request);
            if (response != null)
            {
                // The published categories grid groups and sorts by parent, so rows appear under
                // their parent's group header.
                bsPublishedCategory.DataSource = response.categories;
                // Stays enabled for later clicks, even if a later fetch fails.
                btnUpdateLookUpCategories.Enabled = true;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the last fetched category reply to the local lookup update after a Yes answer.
        /// </summary>
        private void btnUpdateLookUpCategories_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to refresh lookups?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The grid is not reloaded here.
                clsInventoryProcessing.UpdateCategoriesFromEcomm(DbContexts.BravoTixConnString, response);
            }
        }

        /// <summary>
        /// Renames each checked category in the store, one row at a time. Each update is awaited
        /// before the next row starts, and every failing row shows its own error box.
        /// </summary>
        private async void btnUpdateCatName_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to Update Name for the selected Items?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // gvCategories uses check-box row selection, so these are the handles of the
                // checked rows.
                int[] selectedRows = gvCategories.GetSelectedRows();
                foreach(var item in selectedRows)
                {
                    // The store id is read as text and converted; it becomes the target of the
                    // update call.
                    var ID = Convert.ToInt32(gvCategories.GetRowCellValue(item, "id").ToString());
                    var Name = gvCategories.GetRowCellValue(item, "name").ToString();
                    // A fresh one-item property list per row, serialized by GetJsonString into the
                    // update body.
                    List<clsStringProcessing.PropertyItem> propertyItems = new List<clsStringProcessing.PropertyItem>();
                    clsStringProcessing.PropertyItem propertyItem = new clsStringProcessing.PropertyItem();

                    propertyItem.Property = "name";
                    // Strips the "amp;" left over from an HTML-encoded "&amp;", then turns each
                    // bare "&" into its percent-encoded form "%26". Example: "Tools &amp; Parts"
                    // becomes "Tools & Parts", then "Tools %26 Parts". Any "amp;" in the text is
                    // removed, even without a leading "&".
                    Name = Name.Replace("amp;", "");
                    Name = Name.Contains("&") ? Name.Replace("&", "%26") : Name;
                    // Title-casing runs after the "&" encoding, on the already encoded text.
                    propertyItem.PropertyValue = clsStringProcessing.TitleCaseString(Name);
                    propertyItem.PropertyType = "string";
                    propertyItems.Add(propertyItem);
                    string jsonString = clsStringProcessing.GetJsonString(propertyItems);

                    // This local response hides the class field, so the category list used for
                    // group headers is left as it was.
                    GetUpdateCategoryResponse response = await RestService.SubmitCategoryUpdate(ID, jsonString);
                    if (response != null)
                    {
                        // Only a status whose string form is exactly "Success" counts as done.
                        if (response.CallStatusFlag.ToString() != "Success")
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }


                }
            }
        }

        /// <summary>
        /// Loads the local category lists only after a Yes answer.
        /// </summary>
        private void btnGetLocalCategories_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to load local categories?", "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                LoadLocalCategories();
            }
        }

        /// <summary>
        /// Reloads both local category lists. It is async void, so callers go on before the lists
        /// arrive.
        /// </summary>
        private async void LoadLocalCategories()
        {
            // Fresh lists are assigned first, so the group-header lookup sees an empty published
            // list until the first query returns.
            categoriesPublished = new List<Category>();
            categoriesUnpublished = new List<Category>();

            using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
            {
                // true selects published rows and false selects unpublished rows. The two queries
                // run one after the other, and each grid is bound as soon as its list arrives.
                categoriesPublished = await clsInventoryProcessing.GetLocalCategories(DbContexts.BravoTixConnString, true);
                bsLocalCategoryPublished.DataSource = categoriesPublished;

                categoriesUnpublished = await clsInventoryProcessing.GetLocalCategories(DbContexts.BravoTixConnString, false);
                bsLocalCategoryUnpublished.DataSource = categoriesUnpublished;
            }
        }

        /// <summary>
        /// The published local grid is grouped by ParentID. Group rows show the parent's CatName,
        /// while cells keep the number.
        /// </summary>
        private void gvLocalCategories_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "ParentID")
            {
                try
                {
                    // Unboxing cast; a null or non-int value throws, and the empty catch keeps the
                    // default text.
                    int ParentID = (int)e.Value;

                    // Example: a group with ParentID 5 and a published row with CatID 5 named
                    // "Tools" gets the header "Tools ". With no match, FirstOrDefault gives null
                    // and the header is a single space.
                    string CatName = categoriesPublished.
                        Where(x => x.CatID == ParentID).
                        Select(x => x.CatName).FirstOrDefault();

                    if (e.IsForGroupRow)
                    {
                        e.DisplayText = string.Format("{0} ", CatName);
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// The store's list is grouped by parent. Only group rows get the parent's name; cells keep
        /// the raw number. Where throws while response.categories is null; the catch leaves the
        /// default text.
        /// </summary>
        private void gvCategories_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "parent")
            {
                try
                {
                    int ParentID = (int)e.Value;

                    // Example: parent 12 with a store category whose id is 12 and name is "Shoes"
                    // shows "Group - Shoes ". With no match, the name part is empty.
                    string CatName = response.categories.
                        Where(x => x.id == ParentID).
                        Select(x => x.name).FirstOrDefault();

                    if (e.IsForGroupRow)
                    {
                        e.DisplayText = string.Format("Group - {0} ", CatName);
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }

        /// <summary>
        /// Reacts only when the dragged data is a grid hit info. It allows Move only over a data
        /// row other than the one being dragged, and never over the new-item row.
        /// </summary>
        private void gcLocalCategoriesUnpublished_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)))
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
                if (hitInfo == null) return;

                // The sender is the grid control whose DragOver the designer wired to this
                // handler.
                DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
                // get the current GridView object at the grid's hit column/row location:
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (gridControl.MainView as
                DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(gridControl.PointToClient(new Point(e.X, e.Y)));
                // decide, either the dragged node can or cannot be dropped onto the current hit node:
                if (info.InRow && info.RowHandle != hitInfo.RowHandle && info.RowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                    e.Effect = DragDropEffects.Move;
                else e.Effect = DragDropEffects.None; // drop is prohibited
            }
        }

        /// <summary>
        /// Arms a drag only for a left press on a data row with no modifier keys held. Group rows
        /// have negative handles and fail the RowHandle &gt;= 0 test.
        /// </summary>
        private void gvLocalCategoriesUnpublished_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Cleared first, so a press on empty space or with Ctrl or Shift cannot reuse an older
            // press point.
            downHitInfo = null;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            // With Ctrl or Shift held the press is left to the grid's normal selection.
            if (Control.ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
                downHitInfo = hitInfo;
        }

        /// <summary>
        /// Starts the drag once the pointer leaves a SystemInformation.DragSize rectangle centred
        /// on the press point. Example: a 4x4 drag size and a press at (100,50) give a rectangle
        /// from (98,48) covering x 98 to 101; moving to (103,50) starts the drag.
        /// </summary>
        private void gvLocalCategoriesUnpublished_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    // The row object is captured before the drag, because the payload is only the
                    // hit info and the drop handler needs the Category.
                    SelectedCat = (Category)view.GetRow(downHitInfo.RowHandle);
                    SelectedRecordID = SelectedCat.Id;
                    // DoDragDrop returns only when the drag ends, so any drop handling, including
                    // the confirmation box, happens before the next line.
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    // Cleared so that further moves with the button still down do not start a
                    // second drag.
                    this.downHitInfo = null;
                    // Marks the move as handled so the grid does not also act on it.
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Accepts any drag on entry; the drop handler checks for the hit-info payload itself.
        /// </summary>
        private void gcLocalCategoriesPublished_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Finds the local category under the drop point and passes it, with the category captured
        /// at drag start, to AddUpdateCategory.
        /// </summary>
        private void gcLocalCategoriesPublished_DragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            // A drop whose data is not a grid hit info gives null here and is ignored.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
            if (hitInfo == null) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(gridControl.PointToClient(new Point(e.X, e.Y)));
            int sourceHandle = hitInfo.RowHandle; 
            int targetHandle = info.RowHandle;

            // GetRow returns null when the point is not on a data row, which ends the drop.
            TargetCat = (Category)gridView.GetRow(info.RowHandle);
            if (TargetCat == null) return;

            // AddUpdateCategory is async void, so this handler returns at its first await, after
            // the confirmation box is answered.
            AddUpdateCategory(TargetCat, SelectedCat);
        }

        /// <summary>
        /// The case follows Target.ParentID. At 0 the target is top-level, so Selected is created
        /// in the store as a new child of Target.CatID and its local row gets the new id. Otherwise
        /// the existing store category Target.CatID takes Selected's name, and Selected's local row
        /// is deleted. Each case asks for confirmation first and reloads the local lists on
        /// success.
        /// </summary>
        private async void AddUpdateCategory(Category Target, Category Selected)
        {
            if (Target.ParentID == 0)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to add sub category - " + Selected.CatName + " to category - " + Target.CatName + "?", "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {

                    eCommLib.RestClasses.Category category =  new eCommLib.RestClasses.Category();
                    // The new store category's parent is the target's store id.
                    category.parent = (int)Target.CatID;
                    var Desc = Selected.Description.Replace("amp;", "");
                    Desc = Desc.Contains("&") ? Desc.Replace("&", "%26") : Desc;
                    category.description = TitleCaseString(Desc);
                    // Every category added this way gets display "subcategories" and menu_order 0.
                    category.display = "subcategories";
                    category.menu_order = 0;
                    var Name = Selected.CatName.Replace("amp;", "");
                    Name = Name.Contains("&") ? Name.Replace("&", "%26") : Name;
                    category.name = TitleCaseString(Name);
                    // The slug is built from Description, not CatName, and unlike name and
                    // description it is not title-cased.
                    var Slug = Selected.Description.Replace("amp;", "");
                    Slug = Slug.Contains("&") ? Slug.Replace("&", "%26") : Slug;
                    category.slug = Slug;

                    AddCategoryRequest request = new AddCategoryRequest() { ApiKey = Constants.ApiKey, UserName = PubClass.UserName };
                    responseAdd = new AddCategoryResponse();

                    // The object is serialized with Newtonsoft using the property names declared
                    // on the REST Category class.
                    string Json = JsonConvert.SerializeObject(category);

                    request.JsonString = Json;

                    // The web store is called first, and the local table changes only when it
                    // reports success. Otherwise both sides stay as they were.
                    responseAdd = await RestService.AddCategory(request);

                    if (responseAdd != null && responseAdd.CallStatusFlag.ToString() == "Success")
                    {
                        using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                        {
                            // The new store id and the target's CatID go into the selected row,
                            // matched by local Id. Published = 1 moves it to the published grid on
                            // reload.
                            db.ExecuteCommand("UPDATE Categories Set CatID = " + responseAdd.category.id + " , ParentID = " + Target.CatID + ", Published = 1 WHERE Id = " + Selected.Id.ToString());
                        }

                        DevExpress.XtraEditors.XtraMessageBox.Show("Category " + Selected.CatName + " was added succesfuly to the eCommerce site.", "Success",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // The reload is async void and not awaited; the grids refresh after it
                        // finishes.
                        LoadLocalCategories();
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {

                if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to change sub category - " + Target.CatName + " to sub category - " + Selected.CatName + "?", "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    List<clsStringProcessing.PropertyItem> propertyItems = new List<clsStringProcessing.PropertyItem>();
                    clsStringProcessing.PropertyItem propertyItem = new clsStringProcessing.PropertyItem();

                    // Name, slug and description are all built from Selected.CatName with the same
                    // steps. Example: "Hand &amp; Power" becomes "Hand %26 Power" before
                    // title-casing in each of the three properties.
                    var Name = Selected.CatName.Replace("amp;", "");
                    Name = Name.Contains("&") ? Name.Replace("&", "%26") : Name;
                    propertyItem.Property = "name";
                    propertyItem.PropertyValue = TitleCaseString(Name);
                    propertyItem.PropertyType = "string";
                    propertyItems.Add(propertyItem);
                    clsStringProcessing.PropertyItem propertyItem2 = new clsStringProcessing.PropertyItem();
                    var Slug = Selected.CatName.Replace("amp;", "");
                    Slug = Slug.Contains("&") ? Slug.Replace("&", "%26") : Slug;
                    propertyItem2.Property = "slug";
                    propertyItem2.PropertyValue = TitleCaseString(Slug);
                    propertyItem2.PropertyType = "string";
                    propertyItems.Add(propertyItem2);
                    clsStringProcessing.PropertyItem propertyItem3 = new clsStringProcessing.PropertyItem();
                    var Description = Selected.CatName.Replace("amp;", "");
                    Description = Description.Contains("&") ? Description.Replace("&", "%26") : Description;
                    propertyItem3.Property = "description";
                    propertyItem3.PropertyValue = TitleCaseString(Description);
                    propertyItem3.PropertyType = "string";
                    propertyItems.Add(propertyItem3);
                    string jsonString = clsStringProcessing.GetJsonString(propertyItems);

                    // The update goes to the target's store id; Selected has no store record of
                    // its own in this case.
                    GetUpdateCategoryResponse response = await RestService.SubmitCategoryUpdate((int)Target.CatID, jsonString);
                    if (response != null)
                    {
                        // A non-null response whose status is not "Success" changes nothing
                        // locally and shows an error.
                        if (response.CallStatusFlag.ToString() == "Success")
                        {
                            using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                            {
                                // The {0} and {1} placeholders are filled by ExecuteCommand from
                                // the two arguments that follow. Every local row with the target's
                                // CatID is renamed.
                                db.ExecuteCommand("UPDATE Categories Set CatName = {0} , Published = 1 WHERE CatID = {1}", Selected.CatName, Target.CatID);
                                // Removes Selected's own row, so only the renamed target row is
                                // left to represent it.
                                db.ExecuteCommand("DELETE FROM Categories WHERE Id = " + Selected.Id.ToString());
                            }

                            DevExpress.XtraEditors.XtraMessageBox.Show("Category " + Selected.CatName + " was added succesfuly to the eCommerce site.", "Success",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                            LoadLocalCategories();

                        }
                        else
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void gvCategories_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }

        /// <summary>
        /// Tracks the focused row of the published local categories grid in the shared SelectedRow
        /// field.
        /// </summary>
        private void gvLocalCategories_FocusedRowChanged(object sender,DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        /// <summary>
        /// A click sets the same shared field, even when focus does not change.
        /// </summary>
        private void gvLocalCategories_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        /// <summary>
        /// Opens the popup only for a right-button release over a data cell. Headers, group rows
        /// and empty space do nothing.
        /// </summary>
        private void gvLocalCategories_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            if (gvLocalCategories.CalcHitInfo(e.Location).HitTest != DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                return;
            pumPublished.ShowPopup(Control.MousePosition);
        }

        /// <summary>
        /// For each checked local category, sets the store's display to "subcategories", then sets
        /// the local Display to match only when the store reports "Success". Failures are skipped
        /// without a message. The lists reload once at the end.
        /// </summary>
        private async void bbtnChangeToSubCategory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to change selected category to Sub Category?", "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // The check comes after the confirmation, so with nothing checked the Yes answer
                // has no effect.
                if (gvLocalCategories.SelectedRowsCount == 0)
                    return;

                int[] selectedRows = gvLocalCategories.GetSelectedRows();

                for (int i = 0; i < selectedRows.Length; i++)
                {
                    int rowHandle = selectedRows[i];
                    // The store id is read from the CatID cell as trimmed text and converted.
                    int CatID = Convert.ToInt32(gvLocalCategories.GetRowCellValue(rowHandle, "CatID").ToString().Trim());
                    List<clsStringProcessing.PropertyItem> propertyItems = new List<clsStringProcessing.PropertyItem>();
                    clsStringProcessing.PropertyItem propertyItem = new clsStringProcessing.PropertyItem();
                    
                    propertyItem.Property = "display";
                    propertyItem.PropertyValue = "subcategories";
                    propertyItem.PropertyType = "string";
                    propertyItems.Add(propertyItem);
                    string jsonString = clsStringProcessing.GetJsonString(propertyItems);
                    // Updates are awaited one at a time in selection order.
                    GetUpdateCategoryResponse response = await RestService.SubmitCategoryUpdate(CatID, jsonString);
                    if (response != null)
                    {
                        if (response.CallStatusFlag.ToString() == "Success")
                        {
                            using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                            {
                                // Rows whose store update failed keep their old local Display.
                                db.ExecuteCommand("UPDATE Categories Set Display = 'subcategories' WHERE CatID = " + CatID.ToString());
                            } 
                        }
                    }
                }

                // Reloads whether or not any row succeeded.
                LoadLocalCategories();
            }
        }

        /// <summary>
        /// Loads the local tag lists after a Yes answer.
        /// </summary>
        private void btnGetLocalTags_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to load local categories?", "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                {
                    LoadLocalTags();
                }
            }
        }

        /// <summary>
        /// Reloads both local tag lists in the same way as LoadLocalCategories: fresh lists first,
        /// published rows (true) before unpublished (false), each bound when it arrives.
        /// </summary>
        private async void LoadLocalTags()
        {
            tagsPublished = new List<Tag>();
            tagsUnpublished = new List<Tag>();

            using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
            {
                tagsPublished = await clsInventoryProcessing.GetLocalTags(DbContexts.BravoTixConnString, true);
                bsTagPublished.DataSource = tagsPublished;

                tagsUnpublished = await clsInventoryProcessing.GetLocalTags(DbContexts.BravoTixConnString, false);
                bsTagUnpublished.DataSource = tagsUnpublished;
            }
        }

        /// <summary>
        /// Same drop rule as the unpublished categories grid: Move only over a different data row
        /// and never over the new-item row.
        /// </summary>
        private void gcTagsUnpublished_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)))
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
                if (hitInfo == null) return;

                DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
                // get the current GridView object at the grid's hit column/row location:
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = (gridControl.MainView as
                DevExpress.XtraGrid.Views.Grid.GridView).CalcHitInfo(gridControl.PointToClient(new Point(e.X, e.Y)));
                // decide, either the dragged node can or cannot be dropped onto the current hit node:
                if (info.InRow && info.RowHandle != hitInfo.RowHandle && info.RowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                    e.Effect = DragDropEffects.Move;
                else e.Effect = DragDropEffects.None; // drop is prohibited
            }
        }

        /// <summary>
        /// Arms a tag drag under the same conditions as the category grid and shares downHitInfo
        /// with it.
        /// </summary>
        private void gvTagsUnpublished_MouseDown(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            downHitInfo = null;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (Control.ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.RowHandle >= 0)
                downHitInfo = hitInfo;
        }

        /// <summary>
        /// Same drag-size test as the category grid. The Tag under the press point is captured
        /// before DoDragDrop so the drop handler can use it.
        /// </summary>
        private void gvTagsUnpublished_MouseMove(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    SelectedTag = (Tag)view.GetRow(downHitInfo.RowHandle);
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    this.downHitInfo = null;
                    DXMouseEventArgs.GetMouseArgs(e).Handled = true;
                }
            }
        }

        /// <summary>
        /// Needs only a hit-info payload. The tag under the drop point is stored in TargetTag, but
        /// AddUpdateTag receives only the dragged tag, so the drop position does not change what is
        /// sent.
        /// </summary>
        private void gcTagsPublished_DragDrop(object sender, DragEventArgs e)
        {
            DevExpress.XtraGrid.GridControl gridControl = sender as DevExpress.XtraGrid.GridControl;
            DevExpress.XtraGrid.Views.Grid.GridView gridView = gridControl.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
            if (hitInfo == null) return;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = gridView.CalcHitInfo(gridControl.PointToClient(new Point(e.X, e.Y)));
            int sourceHandle = hitInfo.RowHandle;
            int targetHandle = info.RowHandle;

            TargetTag = (Tag)gridView.GetRow(info.RowHandle);

            AddUpdateTag(SelectedTag);
        }

        /// <summary>
        /// After a Yes answer, creates the dragged tag in the store. On "Success" it writes the
        /// returned id and Published = 1 into the local row by its id, then reloads the tag lists.
        /// A null reply or any other status shows an error and changes nothing locally.
        /// </summary>
        private async void AddUpdateTag(Tag SelectedTag)
        {

            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to add tag - " + SelectedTag.TagName + "?", "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {

                // Name and description go through the same "amp;" and "&" steps and are
                // title-cased. The slug comes from Description without title-casing.
                eCommLib.RestClasses.ProductTag category = new eCommLib.RestClasses.ProductTag();
                
                var Name = SelectedTag.TagName.Replace("amp;", "");
                Name = Name.Contains("&") ? Name.Replace("&", "%26") : Name;
                category.name = TitleCaseString(Name);
                var Desc = SelectedTag.Description.Replace("amp;", "");
                Desc = Desc.Contains("&") ? Desc.Replace("&", "%26") : Desc;
                category.description = TitleCaseString(Desc);
                var Slug = SelectedTag.Description.Replace("amp;", "");
                Slug = Slug.Contains("&") ? Slug.Replace("&", "%26") : Slug;
                category.slug = Slug;

                AddTagRequest request = new AddTagRequest() { ApiKey = Constants.ApiKey, UserName = PubClass.UserName };
                responseAddTag = new AddTagResponse();

                string Json = JsonConvert.SerializeObject(category);

                request.JsonString = Json;

                responseAddTag = await RestService.AddTag(request);

                if (responseAddTag != null && responseAddTag.CallStatusFlag.ToString() == "Success")
                {
                    using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                    {
                        // Published = 1 moves the tag into the published grid on the following
                        // reload.
                        db.ExecuteCommand("UPDATE Tags Set TagID = " + responseAddTag.tag.id + " , Published = 1 WHERE Id = " + SelectedTag.id.ToString());
                    }

                    DevExpress.XtraEditors.XtraMessageBox.Show("Tag - " + SelectedTag.TagName + " was added succesfuly to the eCommerce site.", "Success",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);

                    LoadLocalTags();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Accepts any drag on entry; the drop handler checks the payload.
        /// </summary>
        private void gcTagsPublished_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Writes the focused published tag's handle into the shared SelectedRow field.
        /// </summary>
        private void gvTagsPublished_FocusedRowChanged(object sender,DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        /// <summary>
        /// Fetches the store's tag list, binds it, and on a non-null reply enables the tag lookup
        /// button, in the same way as the category fetch.
        /// </summary>
        private async void btnGetTag_Click(object sender, EventArgs e)
        {
            GetTagListRequest request = new GetTagListRequest() { ApiKey = Constants.ApiKey, UserName = PubClass.UserName };
            responseTag = new GetTagListResponse();
            responseTag = await RestService.GetTagList(request);
            if (responseTag != null)
            {
                bsProductTags.DataSource = responseTag.tags;
                btnUpdateTagLookups.Enabled = true;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the last fetched tag reply to the local lookup update after a Yes answer.
        /// </summary>
        private void btnUpdateTagLookups_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to refresh lookups?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsInventoryProcessing.UpdateTagsFromEcomm(DbContexts.BravoTixConnString, responseTag);
            }
        }

        /// <summary>
        /// Collects the store ids of the rows that GetSelectedRows returns for the store tag grid
        /// and hands them to DeleteTagsFromeComm. The grid is not refreshed afterwards.
        /// </summary>
        private void btnDeleteTags_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to Delete selected Items?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                categoryIDs = new List<string>();
                int[] selectedRows = gveCommTags.GetSelectedRows();
                foreach (var item in selectedRows)
                {
                    // The id cell is read as text, since the delete routine takes strings.
                    var ID = gveCommTags.GetRowCellValue(item, "id").ToString();
                    categoryIDs.Add(ID);


                }

                clsInventoryProcessing.DeleteTagsFromeComm(categoryIDs);

            }

        }

        /// <summary>
        /// Fetches the store's attributes and, in the same click with no confirmation, writes them
        /// to the local lookups. There is no separate lookup button here.
        /// </summary>
        private async void btnGetPublishedAttributes_Click(object sender, EventArgs e)
        {
            GetAttributeListRequest request = new GetAttributeListRequest() { ApiKey = Constants.ApiKey, UserName = PubClass.UserName };
            responseAttributes = new GetAttributeListResponse();
            responseAttributes = await RestService.GetAttributeList(request);
            if (responseAttributes != null)
            {
                bsAttributeList.DataSource = responseAttributes.productAttributes;
                clsInventoryProcessing.UpdateAttributesFromEcomm(DbContexts.BravoTixConnString, responseAttributes);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The grid keeps the BindingSource position in step with the focused row, so Current is
        /// the focused attribute. With an empty list Current is null, and the terms button then
        /// does nothing.
        /// </summary>
        private void gvAttribute_FocusedRowChanged(object sender,DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
            productAttribute = (ProductAttribute)bsAttributeList.Current;
        }

        /// <summary>
        /// Fetches the terms of the focused attribute, binds them, and writes them to the local
        /// lookups keyed by that attribute's id.
        /// </summary>
        private async void btnGetAttributeTerms_Click(object sender, EventArgs e)
        {
            if (productAttribute != null)
            {
                GetAttributeTermsRequest request = new GetAttributeTermsRequest() { ApiKey = Constants.ApiKey, UserName = PubClass.UserName };
                responseAttributeTerms = new GetAttributeTermsResponse();
                // The attribute id is sent as text in the request.
                request.AttributeID = productAttribute.id.ToString();
                responseAttributeTerms = await RestService.GetAttributeTerms(request);
                if (responseAttributeTerms != null)
                {
                    bsProductAttributeTerm.DataSource = responseAttributeTerms.productAttributeTerms;
                    // Forces the terms grid to redraw with the new list.
                    gvAttributeTerms.RefreshData();
                    clsInventoryProcessing.UpdateAttributesTermsFromEcomm(DbContexts.BravoTixConnString, responseAttributeTerms, productAttribute.id);
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Fetches the store's shipping classes, binds them and writes them to the local lookups in
        /// one click, as the attribute fetch does.
        /// </summary>
        private async void btnGetPublishedShipingClasses_Click(object sender, EventArgs e)
        {
            GetShippingClassListRequest request = new GetShippingClassListRequest() { ApiKey = Constants.ApiKey, UserName = PubClass.UserName };
            shippingClassListResponse = new GetShippingClassListResponse();
            shippingClassListResponse = await RestService.GetShippingClassList(request);
            if (shippingClassListResponse != null)
            {
                bsProductShippingClass.DataSource = shippingClassListResponse.productShippingClasses;
                clsInventoryProcessing.UpdateShippingClassesFromEcomm(DbContexts.BravoTixConnString, shippingClassListResponse);
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Collects the store ids of the checked rows in the store category grid and hands them to
        /// DeleteCategoriesFromeComm. The grid is not refreshed afterwards.
        /// </summary>
        private void btnDeleteSelectedCategoriesWeb_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to Delete selected Items?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                categoryIDs = new List<string>();
                foreach (var item in gvCategories.GetSelectedRows())
                    categoryIDs.Add(gvCategories.GetRowCellValue(item, "id").ToString());

                clsInventoryProcessing.DeleteCategoriesFromeComm(categoryIDs);
            }
        }

        /// <summary>
        /// Loads the local brand lists after a Yes answer.
        /// </summary>
        private void btnGetBrands_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to load local brands?", "Confirmation",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
                {
                    LoadLocalBrands();
                }
            }
        }
        /// <summary>
        /// Reloads both local brand lists in the same way as the category and tag loaders:
        /// published rows (true) before unpublished (false), each bound when it arrives.
        /// </summary>
        private async void LoadLocalBrands()
        {
            brandsPublished = new List<Brand>();
            brandsUnpublished = new List<Brand>();

            using (BravoTixDataContext db = new BravoTixDataContext(DbContexts.BravoTixConnString))
            {
                brandsPublished = await clsInventoryProcessing.GetLocalBrands(DbContexts.BravoTixConnString, true);
                bsBrandPublished.DataSource = brandsPublished;

                brandsUnpublished = await clsInventoryProcessing.GetLocalBrands(DbContexts.BravoTixConnString, false);
                bsBrandUnpublished.DataSource = brandsUnpublished;
            }
        }

        /// <summary>
        /// Fetches the store's brand list, binds it, and on a non-null reply enables the brand
        /// lookup button.
        /// </summary>
        private async void btnGetPublishedBrands_Click(object sender, EventArgs e)
        {
            GetBrandListRequest request = new GetBrandListRequest() { ApiKey = Constants.ApiKey, UserName = PubClass.UserName };
            responseBrand = new GetBrandListResponse();
            responseBrand = await RestService.GetBrandList(request);
            if (responseBrand != null)
            {
                bsProductBrands.DataSource = responseBrand.brands;
                btnUpdateBrandLookups.Enabled = true;
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An Error has occured. Please contact the System Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Sends the last fetched brand reply to the local lookup update after a Yes answer.
        /// </summary>
        private void btnUpdateBrandLookups_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("Continue to refresh lookups?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                clsInventoryProcessing.UpdateBrandsFromEcomm(DbContexts.BravoTixConnString, responseBrand);
            }
        }
        #endregion
    }
}
