/*
 * Runs a one-row filter bar of cascading lookup editors for inventory Group, Type and Brand, plus
 * hidden Colour and Size editors, where "*" means no filter. On load a BackgroundWorker fetches
 * the lookup lists off the UI thread, and its completion handler binds them and sets every editor
 * to "*". After that, each selection change re-queries the levels below it, rebinds the lists and
 * resets the lower editors to "*". Resetting an editor raises its own EditValueChanged handler, so
 * one change can run several handlers in turn. The chosen filters are kept in the public Selected
 * fields for other code to read.
 */
using DevExpress.XtraEditors.Controls;
using eCommLib.Classes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BravoTix.UserControls
{
    public partial class ucGTB : DevExpress.XtraEditors.XtraUserControl
    {
        #region Variables / Properties
        /// <summary>
        /// Each list is replaced whole on every reload and then handed to its BindingSource by
        /// reference in BindDataSources.
        /// </summary>
        private List<clsInventoryProcessing.InvGTB> GroupList = new List<clsInventoryProcessing.InvGTB>();
        private List<clsInventoryProcessing.InvGTB> TypeList = new List<clsInventoryProcessing.InvGTB>();
        private List<clsInventoryProcessing.InvGTB> BrandList = new List<clsInventoryProcessing.InvGTB>();
        private List<clsInventoryProcessing.InvGTB> CalList = new List<clsInventoryProcessing.InvGTB>();

        /// <summary>
        /// Set to true inside the worker and back to false on completion, so it stays true for the
        /// whole background fetch.
        /// </summary>
        public bool IsLoading = false;
        /// <summary>
        /// "*" is the "all" value: the lookup methods below skip the group or type filter when they
        /// see it.
        /// </summary>
        public string SelectedInvGroup = "*";
        public string SelectedInvType = "*";
        public string SelectedInvBrand = "*";

        private string BravoTixConnString = string.Empty;
        private string eCommDataConnString = string.Empty;
        #endregion
        #region ucGTB Main Form
        public ucGTB()
        {
            InitializeComponent();
        }

        private void ucGTB_Load(object sender, EventArgs e)
        {
            _ = DbContexts.BravoTixConnString;
            _ = DbContexts.eCommDataConnString;

            GroupList = new List<clsInventoryProcessing.InvGTB>();
            TypeList  = new List<clsInventoryProcessing.InvGTB>();
            BrandList = new List<clsInventoryProcessing.InvGTB>();
            CalList   = new List<clsInventoryProcessing.InvGTB>();

            // RunWorkerAsync throws InvalidOperationException if the worker is already running, so
            // a second Load while a fetch is still in progress starts nothing.
            if (!bgwGTB.IsBusy)
                bgwGTB.RunWorkerAsync();
        }
        #endregion
        #region GTB BackgroundWorker
        private void bgwGTB_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            var worker = sender as System.ComponentModel.BackgroundWorker;
            e.Result = LoadGTB(worker, e);
        }

        /// <summary>
        /// Always returns 0. Cancellation is checked only once, before any query starts; once the
        /// fetch has begun, a cancel request has no effect on it.
        /// </summary>
        private long LoadGTB(System.ComponentModel.BackgroundWorker worker, System.ComponentModel.DoWorkEventArgs e)
        {
            long result = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
                return result;
            }

            else
            {
                try
                {
                    IsLoading = true;

                    // The four queries run one after another, and .Result blocks the worker thread
                    // on each. A failure inside the task is thrown here wrapped in an
                    // AggregateException, so the TimeoutException catch below does not see it.
                    GroupList = Task.Run(() => clsInventoryProcessing.GetGTBLookupListAsync(DbContexts.eCommDataConnString, clsInventoryProcessing.GTBOption.Group)).Result;
                    TypeList  = Task.Run(() => clsInventoryProcessing.GetGTBLookupListAsync(DbContexts.eCommDataConnString, clsInventoryProcessing.GTBOption.Type)).Result;
                    BrandList = Task.Run(() => clsInventoryProcessing.GetGTBLookupListAsync(DbContexts.eCommDataConnString, clsInventoryProcessing.GTBOption.Brand)).Result;
                    CalList   = Task.Run(() => clsInventoryProcessing.GetGTBLookupListAsync(DbContexts.eCommDataConnString, clsInventoryProcessing.GTBOption.Calibration)).Result;
                }
                catch (TimeoutException)
                {
                    throw;
                }
                return result;
            }
        }

        /// <summary>
        /// Runs on the thread that started the worker, here the UI thread, so the binding sources
        /// are changed there rather than in DoWork. Setting cmbGroups to a different value also
        /// starts the cascade of handlers.
        /// </summary>
        private void bgwGTB_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            IsLoading = false;
            BindDataSources();

            cmbGroups.EditValue = "*";
            cmbTypes.EditValue  = "*";
            cmbBrands.EditValue = "*";
            cmbColour.EditValue = "*";
            cmbSize.EditValue   = "*";
        }
        #endregion
        /// <summary>
        /// Puts one "*" row at index 0 of each list unless one is already there. A three-row list
        /// from the database becomes four rows, and binding it again leaves it at four.
        /// </summary>
        private void BindDataSources()
        {
            clsInventoryProcessing.InvGTB FirstItem = new clsInventoryProcessing.InvGTB { GTB = "*" };

            if (!GroupList.Any(x => x.GTB == "*"))
                GroupList.Insert(0, FirstItem);

            if (!TypeList.Any(x => x.GTB == "*"))
                TypeList.Insert(0, FirstItem);

            if (!BrandList.Any(x => x.GTB == "*"))
                BrandList.Insert(0, FirstItem);
            
            bsInvGroup.DataSource = GroupList;
            bsInvType.DataSource  = TypeList;
            bsInvBrand.DataSource = BrandList;
        }
        #region Group, Type, Brand
        private void cmbGroups_EditValueChanged(object sender, EventArgs e)
        {
            // Group changes reload both lower levels from the group alone, before any type is
            // chosen.
            SelectedInvGroup = cmbGroups.EditValue.ToString();

            LoadGroupTypes();
            LoadGroupBrands();
            LoadColourList();
            BindDataSources();

            // Changing these values raises their own handlers, so the Types handler then reloads
            // the group's Brands again for the type filter "*".
            cmbTypes.EditValue  = "*";
            cmbBrands.EditValue = "*";
            cmbSize.EditValue   = "*";
        }

        private void cmbTypes_EditValueChanged(object sender, EventArgs e)
        {
            // A new type replaces only the brands; the groups and types stay as they are.
            SelectedInvType = cmbTypes.EditValue.ToString();

            LoadTypeBrands();
            LoadColourList();
            BindDataSources();

            cmbBrands.EditValue = "*";
        }

        private void cmbBrands_EditValueChanged(object sender, EventArgs e)
        {
            // Brand resets the hidden Colour and Size editors; the lists it rebinds are unchanged.
            SelectedInvBrand = cmbBrands.EditValue.ToString();

            LoadColourList();
            BindDataSources();

            cmbColour.EditValue = "*";
            cmbSize.EditValue   = "*";
        }

        private void cmbColour_EditValueChanged(object sender, EventArgs e)
        {
            LoadSizeList();
            BindDataSources();
        }
        #endregion
        #region Fill Lists
        /// <summary>
        /// For "*", every type is loaded; otherwise only the types that occur within the selected
        /// group.
        /// </summary>
        private void LoadGroupTypes()
        {
            if (SelectedInvGroup == "*")
            {
                TypeList = clsInventoryProcessing.GetGTBList(DbContexts.eCommDataConnString, clsInventoryProcessing.GTBOption.Type);
                return;
            }

            TypeList = clsInventoryProcessing.GetDistinctTypeByGroup(DbContexts.eCommDataConnString, SelectedInvGroup);
        }

        private void LoadGroupBrands()
        {
            if (SelectedInvGroup == "*")
            {
                BrandList = clsInventoryProcessing.GetGTBList(DbContexts.eCommDataConnString, clsInventoryProcessing.GTBOption.Brand);
                return;
            }

            BrandList = clsInventoryProcessing.GetDistinctBrandByGroup(DbContexts.eCommDataConnString, SelectedInvGroup);
        }

        private void LoadTypeBrands()
        {
            // Every type of the chosen group: the group's brands, or all of them for group "*".
            if (SelectedInvType == "*")
            {
                LoadGroupBrands();
                return;
            }

            // With a specific type, brands are filtered by that type alone, and SelectedInvGroup
            // is not passed to the query.
            BrandList = clsInventoryProcessing.GetDistinctBrandByType(DbContexts.eCommDataConnString, SelectedInvType);
        }

        private void LoadColourList()
        {
        }

        private void LoadSizeList()
        {
        }
        #endregion
        private void cmbSize_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void cmbGroups_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {
        }

    }
}
